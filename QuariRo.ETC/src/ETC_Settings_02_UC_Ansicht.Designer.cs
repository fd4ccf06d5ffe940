namespace QuariRo.ETC
{
    partial class ETC_Settings_02_UC_Ansicht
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETC_Settings_02_UC_Ansicht));
            this.groupBox_Allgemein = new System.Windows.Forms.GroupBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // groupBox_Allgemein
            // 
            resources.ApplyResources(this.groupBox_Allgemein, "groupBox_Allgemein");
            this.groupBox_Allgemein.Name = "groupBox_Allgemein";
            this.groupBox_Allgemein.TabStop = false;
            // 
            // ETC_Settings_02_UC_Ansicht
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Allgemein);
            this.Name = "ETC_Settings_02_UC_Ansicht";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Allgemein;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
