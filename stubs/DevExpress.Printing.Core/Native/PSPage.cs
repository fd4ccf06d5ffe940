// Stand-in for DevExpress.XtraPrinting.Native.PSPage (DevExpress.Printing.Core): the page type that a
// report document's PageList holds.
namespace DevExpress.XtraPrinting.Native
{
    public class PSPage : Page
    {
    }
}
