using System.Drawing;
using System.Windows.Forms;

namespace QuariRo.Dialogs.BaseForms
{
    /// <summary>
    /// BaseForm with the layout of the assistant and settings forms: a heading
    /// (LabelUPDÜberschrift) above splitContainer_Data_Navi, whose Panel1 holds the data and
    /// Panel2 the navigation buttons. The WPF status bar of BaseForm stays at the bottom.
    /// </summary>
    public class BaseForm_UserControl : BaseForm
    {
        protected internal SplitContainer splitContainer_Main;
        protected internal SplitContainer splitContainer_Data_Navi;
        protected internal Label LabelUPDÜberschrift;

        public BaseForm_UserControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.splitContainer_Main = new SplitContainer();
            this.LabelUPDÜberschrift = new Label();
            this.splitContainer_Data_Navi = new SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer_Main
            //
            this.splitContainer_Main.Dock = DockStyle.Fill;
            this.splitContainer_Main.FixedPanel = FixedPanel.Panel1;
            this.splitContainer_Main.IsSplitterFixed = true;
            this.splitContainer_Main.Location = new Point(0, 0);
            this.splitContainer_Main.Name = "splitContainer_Main";
            this.splitContainer_Main.Orientation = Orientation.Horizontal;
            this.splitContainer_Main.Size = new Size(800, 575);
            this.splitContainer_Main.SplitterDistance = 30;
            this.splitContainer_Main.SplitterWidth = 1;
            //
            // splitContainer_Main.Panel1
            //
            this.splitContainer_Main.Panel1.BackColor = Color.WhiteSmoke;
            this.splitContainer_Main.Panel1.Controls.Add(this.LabelUPDÜberschrift);
            //
            // splitContainer_Main.Panel2
            //
            this.splitContainer_Main.Panel2.Controls.Add(this.splitContainer_Data_Navi);
            //
            // LabelUPDÜberschrift
            //
            this.LabelUPDÜberschrift.Dock = DockStyle.Fill;
            this.LabelUPDÜberschrift.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.LabelUPDÜberschrift.Name = "LabelUPDÜberschrift";
            this.LabelUPDÜberschrift.Padding = new Padding(6, 0, 0, 0);
            this.LabelUPDÜberschrift.TextAlign = ContentAlignment.MiddleLeft;
            //
            // splitContainer_Data_Navi
            //
            this.splitContainer_Data_Navi.Dock = DockStyle.Fill;
            this.splitContainer_Data_Navi.FixedPanel = FixedPanel.Panel2;
            this.splitContainer_Data_Navi.Location = new Point(0, 0);
            this.splitContainer_Data_Navi.Name = "splitContainer_Data_Navi";
            this.splitContainer_Data_Navi.Orientation = Orientation.Horizontal;
            this.splitContainer_Data_Navi.Size = new Size(800, 544);
            this.splitContainer_Data_Navi.SplitterDistance = 500;
            //
            // BaseForm_UserControl
            //
            this.Controls.Add(this.splitContainer_Main);
            // In front of the status bar host, so that the status bar docks first and the split
            // container fills the rest.
            this.Controls.SetChildIndex(this.splitContainer_Main, 0);
            this.Name = "BaseForm_UserControl";
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
