namespace QuariRo.Protocol
{
	#region Partial class : UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage.

	partial class UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage
	{
		#region Components.

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region InitializeComponent.

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage));
			this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBox_ohne_Schutzleiter = new System.Windows.Forms.CheckBox();
			this.checkBox_mit_Schutzleiter = new System.Windows.Forms.CheckBox();
			this.label_Art_der_Messung = new System.Windows.Forms.Label();
			this.comboBox = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel_Blitzschutz_Template
			// 
			this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Gesamt_Erdungswiderstand_der_Anlage, 0, 0);
			resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
			this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
			// 
			// groupBox_Gesamt_Erdungswiderstand_der_Anlage
			// 
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.groupBox_Gesamt_Erdungswiderstand_der_Anlage, "groupBox_Gesamt_Erdungswiderstand_der_Anlage");
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage.Name = "groupBox_Gesamt_Erdungswiderstand_der_Anlage";
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.checkBox_ohne_Schutzleiter, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBox_mit_Schutzleiter, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.label_Art_der_Messung, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBox, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// checkBox_ohne_Schutzleiter
			// 
			resources.ApplyResources(this.checkBox_ohne_Schutzleiter, "checkBox_ohne_Schutzleiter");
			this.checkBox_ohne_Schutzleiter.Name = "checkBox_ohne_Schutzleiter";
			this.checkBox_ohne_Schutzleiter.UseVisualStyleBackColor = true;
			this.checkBox_ohne_Schutzleiter.Click += new System.EventHandler(this.checkBox_ohne_Schutzleiter_Click);
			// 
			// checkBox_mit_Schutzleiter
			// 
			resources.ApplyResources(this.checkBox_mit_Schutzleiter, "checkBox_mit_Schutzleiter");
			this.checkBox_mit_Schutzleiter.Name = "checkBox_mit_Schutzleiter";
			this.checkBox_mit_Schutzleiter.UseVisualStyleBackColor = true;
			this.checkBox_mit_Schutzleiter.Click += new System.EventHandler(this.checkBox_mit_Schutzleiter_Click);
			// 
			// label_Art_der_Messung
			// 
			resources.ApplyResources(this.label_Art_der_Messung, "label_Art_der_Messung");
			this.label_Art_der_Messung.Name = "label_Art_der_Messung";
			// 
			// comboBox
			// 
			resources.ApplyResources(this.comboBox, "comboBox");
			this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox.FormattingEnabled = true;
			this.comboBox.Name = "comboBox";
			// 
			// UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
			this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage";
			this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
			this.groupBox_Gesamt_Erdungswiderstand_der_Anlage.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		private System.Windows.Forms.GroupBox groupBox_Gesamt_Erdungswiderstand_der_Anlage;
		public System.Windows.Forms.Label label_Allgemeines_Objekteigentümer_Name;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox checkBox_ohne_Schutzleiter;
		private System.Windows.Forms.CheckBox checkBox_mit_Schutzleiter;
		private System.Windows.Forms.Label label_Art_der_Messung;
		private System.Windows.Forms.ComboBox comboBox;

	}
	#endregion
}
