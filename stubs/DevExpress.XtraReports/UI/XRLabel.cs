// Stand-in for DevExpress.XtraReports.UI.XRLabel (DevExpress.XtraReports): a text printed as one line
// of the document.
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
    }
}
