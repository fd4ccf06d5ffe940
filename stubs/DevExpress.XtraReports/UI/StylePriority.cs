// Stand-in for DevExpress.XtraReports.UI.StylePriority (DevExpress.XtraReports): whether a control's
// own appearance settings win over its style. Kept only; nothing is drawn.
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public StylePriority()
        {
            UseFont = true;
            UseForeColor = true;
            UseBackColor = true;
            UseBorderColor = true;
            UseBorderWidth = true;
            UseBorders = true;
            UsePadding = true;
            UseTextAlignment = true;
        }

        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseBorderWidth { get; set; }

        public bool UseBorders { get; set; }

        public bool UsePadding { get; set; }

        public bool UseTextAlignment { get; set; }
    }
}
