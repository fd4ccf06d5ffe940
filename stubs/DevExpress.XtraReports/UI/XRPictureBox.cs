// Stand-in for DevExpress.XtraReports.UI.XRPictureBox (DevExpress.XtraReports): an image, printed as
// "[Image WxH]" when it holds one.
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }
    }
}
