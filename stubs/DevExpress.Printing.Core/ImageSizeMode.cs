// Stand-in for DevExpress.XtraPrinting.ImageSizeMode (DevExpress.Printing.Core): how a report picture
// box fits its image.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        ZoomImage
    }
}
