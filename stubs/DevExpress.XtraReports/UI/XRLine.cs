// Stand-in for DevExpress.XtraReports.UI.XRLine (DevExpress.XtraReports): a line, printed as a row of
// dashes.
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
    }
}
