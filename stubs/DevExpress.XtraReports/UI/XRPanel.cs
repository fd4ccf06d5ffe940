// Stand-in for DevExpress.XtraReports.UI.XRPanel (DevExpress.XtraReports): a container whose controls
// are printed in their order on the panel (top to bottom, left to right).
namespace DevExpress.XtraReports.UI
{
    public class XRPanel : XRControl
    {
    }
}
