namespace QuariRo.ETC
{
	partial class UC_Details_ReportDevice
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ReportDevice;
		private System.Windows.Forms.Label label_ReportDevice_Prüfer;
		private System.Windows.Forms.Label label_ReportDevice_Bewertung;
		private System.Windows.Forms.Label label_ReportDevice_Datum;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ReportDevice_Details;
		protected System.Windows.Forms.TextBox textBox_ReportDevice_Ident;
		protected System.Windows.Forms.TextBox textBox_ReportDevice_Text;
		private System.Windows.Forms.Label label_ReportDevice_Ident;
		private System.Windows.Forms.Label label_ReportDevice_Text;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ComboBox comboBox_ReportDevice_Prüfer;
		private System.Windows.Forms.Label label_ReportDevice_Art;
		private System.Windows.Forms.ComboBox comboBox_ReportDevice_Art;
		private System.Windows.Forms.TextBox textBox_ReportDevice_Datum;
		public System.Windows.Forms.Button button_ReportDevice_Bearbeiten;
		private System.Windows.Forms.ComboBox comboBox_ReportDevice_Bestanden;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ReportDevice_Main;

		/// <summary>
		/// Bereinigen aller verwendeten Ressourcen.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_ReportDevice));
			this.tableLayoutPanel_ReportDevice = new System.Windows.Forms.TableLayoutPanel();
			this.label_ReportDevice_Bewertung = new System.Windows.Forms.Label();
			this.label_ReportDevice_Prüfer = new System.Windows.Forms.Label();
			this.label_ReportDevice_Datum = new System.Windows.Forms.Label();
			this.comboBox_ReportDevice_Prüfer = new System.Windows.Forms.ComboBox();
			this.button_ReportDevice_Bearbeiten = new System.Windows.Forms.Button();
			this.label_ReportDevice_Art = new System.Windows.Forms.Label();
			this.comboBox_ReportDevice_Art = new System.Windows.Forms.ComboBox();
			this.textBox_ReportDevice_Datum = new System.Windows.Forms.TextBox();
			this.comboBox_ReportDevice_Bestanden = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel_ReportDevice_Details = new System.Windows.Forms.TableLayoutPanel();
			this.textBox_ReportDevice_Ident = new System.Windows.Forms.TextBox();
			this.textBox_ReportDevice_Text = new System.Windows.Forms.TextBox();
			this.label_ReportDevice_Ident = new System.Windows.Forms.Label();
			this.label_ReportDevice_Text = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel_ReportDevice_Main = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Details_Eigenschaften.SuspendLayout();
			this.tableLayoutPanel_ReportDevice.SuspendLayout();
			this.tableLayoutPanel_ReportDevice_Details.SuspendLayout();
			this.tableLayoutPanel_ReportDevice_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Details_Eigenschaften
			// 
			this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_ReportDevice_Main);
			resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
			// 
			// tableLayoutPanel_ReportDevice
			// 
			resources.ApplyResources(this.tableLayoutPanel_ReportDevice, "tableLayoutPanel_ReportDevice");
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.label_ReportDevice_Bewertung, 1, 3);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.label_ReportDevice_Prüfer, 1, 0);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.label_ReportDevice_Datum, 1, 2);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.comboBox_ReportDevice_Prüfer, 2, 0);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.button_ReportDevice_Bearbeiten, 3, 0);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.label_ReportDevice_Art, 1, 1);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.comboBox_ReportDevice_Art, 2, 1);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.textBox_ReportDevice_Datum, 2, 2);
			this.tableLayoutPanel_ReportDevice.Controls.Add(this.comboBox_ReportDevice_Bestanden, 2, 3);
			this.tableLayoutPanel_ReportDevice.Name = "tableLayoutPanel_ReportDevice";
			// 
			// label_ReportDevice_Bewertung
			// 
			resources.ApplyResources(this.label_ReportDevice_Bewertung, "label_ReportDevice_Bewertung");
			this.label_ReportDevice_Bewertung.Name = "label_ReportDevice_Bewertung";
			// 
			// label_ReportDevice_Prüfer
			// 
			resources.ApplyResources(this.label_ReportDevice_Prüfer, "label_ReportDevice_Prüfer");
			this.label_ReportDevice_Prüfer.Name = "label_ReportDevice_Prüfer";
			// 
			// label_ReportDevice_Datum
			// 
			resources.ApplyResources(this.label_ReportDevice_Datum, "label_ReportDevice_Datum");
			this.label_ReportDevice_Datum.Name = "label_ReportDevice_Datum";
			// 
			// comboBox_ReportDevice_Prüfer
			// 
			resources.ApplyResources(this.comboBox_ReportDevice_Prüfer, "comboBox_ReportDevice_Prüfer");
			this.comboBox_ReportDevice_Prüfer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ReportDevice_Prüfer.FormattingEnabled = true;
			this.comboBox_ReportDevice_Prüfer.Name = "comboBox_ReportDevice_Prüfer";
			this.comboBox_ReportDevice_Prüfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Prüfer_SelectedIndexChanged);
			this.comboBox_ReportDevice_Prüfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Prüfer_KeyPress);
			// 
			// button_ReportDevice_Bearbeiten
			// 
			resources.ApplyResources(this.button_ReportDevice_Bearbeiten, "button_ReportDevice_Bearbeiten");
			this.button_ReportDevice_Bearbeiten.Name = "button_ReportDevice_Bearbeiten";
			this.button_ReportDevice_Bearbeiten.UseVisualStyleBackColor = true;
			this.button_ReportDevice_Bearbeiten.Click += new System.EventHandler(this.button_ReportDevice_Bearbeiten_Click);
			// 
			// label_ReportDevice_Art
			// 
			resources.ApplyResources(this.label_ReportDevice_Art, "label_ReportDevice_Art");
			this.label_ReportDevice_Art.Name = "label_ReportDevice_Art";
			// 
			// comboBox_ReportDevice_Art
			// 
			resources.ApplyResources(this.comboBox_ReportDevice_Art, "comboBox_ReportDevice_Art");
			this.comboBox_ReportDevice_Art.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ReportDevice_Art.FormattingEnabled = true;
			this.comboBox_ReportDevice_Art.Name = "comboBox_ReportDevice_Art";
			this.comboBox_ReportDevice_Art.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReportDevice_Art_SelectedIndexChanged);
			// 
			// textBox_ReportDevice_Datum
			// 
			resources.ApplyResources(this.textBox_ReportDevice_Datum, "textBox_ReportDevice_Datum");
			this.textBox_ReportDevice_Datum.Name = "textBox_ReportDevice_Datum";
			this.textBox_ReportDevice_Datum.TextChanged += new System.EventHandler(this.textBox_ReportDevice_Datum_TextChanged);
			this.textBox_ReportDevice_Datum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_ReportDevice_Datum_KeyPress);
			// 
			// comboBox_ReportDevice_Bestanden
			// 
			resources.ApplyResources(this.comboBox_ReportDevice_Bestanden, "comboBox_ReportDevice_Bestanden");
			this.comboBox_ReportDevice_Bestanden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_ReportDevice_Bestanden.FormattingEnabled = true;
			this.comboBox_ReportDevice_Bestanden.Name = "comboBox_ReportDevice_Bestanden";
			this.comboBox_ReportDevice_Bestanden.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReportDevice_Bestanden_SelectedIndexChanged);
			// 
			// tableLayoutPanel_ReportDevice_Details
			// 
			resources.ApplyResources(this.tableLayoutPanel_ReportDevice_Details, "tableLayoutPanel_ReportDevice_Details");
			this.tableLayoutPanel_ReportDevice_Details.Controls.Add(this.textBox_ReportDevice_Ident, 2, 0);
			this.tableLayoutPanel_ReportDevice_Details.Controls.Add(this.textBox_ReportDevice_Text, 2, 1);
			this.tableLayoutPanel_ReportDevice_Details.Controls.Add(this.label_ReportDevice_Ident, 1, 0);
			this.tableLayoutPanel_ReportDevice_Details.Controls.Add(this.label_ReportDevice_Text, 1, 1);
			this.tableLayoutPanel_ReportDevice_Details.Name = "tableLayoutPanel_ReportDevice_Details";
			// 
			// textBox_ReportDevice_Ident
			// 
			resources.ApplyResources(this.textBox_ReportDevice_Ident, "textBox_ReportDevice_Ident");
			this.textBox_ReportDevice_Ident.Name = "textBox_ReportDevice_Ident";
			this.textBox_ReportDevice_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
			this.textBox_ReportDevice_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
			// 
			// textBox_ReportDevice_Text
			// 
			resources.ApplyResources(this.textBox_ReportDevice_Text, "textBox_ReportDevice_Text");
			this.textBox_ReportDevice_Text.Name = "textBox_ReportDevice_Text";
			this.textBox_ReportDevice_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_ReportDevice_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_ReportDevice_Ident
			// 
			resources.ApplyResources(this.label_ReportDevice_Ident, "label_ReportDevice_Ident");
			this.label_ReportDevice_Ident.Name = "label_ReportDevice_Ident";
			// 
			// label_ReportDevice_Text
			// 
			resources.ApplyResources(this.label_ReportDevice_Text, "label_ReportDevice_Text");
			this.label_ReportDevice_Text.Name = "label_ReportDevice_Text";
			// 
			// tableLayoutPanel_ReportDevice_Main
			// 
			resources.ApplyResources(this.tableLayoutPanel_ReportDevice_Main, "tableLayoutPanel_ReportDevice_Main");
			this.tableLayoutPanel_ReportDevice_Main.Controls.Add(this.tableLayoutPanel_ReportDevice, 0, 1);
			this.tableLayoutPanel_ReportDevice_Main.Controls.Add(this.tableLayoutPanel_ReportDevice_Details, 0, 0);
			this.tableLayoutPanel_ReportDevice_Main.Name = "tableLayoutPanel_ReportDevice_Main";
			// 
			// UC_Details_ReportDevice
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UC_Details_ReportDevice";
			this.groupBox_Details_Eigenschaften.ResumeLayout(false);
			this.tableLayoutPanel_ReportDevice.ResumeLayout(false);
			this.tableLayoutPanel_ReportDevice.PerformLayout();
			this.tableLayoutPanel_ReportDevice_Details.ResumeLayout(false);
			this.tableLayoutPanel_ReportDevice_Details.PerformLayout();
			this.tableLayoutPanel_ReportDevice_Main.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
