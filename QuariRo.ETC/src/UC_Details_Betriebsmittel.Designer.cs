namespace QuariRo.ETC
{
	partial class UC_Details_Betriebsmittel
	{
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> Clean up any resources being used. </summary>
		/// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Betriebsmittel));
			this.tableLayoutPanel_BM = new System.Windows.Forms.TableLayoutPanel();
			this.label_BM_Art = new System.Windows.Forms.Label();
			this.label_BM_Leiterart = new System.Windows.Forms.Label();
			this.label_BM_Leiteranzahl = new System.Windows.Forms.Label();
			this.label_BM_Leiterquerschnitt = new System.Windows.Forms.Label();
			this.comboBox_BM_Art = new System.Windows.Forms.ComboBox();
			this.comboBox_BM_Leitungsart = new System.Windows.Forms.ComboBox();
			this.comboBox_BM_Leiteranzahl = new System.Windows.Forms.ComboBox();
			this.comboBox_BM_Querschnitt = new System.Windows.Forms.ComboBox();
			this.checkBox_BM_Arten = new System.Windows.Forms.CheckBox();
			this.button_BM_Betriebsmittelart_bearbeiten = new System.Windows.Forms.Button();
			this.button_BM_Leitungsart_bearbeiten = new System.Windows.Forms.Button();
			this.button_BM_Aderanzahl_bearbeiten = new System.Windows.Forms.Button();
			this.button_BM_Leiterquerschnitt_bearbeiten = new System.Windows.Forms.Button();
			this.button_BM_Standort_bearbeiten = new System.Windows.Forms.Button();
			this.comboBox_BM_Standort = new System.Windows.Forms.ComboBox();
			this.label_BM_Standort = new System.Windows.Forms.Label();
			this.tableLayoutPanel_BM_Details = new System.Windows.Forms.TableLayoutPanel();
			this.textBox_BM_Ident = new System.Windows.Forms.TextBox();
			this.textBox_BM_Text = new System.Windows.Forms.TextBox();
			this.label_BM_Ident = new System.Windows.Forms.Label();
			this.label_BM_Text = new System.Windows.Forms.Label();
			this.tableLayoutPanel_BM_Main = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Details_Eigenschaften.SuspendLayout();
			this.tableLayoutPanel_BM.SuspendLayout();
			this.tableLayoutPanel_BM_Details.SuspendLayout();
			this.tableLayoutPanel_BM_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Details_Eigenschaften
			// 
			this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_BM_Main);
			resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
			// 
			// tableLayoutPanel_BM
			// 
			resources.ApplyResources(this.tableLayoutPanel_BM, "tableLayoutPanel_BM");
			this.tableLayoutPanel_BM.Controls.Add(this.label_BM_Art, 1, 0);
			this.tableLayoutPanel_BM.Controls.Add(this.label_BM_Leiterart, 1, 1);
			this.tableLayoutPanel_BM.Controls.Add(this.label_BM_Leiteranzahl, 1, 2);
			this.tableLayoutPanel_BM.Controls.Add(this.label_BM_Leiterquerschnitt, 1, 3);
			this.tableLayoutPanel_BM.Controls.Add(this.comboBox_BM_Art, 2, 0);
			this.tableLayoutPanel_BM.Controls.Add(this.comboBox_BM_Leitungsart, 2, 1);
			this.tableLayoutPanel_BM.Controls.Add(this.comboBox_BM_Leiteranzahl, 2, 2);
			this.tableLayoutPanel_BM.Controls.Add(this.comboBox_BM_Querschnitt, 2, 3);
			this.tableLayoutPanel_BM.Controls.Add(this.checkBox_BM_Arten, 2, 5);
			this.tableLayoutPanel_BM.Controls.Add(this.button_BM_Betriebsmittelart_bearbeiten, 3, 0);
			this.tableLayoutPanel_BM.Controls.Add(this.button_BM_Leitungsart_bearbeiten, 3, 1);
			this.tableLayoutPanel_BM.Controls.Add(this.button_BM_Aderanzahl_bearbeiten, 3, 2);
			this.tableLayoutPanel_BM.Controls.Add(this.button_BM_Leiterquerschnitt_bearbeiten, 3, 3);
			this.tableLayoutPanel_BM.Controls.Add(this.button_BM_Standort_bearbeiten, 3, 4);
			this.tableLayoutPanel_BM.Controls.Add(this.comboBox_BM_Standort, 2, 4);
			this.tableLayoutPanel_BM.Controls.Add(this.label_BM_Standort, 1, 4);
			this.tableLayoutPanel_BM.Name = "tableLayoutPanel_BM";
			// 
			// label_BM_Art
			// 
			resources.ApplyResources(this.label_BM_Art, "label_BM_Art");
			this.label_BM_Art.Name = "label_BM_Art";
			// 
			// label_BM_Leiterart
			// 
			resources.ApplyResources(this.label_BM_Leiterart, "label_BM_Leiterart");
			this.label_BM_Leiterart.Name = "label_BM_Leiterart";
			// 
			// label_BM_Leiteranzahl
			// 
			resources.ApplyResources(this.label_BM_Leiteranzahl, "label_BM_Leiteranzahl");
			this.label_BM_Leiteranzahl.Name = "label_BM_Leiteranzahl";
			// 
			// label_BM_Leiterquerschnitt
			// 
			resources.ApplyResources(this.label_BM_Leiterquerschnitt, "label_BM_Leiterquerschnitt");
			this.label_BM_Leiterquerschnitt.Name = "label_BM_Leiterquerschnitt";
			// 
			// comboBox_BM_Art
			// 
			resources.ApplyResources(this.comboBox_BM_Art, "comboBox_BM_Art");
			this.comboBox_BM_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BM_Art.FormattingEnabled = true;
			this.comboBox_BM_Art.Name = "comboBox_BM_Art";
			this.comboBox_BM_Art.SelectedIndexChanged += new System.EventHandler(this.comboBox_BM_Art_SelectedIndexChanged);
			this.comboBox_BM_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BM_Art_KeyPress);
			// 
			// comboBox_BM_Leitungsart
			// 
			resources.ApplyResources(this.comboBox_BM_Leitungsart, "comboBox_BM_Leitungsart");
			this.comboBox_BM_Leitungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BM_Leitungsart.FormattingEnabled = true;
			this.comboBox_BM_Leitungsart.Name = "comboBox_BM_Leitungsart";
			this.comboBox_BM_Leitungsart.SelectedIndexChanged += new System.EventHandler(this.comboBox_BM_Leitungsart_SelectedIndexChanged);
			this.comboBox_BM_Leitungsart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BM_Leitungsart_KeyPress);
			// 
			// comboBox_BM_Leiteranzahl
			// 
			resources.ApplyResources(this.comboBox_BM_Leiteranzahl, "comboBox_BM_Leiteranzahl");
			this.comboBox_BM_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BM_Leiteranzahl.FormattingEnabled = true;
			this.comboBox_BM_Leiteranzahl.Name = "comboBox_BM_Leiteranzahl";
			this.comboBox_BM_Leiteranzahl.SelectedIndexChanged += new System.EventHandler(this.comboBox_BM_Leiteranzahl_SelectedIndexChanged);
			this.comboBox_BM_Leiteranzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BM_Leiteranzahl_KeyPress);
			// 
			// comboBox_BM_Querschnitt
			// 
			resources.ApplyResources(this.comboBox_BM_Querschnitt, "comboBox_BM_Querschnitt");
			this.comboBox_BM_Querschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BM_Querschnitt.FormattingEnabled = true;
			this.comboBox_BM_Querschnitt.Name = "comboBox_BM_Querschnitt";
			this.comboBox_BM_Querschnitt.SelectedIndexChanged += new System.EventHandler(this.comboBox_BM_Querschnitt_SelectedIndexChanged);
			this.comboBox_BM_Querschnitt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BM_Querschnitt_KeyPress);
			// 
			// checkBox_BM_Arten
			// 
			resources.ApplyResources(this.checkBox_BM_Arten, "checkBox_BM_Arten");
			this.checkBox_BM_Arten.Name = "checkBox_BM_Arten";
			this.checkBox_BM_Arten.UseVisualStyleBackColor = true;
			this.checkBox_BM_Arten.CheckedChanged += new System.EventHandler(this.checkBox_BM_Arten_CheckedChanged);
			this.checkBox_BM_Arten.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkBox_BM_Arten_MouseUp);
			// 
			// button_BM_Betriebsmittelart_bearbeiten
			// 
			resources.ApplyResources(this.button_BM_Betriebsmittelart_bearbeiten, "button_BM_Betriebsmittelart_bearbeiten");
			this.button_BM_Betriebsmittelart_bearbeiten.Name = "button_BM_Betriebsmittelart_bearbeiten";
			this.button_BM_Betriebsmittelart_bearbeiten.UseVisualStyleBackColor = true;
			this.button_BM_Betriebsmittelart_bearbeiten.Click += new System.EventHandler(this.button_BM_Betriebsmittelart_bearbeiten_Click);
			// 
			// button_BM_Leitungsart_bearbeiten
			// 
			resources.ApplyResources(this.button_BM_Leitungsart_bearbeiten, "button_BM_Leitungsart_bearbeiten");
			this.button_BM_Leitungsart_bearbeiten.Name = "button_BM_Leitungsart_bearbeiten";
			this.button_BM_Leitungsart_bearbeiten.UseVisualStyleBackColor = true;
			this.button_BM_Leitungsart_bearbeiten.Click += new System.EventHandler(this.button_BM_Leitungsart_bearbeiten_Click);
			// 
			// button_BM_Aderanzahl_bearbeiten
			// 
			resources.ApplyResources(this.button_BM_Aderanzahl_bearbeiten, "button_BM_Aderanzahl_bearbeiten");
			this.button_BM_Aderanzahl_bearbeiten.Name = "button_BM_Aderanzahl_bearbeiten";
			this.button_BM_Aderanzahl_bearbeiten.UseVisualStyleBackColor = true;
			this.button_BM_Aderanzahl_bearbeiten.Click += new System.EventHandler(this.button_BM_Aderanzahl_bearbeiten_Click);
			// 
			// button_BM_Leiterquerschnitt_bearbeiten
			// 
			resources.ApplyResources(this.button_BM_Leiterquerschnitt_bearbeiten, "button_BM_Leiterquerschnitt_bearbeiten");
			this.button_BM_Leiterquerschnitt_bearbeiten.Name = "button_BM_Leiterquerschnitt_bearbeiten";
			this.button_BM_Leiterquerschnitt_bearbeiten.UseVisualStyleBackColor = true;
			this.button_BM_Leiterquerschnitt_bearbeiten.Click += new System.EventHandler(this.button_BM_Leiterquerschnitt_bearbeiten_Click);
			// 
			// button_BM_Standort_bearbeiten
			// 
			resources.ApplyResources(this.button_BM_Standort_bearbeiten, "button_BM_Standort_bearbeiten");
			this.button_BM_Standort_bearbeiten.Name = "button_BM_Standort_bearbeiten";
			this.button_BM_Standort_bearbeiten.UseVisualStyleBackColor = true;
			this.button_BM_Standort_bearbeiten.Click += new System.EventHandler(this.button_BM_Standort_bearbeiten_Click);
			// 
			// comboBox_BM_Standort
			// 
			resources.ApplyResources(this.comboBox_BM_Standort, "comboBox_BM_Standort");
			this.comboBox_BM_Standort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_BM_Standort.FormattingEnabled = true;
			this.comboBox_BM_Standort.Name = "comboBox_BM_Standort";
			this.comboBox_BM_Standort.SelectedIndexChanged += new System.EventHandler(this.comboBox_BM_Standort_SelectedIndexChanged);
			this.comboBox_BM_Standort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BM_Standort_KeyPress);
			// 
			// label_BM_Standort
			// 
			resources.ApplyResources(this.label_BM_Standort, "label_BM_Standort");
			this.label_BM_Standort.Name = "label_BM_Standort";
			// 
			// tableLayoutPanel_BM_Details
			// 
			resources.ApplyResources(this.tableLayoutPanel_BM_Details, "tableLayoutPanel_BM_Details");
			this.tableLayoutPanel_BM_Details.Controls.Add(this.textBox_BM_Ident, 2, 0);
			this.tableLayoutPanel_BM_Details.Controls.Add(this.textBox_BM_Text, 2, 1);
			this.tableLayoutPanel_BM_Details.Controls.Add(this.label_BM_Ident, 1, 0);
			this.tableLayoutPanel_BM_Details.Controls.Add(this.label_BM_Text, 1, 1);
			this.tableLayoutPanel_BM_Details.Name = "tableLayoutPanel_BM_Details";
			// 
			// textBox_BM_Ident
			// 
			resources.ApplyResources(this.textBox_BM_Ident, "textBox_BM_Ident");
			this.textBox_BM_Ident.Name = "textBox_BM_Ident";
			this.textBox_BM_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
			this.textBox_BM_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
			// 
			// textBox_BM_Text
			// 
			resources.ApplyResources(this.textBox_BM_Text, "textBox_BM_Text");
			this.textBox_BM_Text.Name = "textBox_BM_Text";
			this.textBox_BM_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_BM_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_BM_Ident
			// 
			resources.ApplyResources(this.label_BM_Ident, "label_BM_Ident");
			this.label_BM_Ident.Name = "label_BM_Ident";
			// 
			// label_BM_Text
			// 
			resources.ApplyResources(this.label_BM_Text, "label_BM_Text");
			this.label_BM_Text.Name = "label_BM_Text";
			// 
			// tableLayoutPanel_BM_Main
			// 
			resources.ApplyResources(this.tableLayoutPanel_BM_Main, "tableLayoutPanel_BM_Main");
			this.tableLayoutPanel_BM_Main.Controls.Add(this.tableLayoutPanel_BM, 0, 1);
			this.tableLayoutPanel_BM_Main.Controls.Add(this.tableLayoutPanel_BM_Details, 0, 0);
			this.tableLayoutPanel_BM_Main.Name = "tableLayoutPanel_BM_Main";
			// 
			// UC_Details_Betriebsmittel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UC_Details_Betriebsmittel";
			this.groupBox_Details_Eigenschaften.ResumeLayout(false);
			this.tableLayoutPanel_BM.ResumeLayout(false);
			this.tableLayoutPanel_BM.PerformLayout();
			this.tableLayoutPanel_BM_Details.ResumeLayout(false);
			this.tableLayoutPanel_BM_Details.PerformLayout();
			this.tableLayoutPanel_BM_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_BM;
		private System.Windows.Forms.ComboBox comboBox_BM_Leitungsart;
		private System.Windows.Forms.ComboBox comboBox_BM_Art;
		private System.Windows.Forms.ComboBox comboBox_BM_Leiteranzahl;
		private System.Windows.Forms.ComboBox comboBox_BM_Querschnitt;
		private System.Windows.Forms.Label label_BM_Leiterart;
		private System.Windows.Forms.Label label_BM_Leiteranzahl;
		private System.Windows.Forms.Label label_BM_Leiterquerschnitt;
		private System.Windows.Forms.Label label_BM_Art;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_BM_Details;
		protected System.Windows.Forms.TextBox textBox_BM_Ident;
		protected System.Windows.Forms.TextBox textBox_BM_Text;
		private System.Windows.Forms.Label label_BM_Ident;
		private System.Windows.Forms.Label label_BM_Text;
		private System.Windows.Forms.CheckBox checkBox_BM_Arten;
		private System.Windows.Forms.Button button_BM_Betriebsmittelart_bearbeiten;
		private System.Windows.Forms.Button button_BM_Leitungsart_bearbeiten;
		private System.Windows.Forms.Button button_BM_Aderanzahl_bearbeiten;
		private System.Windows.Forms.Button button_BM_Leiterquerschnitt_bearbeiten;
		private System.Windows.Forms.Button button_BM_Standort_bearbeiten;
		private System.Windows.Forms.ComboBox comboBox_BM_Standort;
		private System.Windows.Forms.Label label_BM_Standort;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_BM_Main;
	}
}
