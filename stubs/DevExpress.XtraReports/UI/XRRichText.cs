// Stand-in for DevExpress.XtraReports.UI.XRRichText (DevExpress.XtraReports): formatted text; this
// stand-in keeps and prints its plain Text.
namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRControl
    {
    }
}
