namespace QuariRo.Dialogs.DeviceForms
{
    partial class SettingsPSIUCDatenimport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPSIUCDatenimport));
            this.checkBox_Datenimport_Überschreiben = new System.Windows.Forms.CheckBox();
            this.radioButton_Datenimport_Selektion = new System.Windows.Forms.RadioButton();
            this.radioButton_Datenimport_Alle = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // checkBox_Datenimport_Überschreiben
            // 
            resources.ApplyResources(this.checkBox_Datenimport_Überschreiben, "checkBox_Datenimport_Überschreiben");
            this.checkBox_Datenimport_Überschreiben.Name = "checkBox_Datenimport_Überschreiben";
            this.checkBox_Datenimport_Überschreiben.UseVisualStyleBackColor = true;
            // 
            // radioButton_Datenimport_Selektion
            // 
            resources.ApplyResources(this.radioButton_Datenimport_Selektion, "radioButton_Datenimport_Selektion");
            this.radioButton_Datenimport_Selektion.Name = "radioButton_Datenimport_Selektion";
            this.radioButton_Datenimport_Selektion.UseVisualStyleBackColor = true;
            // 
            // radioButton_Datenimport_Alle
            // 
            resources.ApplyResources(this.radioButton_Datenimport_Alle, "radioButton_Datenimport_Alle");
            this.radioButton_Datenimport_Alle.Checked = true;
            this.radioButton_Datenimport_Alle.Name = "radioButton_Datenimport_Alle";
            this.radioButton_Datenimport_Alle.TabStop = true;
            this.radioButton_Datenimport_Alle.UseVisualStyleBackColor = true;
            // 
            // SettingsPSIUCDatenimport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBox_Datenimport_Überschreiben);
            this.Controls.Add(this.radioButton_Datenimport_Selektion);
            this.Controls.Add(this.radioButton_Datenimport_Alle);
            this.Name = "SettingsPSIUCDatenimport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_Datenimport_Überschreiben;
        private System.Windows.Forms.RadioButton radioButton_Datenimport_Selektion;
        private System.Windows.Forms.RadioButton radioButton_Datenimport_Alle;
    }
}
