namespace QuariRo.Dialogs.DeviceForms
{
    partial class SettingsPSIUCMaschine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPSIUCMaschine));
            this.comboBox_STKR_IN = new System.Windows.Forms.ComboBox();
            this.label_STKR_IN = new System.Windows.Forms.Label();
            this.comboBox_STKR_Charakteristik = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Leiterquerschnitt = new System.Windows.Forms.ComboBox();
            this.label_STKR_Leiterquerschnitt = new System.Windows.Forms.Label();
            this.label_STKR_Leiterart = new System.Windows.Forms.Label();
            this.label_STKR_Charakteristik = new System.Windows.Forms.Label();
            this.label_STKR_Leiteranzahl = new System.Windows.Forms.Label();
            this.comboBox_STKR_Leiteranzahl = new System.Windows.Forms.ComboBox();
            this.comboBox_STKR_Leiterart = new System.Windows.Forms.ComboBox();
            this.checkBox_STKR_Vorhandene_ID = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // comboBox_STKR_IN
            // 
            this.comboBox_STKR_IN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_IN.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_IN, "comboBox_STKR_IN");
            this.comboBox_STKR_IN.Name = "comboBox_STKR_IN";
            // 
            // label_STKR_IN
            // 
            resources.ApplyResources(this.label_STKR_IN, "label_STKR_IN");
            this.label_STKR_IN.Name = "label_STKR_IN";
            // 
            // comboBox_STKR_Charakteristik
            // 
            this.comboBox_STKR_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Charakteristik.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Charakteristik, "comboBox_STKR_Charakteristik");
            this.comboBox_STKR_Charakteristik.Name = "comboBox_STKR_Charakteristik";
            // 
            // comboBox_STKR_Leiterquerschnitt
            // 
            this.comboBox_STKR_Leiterquerschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiterquerschnitt.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiterquerschnitt, "comboBox_STKR_Leiterquerschnitt");
            this.comboBox_STKR_Leiterquerschnitt.Name = "comboBox_STKR_Leiterquerschnitt";
            // 
            // label_STKR_Leiterquerschnitt
            // 
            resources.ApplyResources(this.label_STKR_Leiterquerschnitt, "label_STKR_Leiterquerschnitt");
            this.label_STKR_Leiterquerschnitt.Name = "label_STKR_Leiterquerschnitt";
            // 
            // label_STKR_Leiterart
            // 
            resources.ApplyResources(this.label_STKR_Leiterart, "label_STKR_Leiterart");
            this.label_STKR_Leiterart.Name = "label_STKR_Leiterart";
            // 
            // label_STKR_Charakteristik
            // 
            resources.ApplyResources(this.label_STKR_Charakteristik, "label_STKR_Charakteristik");
            this.label_STKR_Charakteristik.Name = "label_STKR_Charakteristik";
            // 
            // label_STKR_Leiteranzahl
            // 
            resources.ApplyResources(this.label_STKR_Leiteranzahl, "label_STKR_Leiteranzahl");
            this.label_STKR_Leiteranzahl.Name = "label_STKR_Leiteranzahl";
            // 
            // comboBox_STKR_Leiteranzahl
            // 
            this.comboBox_STKR_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiteranzahl.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiteranzahl, "comboBox_STKR_Leiteranzahl");
            this.comboBox_STKR_Leiteranzahl.Name = "comboBox_STKR_Leiteranzahl";
            // 
            // comboBox_STKR_Leiterart
            // 
            this.comboBox_STKR_Leiterart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_STKR_Leiterart.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_STKR_Leiterart, "comboBox_STKR_Leiterart");
            this.comboBox_STKR_Leiterart.Name = "comboBox_STKR_Leiterart";
            // 
            // checkBox_STKR_Vorhandene_ID
            // 
            this.checkBox_STKR_Vorhandene_ID.Checked = true;
            this.checkBox_STKR_Vorhandene_ID.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkBox_STKR_Vorhandene_ID, "checkBox_STKR_Vorhandene_ID");
            this.checkBox_STKR_Vorhandene_ID.Name = "checkBox_STKR_Vorhandene_ID";
            this.checkBox_STKR_Vorhandene_ID.UseVisualStyleBackColor = true;
            // 
            // SettingsPSIUCMaschine
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.comboBox_STKR_IN);
            this.Controls.Add(this.label_STKR_IN);
            this.Controls.Add(this.label_STKR_Leiterart);
            this.Controls.Add(this.comboBox_STKR_Charakteristik);
            this.Controls.Add(this.checkBox_STKR_Vorhandene_ID);
            this.Controls.Add(this.comboBox_STKR_Leiterquerschnitt);
            this.Controls.Add(this.comboBox_STKR_Leiterart);
            this.Controls.Add(this.label_STKR_Leiterquerschnitt);
            this.Controls.Add(this.comboBox_STKR_Leiteranzahl);
            this.Controls.Add(this.label_STKR_Leiteranzahl);
            this.Controls.Add(this.label_STKR_Charakteristik);
            this.Name = "SettingsPSIUCMaschine";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_STKR_Vorhandene_ID;
        private System.Windows.Forms.ComboBox comboBox_STKR_IN;
        private System.Windows.Forms.Label label_STKR_IN;
        private System.Windows.Forms.ComboBox comboBox_STKR_Charakteristik;
        private System.Windows.Forms.ComboBox comboBox_STKR_Leiterquerschnitt;
        private System.Windows.Forms.Label label_STKR_Leiterquerschnitt;
        private System.Windows.Forms.Label label_STKR_Leiterart;
        private System.Windows.Forms.Label label_STKR_Charakteristik;
        private System.Windows.Forms.Label label_STKR_Leiteranzahl;
        private System.Windows.Forms.ComboBox comboBox_STKR_Leiteranzahl;
        private System.Windows.Forms.ComboBox comboBox_STKR_Leiterart;
    }
}
