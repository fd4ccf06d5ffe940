namespace QuariRo.Dialogs
{
    partial class LocalizeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalizeForm));
            this.statusBarWPF1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.textBox_Localize_Text_Neu = new System.Windows.Forms.TextBox();
            this.label_Localize_Text_Neu = new System.Windows.Forms.Label();
            this.label_Localize_Text_Alt = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Kunde = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Localize_Text_Alt = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Navi = new System.Windows.Forms.TableLayoutPanel();
            this.button_abbrechen = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.Panel2.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.tableLayoutPanel_Kunde.SuspendLayout();
            this.tableLayoutPanel_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
            this.splitContainer_Data_Navi.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Data_Navi.Panel1.Controls.Add(this.tableLayoutPanel_Kunde);
            this.splitContainer_Data_Navi.Panel2.Controls.Add(this.tableLayoutPanel_Navi);
            resources.ApplyResources(this.splitContainer_Data_Navi, "splitContainer_Data_Navi");
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.statusBarWPF1;
            // 
            // textBox_Localize_Text_Neu
            // 
            this.textBox_Localize_Text_Neu.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textBox_Localize_Text_Neu, "textBox_Localize_Text_Neu");
            this.textBox_Localize_Text_Neu.Name = "textBox_Localize_Text_Neu";
            this.textBox_Localize_Text_Neu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Localize_Text_Neu_KeyPress);
            // 
            // label_Localize_Text_Neu
            // 
            resources.ApplyResources(this.label_Localize_Text_Neu, "label_Localize_Text_Neu");
            this.label_Localize_Text_Neu.Name = "label_Localize_Text_Neu";
            // 
            // label_Localize_Text_Alt
            // 
            resources.ApplyResources(this.label_Localize_Text_Alt, "label_Localize_Text_Alt");
            this.label_Localize_Text_Alt.Name = "label_Localize_Text_Alt";
            // 
            // tableLayoutPanel_Kunde
            // 
            resources.ApplyResources(this.tableLayoutPanel_Kunde, "tableLayoutPanel_Kunde");
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Localize_Text_Alt, 1, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.label_Localize_Text_Neu, 1, 3);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Localize_Text_Alt, 2, 1);
            this.tableLayoutPanel_Kunde.Controls.Add(this.textBox_Localize_Text_Neu, 2, 3);
            this.tableLayoutPanel_Kunde.Name = "tableLayoutPanel_Kunde";
            // 
            // textBox_Localize_Text_Alt
            // 
            resources.ApplyResources(this.textBox_Localize_Text_Alt, "textBox_Localize_Text_Alt");
            this.textBox_Localize_Text_Alt.Name = "textBox_Localize_Text_Alt";
            this.textBox_Localize_Text_Alt.ReadOnly = true;
            // 
            // tableLayoutPanel_Navi
            // 
            this.tableLayoutPanel_Navi.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel_Navi, "tableLayoutPanel_Navi");
            this.tableLayoutPanel_Navi.Controls.Add(this.button_abbrechen, 3, 0);
            this.tableLayoutPanel_Navi.Controls.Add(this.button_OK, 2, 0);
            this.tableLayoutPanel_Navi.Name = "tableLayoutPanel_Navi";
            // 
            // button_abbrechen
            // 
            resources.ApplyResources(this.button_abbrechen, "button_abbrechen");
            this.button_abbrechen.Name = "button_abbrechen";
            this.button_abbrechen.UseVisualStyleBackColor = true;
            this.button_abbrechen.Click += new System.EventHandler(this.button_abbrechen_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // LocalizeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LocalizeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LocalizeForm_FormClosing);
            this.Load += new System.EventHandler(this.LocalizeForm_Load);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.tableLayoutPanel_Kunde.ResumeLayout(false);
            this.tableLayoutPanel_Kunde.PerformLayout();
            this.tableLayoutPanel_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Localize_Text_Neu;
        private System.Windows.Forms.Label label_Localize_Text_Neu;
        private System.Windows.Forms.Label label_Localize_Text_Alt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Kunde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Navi;
        private System.Windows.Forms.Button button_abbrechen;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TextBox textBox_Localize_Text_Alt;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF hostedComponent1;
    }
}
