namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Maschinen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_Maschine = new System.Windows.Forms.GroupBox();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.uC_PA_WPF_Maschinen1 = new QuariRo.Protocol.UC_PA_WPF_Maschinen();
            this.groupBox_Maschine.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Maschine
            // 
            this.groupBox_Maschine.Controls.Add(this.elementHost1);
            this.groupBox_Maschine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Maschine.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Maschine.Name = "groupBox_Maschine";
            this.groupBox_Maschine.Size = new System.Drawing.Size(1059, 872);
            this.groupBox_Maschine.TabIndex = 10;
            this.groupBox_Maschine.TabStop = false;
            this.groupBox_Maschine.Text = "Maschine";
            this.groupBox_Maschine.Enter += new System.EventHandler(this.groupBox_Maschine_Enter);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(3, 16);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(1053, 853);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.uC_PA_WPF_Maschinen1;
            // 
            // UC_PA_BASE_Maschinen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Maschine);
            this.Name = "UC_PA_BASE_Maschinen";
            this.Size = new System.Drawing.Size(1059, 872);
            this.groupBox_Maschine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox_Maschine;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private UC_PA_WPF_Maschinen uC_PA_WPF_Maschinen1;
    }
}
