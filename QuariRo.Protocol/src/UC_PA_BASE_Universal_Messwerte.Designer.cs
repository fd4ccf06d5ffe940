namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Universal_Messwerte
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Messwerte));
        	this.tableLayoutPanel_Messwerte = new System.Windows.Forms.TableLayoutPanel();
        	this.groupBox_Messwerte = new System.Windows.Forms.GroupBox();
        	this.tableLayoutPanelMesswerte2 = new System.Windows.Forms.TableLayoutPanel();
        	this.panel_Messwerte_MesswerteAnsicht = new System.Windows.Forms.Panel();
        	this.radioButton_Alle_Messwerte = new System.Windows.Forms.RadioButton();
        	this.radioButton_Schlechtesten_Messwert = new System.Windows.Forms.RadioButton();
        	this.dataGridView1 = new System.Windows.Forms.DataGridView();
        	this.tableLayoutPanel_Messwerte.SuspendLayout();
        	this.groupBox_Messwerte.SuspendLayout();
        	this.tableLayoutPanelMesswerte2.SuspendLayout();
        	this.panel_Messwerte_MesswerteAnsicht.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// tableLayoutPanel_Messwerte
        	// 
        	resources.ApplyResources(this.tableLayoutPanel_Messwerte, "tableLayoutPanel_Messwerte");
        	this.tableLayoutPanel_Messwerte.Controls.Add(this.groupBox_Messwerte, 0, 0);
        	this.tableLayoutPanel_Messwerte.Name = "tableLayoutPanel_Messwerte";
        	// 
        	// groupBox_Messwerte
        	// 
        	this.groupBox_Messwerte.Controls.Add(this.tableLayoutPanelMesswerte2);
        	resources.ApplyResources(this.groupBox_Messwerte, "groupBox_Messwerte");
        	this.groupBox_Messwerte.Name = "groupBox_Messwerte";
        	this.groupBox_Messwerte.TabStop = false;
        	// 
        	// tableLayoutPanelMesswerte2
        	// 
        	resources.ApplyResources(this.tableLayoutPanelMesswerte2, "tableLayoutPanelMesswerte2");
        	this.tableLayoutPanelMesswerte2.Controls.Add(this.panel_Messwerte_MesswerteAnsicht, 0, 1);
        	this.tableLayoutPanelMesswerte2.Controls.Add(this.dataGridView1, 0, 0);
        	this.tableLayoutPanelMesswerte2.Name = "tableLayoutPanelMesswerte2";
        	// 
        	// panel_Messwerte_MesswerteAnsicht
        	// 
        	this.panel_Messwerte_MesswerteAnsicht.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Alle_Messwerte);
        	this.panel_Messwerte_MesswerteAnsicht.Controls.Add(this.radioButton_Schlechtesten_Messwert);
        	resources.ApplyResources(this.panel_Messwerte_MesswerteAnsicht, "panel_Messwerte_MesswerteAnsicht");
        	this.panel_Messwerte_MesswerteAnsicht.Name = "panel_Messwerte_MesswerteAnsicht";
        	// 
        	// radioButton_Alle_Messwerte
        	// 
        	resources.ApplyResources(this.radioButton_Alle_Messwerte, "radioButton_Alle_Messwerte");
        	this.radioButton_Alle_Messwerte.Checked = true;
        	this.radioButton_Alle_Messwerte.Name = "radioButton_Alle_Messwerte";
        	this.radioButton_Alle_Messwerte.TabStop = true;
        	this.radioButton_Alle_Messwerte.UseVisualStyleBackColor = true;
        	this.radioButton_Alle_Messwerte.CheckedChanged += new System.EventHandler(this.radioButton_Alle_Messwerte_CheckedChanged);
        	// 
        	// radioButton_Schlechtesten_Messwert
        	// 
        	resources.ApplyResources(this.radioButton_Schlechtesten_Messwert, "radioButton_Schlechtesten_Messwert");
        	this.radioButton_Schlechtesten_Messwert.Name = "radioButton_Schlechtesten_Messwert";
        	this.radioButton_Schlechtesten_Messwert.UseVisualStyleBackColor = true;
        	this.radioButton_Schlechtesten_Messwert.CheckedChanged += new System.EventHandler(this.radioButton_Schlechtesten_Messwert_CheckedChanged);
        	// 
        	// dataGridView1
        	// 
        	this.dataGridView1.AllowUserToAddRows = false;
        	this.dataGridView1.AllowUserToDeleteRows = false;
        	this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
        	this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        	this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	resources.ApplyResources(this.dataGridView1, "dataGridView1");
        	this.dataGridView1.Name = "dataGridView1";
        	this.dataGridView1.ReadOnly = true;
        	// 
        	// UC_PA_BASE_Universal_Messwerte
        	// 
        	resources.ApplyResources(this, "$this");
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.WhiteSmoke;
        	this.Controls.Add(this.tableLayoutPanel_Messwerte);
        	this.Name = "UC_PA_BASE_Universal_Messwerte";
        	this.tableLayoutPanel_Messwerte.ResumeLayout(false);
        	this.groupBox_Messwerte.ResumeLayout(false);
        	this.tableLayoutPanelMesswerte2.ResumeLayout(false);
        	this.panel_Messwerte_MesswerteAnsicht.ResumeLayout(false);
        	this.panel_Messwerte_MesswerteAnsicht.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        	this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Messwerte;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Messwerte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMesswerte2;
        private System.Windows.Forms.Panel panel_Messwerte_MesswerteAnsicht;
        private System.Windows.Forms.RadioButton radioButton_Alle_Messwerte;
        private System.Windows.Forms.RadioButton radioButton_Schlechtesten_Messwert;
        private System.Windows.Forms.DataGridView dataGridView1;
	}
}
