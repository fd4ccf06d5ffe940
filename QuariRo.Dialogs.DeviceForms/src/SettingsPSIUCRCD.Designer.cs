namespace QuariRo.Dialogs.DeviceForms
{
    partial class SettingsPSIUCRCD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPSIUCRCD));
            this.checkBox_RCD_Vorhandene_ID = new System.Windows.Forms.CheckBox();
            this.comboBox_RCD_IN = new System.Windows.Forms.ComboBox();
            this.label_RCD_IN = new System.Windows.Forms.Label();
            this.comboBox_RCD_Typ = new System.Windows.Forms.ComboBox();
            this.label_RCD_Typ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_RCD_Vorhandene_ID
            // 
            this.checkBox_RCD_Vorhandene_ID.Checked = true;
            this.checkBox_RCD_Vorhandene_ID.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkBox_RCD_Vorhandene_ID, "checkBox_RCD_Vorhandene_ID");
            this.checkBox_RCD_Vorhandene_ID.Name = "checkBox_RCD_Vorhandene_ID";
            this.checkBox_RCD_Vorhandene_ID.UseVisualStyleBackColor = true;
            // 
            // comboBox_RCD_IN
            // 
            this.comboBox_RCD_IN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_IN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_IN, "comboBox_RCD_IN");
            this.comboBox_RCD_IN.Name = "comboBox_RCD_IN";
            // 
            // label_RCD_IN
            // 
            resources.ApplyResources(this.label_RCD_IN, "label_RCD_IN");
            this.label_RCD_IN.Name = "label_RCD_IN";
            // 
            // comboBox_RCD_Typ
            // 
            this.comboBox_RCD_Typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_Typ.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RCD_Typ, "comboBox_RCD_Typ");
            this.comboBox_RCD_Typ.Name = "comboBox_RCD_Typ";
            // 
            // label_RCD_Typ
            // 
            resources.ApplyResources(this.label_RCD_Typ, "label_RCD_Typ");
            this.label_RCD_Typ.Name = "label_RCD_Typ";
            // 
            // SettingsPSIUCRCD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBox_RCD_Vorhandene_ID);
            this.Controls.Add(this.comboBox_RCD_IN);
            this.Controls.Add(this.label_RCD_Typ);
            this.Controls.Add(this.label_RCD_IN);
            this.Controls.Add(this.comboBox_RCD_Typ);
            this.Name = "SettingsPSIUCRCD";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_RCD_IN;
        private System.Windows.Forms.Label label_RCD_IN;
        private System.Windows.Forms.ComboBox comboBox_RCD_Typ;
        private System.Windows.Forms.Label label_RCD_Typ;
        private System.Windows.Forms.CheckBox checkBox_RCD_Vorhandene_ID;
    }
}
