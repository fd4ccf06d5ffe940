namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage));
            this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_VerwendungDerErdungsanlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_VerwendungDerErdungsanlage = new System.Windows.Forms.TableLayoutPanel();
            this.label_VerwendungDerErdungsanlage_FunktionserderFuer = new System.Windows.Forms.Label();
            this.label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen = new System.Windows.Forms.Label();
            this.textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen = new System.Windows.Forms.TextBox();
            this.label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit = new System.Windows.Forms.Label();
            this.textBox_VerwendungDerErdungsanlage_FunktionserderFuer = new System.Windows.Forms.TextBox();
            this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
            this.groupBox_VerwendungDerErdungsanlage.SuspendLayout();
            this.tableLayoutPanel_VerwendungDerErdungsanlage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Erdungsanlage_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
            this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_VerwendungDerErdungsanlage, 0, 0);
            this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
            // 
            // groupBox_VerwendungDerErdungsanlage
            // 
            this.groupBox_VerwendungDerErdungsanlage.Controls.Add(this.tableLayoutPanel_VerwendungDerErdungsanlage);
            resources.ApplyResources(this.groupBox_VerwendungDerErdungsanlage, "groupBox_VerwendungDerErdungsanlage");
            this.groupBox_VerwendungDerErdungsanlage.Name = "groupBox_VerwendungDerErdungsanlage";
            this.groupBox_VerwendungDerErdungsanlage.TabStop = false;
            // 
            // tableLayoutPanel_VerwendungDerErdungsanlage
            // 
            resources.ApplyResources(this.tableLayoutPanel_VerwendungDerErdungsanlage, "tableLayoutPanel_VerwendungDerErdungsanlage");
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.label_VerwendungDerErdungsanlage_FunktionserderFuer, 0, 1);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen, 0, 2);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen, 1, 2);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit, 0, 0);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.textBox_VerwendungDerErdungsanlage_FunktionserderFuer, 1, 1);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Controls.Add(this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit, 1, 0);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.Name = "tableLayoutPanel_VerwendungDerErdungsanlage";
            // 
            // label_VerwendungDerErdungsanlage_FunktionserderFuer
            // 
            resources.ApplyResources(this.label_VerwendungDerErdungsanlage_FunktionserderFuer, "label_VerwendungDerErdungsanlage_FunktionserderFuer");
            this.label_VerwendungDerErdungsanlage_FunktionserderFuer.Name = "label_VerwendungDerErdungsanlage_FunktionserderFuer";
            // 
            // label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen
            // 
            resources.ApplyResources(this.label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen, "label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen");
            this.label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen.Name = "label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen";
            // 
            // textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen
            // 
            resources.ApplyResources(this.textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen, "textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen");
            this.textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen.Name = "textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen";
            // 
            // label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit
            // 
            resources.ApplyResources(this.label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit, "label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit");
            this.label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit.Name = "label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit";
            // 
            // textBox_VerwendungDerErdungsanlage_FunktionserderFuer
            // 
            resources.ApplyResources(this.textBox_VerwendungDerErdungsanlage_FunktionserderFuer, "textBox_VerwendungDerErdungsanlage_FunktionserderFuer");
            this.textBox_VerwendungDerErdungsanlage_FunktionserderFuer.Name = "textBox_VerwendungDerErdungsanlage_FunktionserderFuer";
            // 
            // checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit
            // 
            resources.ApplyResources(this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit, "checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit");
            this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit.Name = "checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit";
            this.checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
            this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_VerwendungDerErdungsanlage";
            this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
            this.groupBox_VerwendungDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_VerwendungDerErdungsanlage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_VerwendungDerErdungsanlage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_VerwendungDerErdungsanlage;
        private System.Windows.Forms.Label label_VerwendungDerErdungsanlage_FunktionserderFuer;
        private System.Windows.Forms.Label label_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen;
        private System.Windows.Forms.TextBox textBox_VerwendungDerErdungsanlage_GeltenWeitereAnforderungen;
        private System.Windows.Forms.Label label_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit;
        private System.Windows.Forms.TextBox textBox_VerwendungDerErdungsanlage_FunktionserderFuer;
        private System.Windows.Forms.CheckBox checkBox_VerwendungDerErdungsanlage_SchutzerdungFuerElektrischeSicherheit;
    }
}
