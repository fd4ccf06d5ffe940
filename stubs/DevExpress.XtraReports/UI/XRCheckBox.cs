// Stand-in for DevExpress.XtraReports.UI.XRCheckBox (DevExpress.XtraReports): printed as "[X] text"
// or "[ ] text".
namespace DevExpress.XtraReports.UI
{
    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
    }
}
