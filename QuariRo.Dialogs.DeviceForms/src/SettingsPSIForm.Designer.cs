namespace QuariRo.Dialogs.DeviceForms
{
    partial class SettingsPSIForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF hostedComponent1;
        protected internal QuariRo.Dialogs.BaseForms.StatusBarWPF statusBarWPF1;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPSIForm));
            this.statusBarWPF1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).BeginInit();
            this.splitContainer_UC.Panel1.SuspendLayout();
            this.splitContainer_UC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).BeginInit();
            this.splitContainer_Data_Navi.Panel1.SuspendLayout();
            this.splitContainer_Data_Navi.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox_Einstellungen
            // 
            resources.ApplyResources(this.listBox_Einstellungen, "listBox_Einstellungen");
            // 
            // splitContainer_UC
            // 
            // 
            // splitContainer_UC.Panel1
            // 
            this.splitContainer_UC.Panel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.splitContainer_UC, "splitContainer_UC");
            // 
            // splitContainer_Main
            // 
            resources.ApplyResources(this.splitContainer_Main, "splitContainer_Main");
            // 
            // splitContainer_Data_Navi
            // 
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
            // SettingsPSIForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbrechen;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsPSIForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsPSIForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsPSIForm_Load);
            this.splitContainer_UC.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_UC)).EndInit();
            this.splitContainer_UC.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_Data_Navi.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Data_Navi)).EndInit();
            this.splitContainer_Data_Navi.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
