// Stand-in for DevExpress.XtraReports.UI.XRControl (DevExpress.XtraReports): the base of every report
// control and band. It keeps its text, child controls, data bindings and BeforePrint handlers, which
// the document builder (DocumentBuilder.cs) uses; the layout properties are only kept.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            Text = string.Empty;
        }

        /// <summary>
        /// Raised before the control is printed, after its data bindings took their values; setting
        /// Cancel leaves the control (and what it holds) out of the document.
        /// </summary>
        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }

        public string Text { get; set; }

        public XRControlCollection Controls { get; private set; }

        public XRBindingCollection DataBindings { get; private set; }

        public XRControl Parent { get; internal set; }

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

        public Font Font { get; set; }

        public string Target { get; set; }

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
