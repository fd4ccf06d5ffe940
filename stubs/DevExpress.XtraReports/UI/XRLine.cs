// Stand-in for DevExpress.XtraReports.UI.XRLine and LineDirection (DevExpress.XtraReports): a line,
// printed as a row of dashes.
namespace DevExpress.XtraReports.UI
{
    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; }

        public LineDirection LineDirection { get; set; }
    }
}
