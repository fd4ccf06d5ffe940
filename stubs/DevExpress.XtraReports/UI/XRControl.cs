// Stand-in for DevExpress.XtraReports.UI.XRControl (DevExpress.XtraReports): the base of every report
// control and band. It keeps its text, child controls, data bindings and BeforePrint handlers, which
// the document builder (DocumentBuilder.cs) uses; the layout properties are only kept.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component, ISupportInitialize
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
            Text = string.Empty;
            Visible = true;
            Dpi = 100F;
        }

        /// <summary>
        /// Raised before the control is printed, after its data bindings took their values; setting
        /// Cancel leaves the control (and what it holds) out of the document.
        /// </summary>
        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }

        public string Text { get; set; }

        public bool Visible { get; set; }

        public XRControlCollection Controls { get; private set; }

        public XRBindingCollection DataBindings { get; private set; }

        public XRControl Parent { get; internal set; }

        /// <summary>
        /// The report or detail report that holds this control.
        /// </summary>
        public XtraReportBase Report
        {
            get
            {
                for (XRControl control = Parent; control != null; control = control.Parent)
                {
                    XtraReportBase report = control as XtraReportBase;
                    if (report != null)
                    {
                        return report;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The outermost report that holds this control (the report itself for a report).
        /// </summary>
        public XtraReport RootReport
        {
            get
            {
                XRControl control = this;
                while (control.Parent != null)
                {
                    control = control.Parent;
                }
                return control as XtraReport;
            }
        }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public float BorderWidth { get; set; }

        public BorderSide Borders { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public StylePriority StylePriority { get; private set; }

        public float Dpi { get; set; }

        public bool CanGrow { get; set; }

        public bool CanShrink { get; set; }

        public bool KeepTogether { get; set; }

        public bool WordWrap { get; set; }

        public string Target { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void OnBeforePrint(PrintEventArgs e)
        {
            PrintEventHandler handler = BeforePrint;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises BeforePrint; true when the control is to be printed.
        /// </summary>
        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            OnBeforePrint(e);
            return !e.Cancel;
        }
    }
}
