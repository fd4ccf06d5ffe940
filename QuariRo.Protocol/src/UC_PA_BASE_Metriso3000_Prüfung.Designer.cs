namespace QuariRo.Protocol {
	partial class UC_PA_BASE_Metriso3000_Prüfung {
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		private void InitializeComponent() {
			this.groupBox_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.GroupBox();
			this.panel_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.Panel();
			this.label_Prüfung_Durchgeführt_Nach_3 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Durchgeführt_Nach_3 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Durchgeführt_Nach_4 = new System.Windows.Forms.Label();
			this.label_Prüfung_Durchgeführt_Nach_1 = new System.Windows.Forms.Label();
			this.label_Prüfung_Durchgeführt_Nach_5 = new System.Windows.Forms.TextBox();
			this.checkBox_Prüfung_Durchgeführt_Nach_1 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Durchgeführt_Nach_2 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Durchgeführt_Nach_2 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Durchgeführt_Nach_4 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Durchgeführt_Nach = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Durchgeführt_Nach_5 = new System.Windows.Forms.CheckBox();
			this.groupBox_Prüfung_Grund = new System.Windows.Forms.GroupBox();
			this.panel_Prüfung_Grund = new System.Windows.Forms.Panel();
			this.label_Prüfung_Grund_5 = new System.Windows.Forms.Label();
			this.label_Prüfung_Grund_1 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Grund_5 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Grund_1 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Grund_4 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Grund_2 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Grund_3 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Grund_2 = new System.Windows.Forms.Label();
			this.label_Prüfung_Grund = new System.Windows.Forms.Label();
			this.label_Prüfung_Grund_3 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Grund_4 = new System.Windows.Forms.CheckBox();
			this.groupBox_Prüfung_Messgeräte = new System.Windows.Forms.GroupBox();
			this.panel_Prüfung_Verwendete_Messgeräte = new System.Windows.Forms.Panel();
			this.label_Prüfung_Messgerät_5 = new System.Windows.Forms.TextBox();
			this.label_Prüfung_Messgerät_1 = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Messgerät_1 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Messgerät_2 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Messgerät_3 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Messgerät_2 = new System.Windows.Forms.Label();
			this.label_Prüfung_Messgerät = new System.Windows.Forms.Label();
			this.checkBox_Prüfung_Messgerät_5 = new System.Windows.Forms.CheckBox();
			this.checkBox_Prüfung_Messgerät_4 = new System.Windows.Forms.CheckBox();
			this.label_Prüfung_Messgerät_3 = new System.Windows.Forms.Label();
			this.groupBox_Prüfung_Weitere_Daten = new System.Windows.Forms.GroupBox();
			this.panel_Prüfung_Weitere_Daten = new System.Windows.Forms.Panel();
			this.dateTimePicker_Prüfung_Ende = new System.Windows.Forms.DateTimePicker();
			this.label_Prüfung_Beginn = new System.Windows.Forms.Label();
			this.dateTimePicker_Prüfung_Beginn = new System.Windows.Forms.DateTimePicker();
			this.label_Prüfung_Ende = new System.Windows.Forms.Label();
			this.groupBox_Prüfung_Durchgeführt_Nach.SuspendLayout();
			this.panel_Prüfung_Durchgeführt_Nach.SuspendLayout();
			this.groupBox_Prüfung_Grund.SuspendLayout();
			this.panel_Prüfung_Grund.SuspendLayout();
			this.groupBox_Prüfung_Messgeräte.SuspendLayout();
			this.panel_Prüfung_Verwendete_Messgeräte.SuspendLayout();
			this.groupBox_Prüfung_Weitere_Daten.SuspendLayout();
			this.panel_Prüfung_Weitere_Daten.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Prüfung_Durchgeführt_Nach
			// 
			this.groupBox_Prüfung_Durchgeführt_Nach.Controls.Add(this.panel_Prüfung_Durchgeführt_Nach);
			this.groupBox_Prüfung_Durchgeführt_Nach.Location = new System.Drawing.Point(3, 3);
			this.groupBox_Prüfung_Durchgeführt_Nach.Name = "groupBox_Prüfung_Durchgeführt_Nach";
			this.groupBox_Prüfung_Durchgeführt_Nach.Size = new System.Drawing.Size(378, 147);
			this.groupBox_Prüfung_Durchgeführt_Nach.TabIndex = 0;
			this.groupBox_Prüfung_Durchgeführt_Nach.TabStop = false;
			this.groupBox_Prüfung_Durchgeführt_Nach.Text = "Durchgeführt nach:";
			// 
			// panel_Prüfung_Durchgeführt_Nach
			// 
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach_3);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_3);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach_4);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach_1);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach_5);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_1);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_2);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach_2);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_4);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.label_Prüfung_Durchgeführt_Nach);
			this.panel_Prüfung_Durchgeführt_Nach.Controls.Add(this.checkBox_Prüfung_Durchgeführt_Nach_5);
			this.panel_Prüfung_Durchgeführt_Nach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Prüfung_Durchgeführt_Nach.Location = new System.Drawing.Point(3, 16);
			this.panel_Prüfung_Durchgeführt_Nach.Name = "panel_Prüfung_Durchgeführt_Nach";
			this.panel_Prüfung_Durchgeführt_Nach.Size = new System.Drawing.Size(372, 128);
			this.panel_Prüfung_Durchgeführt_Nach.TabIndex = 8;
			// 
			// label_Prüfung_Durchgeführt_Nach_3
			// 
			this.label_Prüfung_Durchgeführt_Nach_3.AutoSize = true;
			this.label_Prüfung_Durchgeführt_Nach_3.Location = new System.Drawing.Point(42, 12);
			this.label_Prüfung_Durchgeführt_Nach_3.Name = "label_Prüfung_Durchgeführt_Nach_3";
			this.label_Prüfung_Durchgeführt_Nach_3.Size = new System.Drawing.Size(51, 13);
			this.label_Prüfung_Durchgeführt_Nach_3.TabIndex = 12;
			this.label_Prüfung_Durchgeführt_Nach_3.Text = "DGUV Vorschrift 3a";
			this.label_Prüfung_Durchgeführt_Nach_3.Visible = false;
			this.label_Prüfung_Durchgeführt_Nach_3.Click += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_3_Click);
			this.label_Prüfung_Durchgeführt_Nach_3.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Durchgeführt_Nach_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Durchgeführt_Nach_3
			// 
			this.checkBox_Prüfung_Durchgeführt_Nach_3.AutoSize = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_3.Location = new System.Drawing.Point(21, 11);
			this.checkBox_Prüfung_Durchgeführt_Nach_3.Name = "checkBox_Prüfung_Durchgeführt_Nach_3";
			this.checkBox_Prüfung_Durchgeführt_Nach_3.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Durchgeführt_Nach_3.TabIndex = 11;
			this.checkBox_Prüfung_Durchgeführt_Nach_3.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_3.Visible = false;
			this.checkBox_Prüfung_Durchgeführt_Nach_3.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Durchgeführt_Nach_3_CheckedChanged);
			// 
			// label_Prüfung_Durchgeführt_Nach_4
			// 
			this.label_Prüfung_Durchgeführt_Nach_4.AutoSize = true;
			this.label_Prüfung_Durchgeführt_Nach_4.Location = new System.Drawing.Point(42, 80);
			this.label_Prüfung_Durchgeführt_Nach_4.Name = "label_Prüfung_Durchgeführt_Nach_4";
			this.label_Prüfung_Durchgeführt_Nach_4.Size = new System.Drawing.Size(45, 13);
			this.label_Prüfung_Durchgeführt_Nach_4.TabIndex = 10;
			this.label_Prüfung_Durchgeführt_Nach_4.Text = "DGUV Vorschrift 3";
			this.label_Prüfung_Durchgeführt_Nach_4.Click += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_4_Click);
			this.label_Prüfung_Durchgeführt_Nach_4.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Durchgeführt_Nach_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// label_Prüfung_Durchgeführt_Nach_1
			// 
			this.label_Prüfung_Durchgeführt_Nach_1.AutoSize = true;
			this.label_Prüfung_Durchgeführt_Nach_1.Location = new System.Drawing.Point(42, 34);
			this.label_Prüfung_Durchgeführt_Nach_1.Name = "label_Prüfung_Durchgeführt_Nach_1";
			this.label_Prüfung_Durchgeführt_Nach_1.Size = new System.Drawing.Size(54, 13);
			this.label_Prüfung_Durchgeführt_Nach_1.TabIndex = 8;
			this.label_Prüfung_Durchgeführt_Nach_1.Text = "IEC62353";
			this.label_Prüfung_Durchgeführt_Nach_1.Click += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_1_Click);
			this.label_Prüfung_Durchgeführt_Nach_1.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Durchgeführt_Nach_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// label_Prüfung_Durchgeführt_Nach_5
			// 
			this.label_Prüfung_Durchgeführt_Nach_5.Location = new System.Drawing.Point(42, 101);
			this.label_Prüfung_Durchgeführt_Nach_5.Name = "label_Prüfung_Durchgeführt_Nach_5";
			this.label_Prüfung_Durchgeführt_Nach_5.Size = new System.Drawing.Size(297, 20);
			this.label_Prüfung_Durchgeführt_Nach_5.TabIndex = 6;
			this.label_Prüfung_Durchgeführt_Nach_5.Text = "Sonstige";
			this.label_Prüfung_Durchgeführt_Nach_5.TextChanged += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_5_TextChanged);
			// 
			// checkBox_Prüfung_Durchgeführt_Nach_1
			// 
			this.checkBox_Prüfung_Durchgeführt_Nach_1.AutoSize = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_1.Location = new System.Drawing.Point(21, 34);
			this.checkBox_Prüfung_Durchgeführt_Nach_1.Name = "checkBox_Prüfung_Durchgeführt_Nach_1";
			this.checkBox_Prüfung_Durchgeführt_Nach_1.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Durchgeführt_Nach_1.TabIndex = 0;
			this.checkBox_Prüfung_Durchgeführt_Nach_1.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_1.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Durchgeführt_Nach_1_CheckedChanged);
			// 
			// checkBox_Prüfung_Durchgeführt_Nach_2
			// 
			this.checkBox_Prüfung_Durchgeführt_Nach_2.AutoSize = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_2.Location = new System.Drawing.Point(21, 57);
			this.checkBox_Prüfung_Durchgeführt_Nach_2.Name = "checkBox_Prüfung_Durchgeführt_Nach_2";
			this.checkBox_Prüfung_Durchgeführt_Nach_2.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Durchgeführt_Nach_2.TabIndex = 1;
			this.checkBox_Prüfung_Durchgeführt_Nach_2.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_2.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Durchgeführt_Nach_2_CheckedChanged);
			// 
			// label_Prüfung_Durchgeführt_Nach_2
			// 
			this.label_Prüfung_Durchgeführt_Nach_2.AutoSize = true;
			this.label_Prüfung_Durchgeführt_Nach_2.Location = new System.Drawing.Point(42, 56);
			this.label_Prüfung_Durchgeführt_Nach_2.Name = "label_Prüfung_Durchgeführt_Nach_2";
			this.label_Prüfung_Durchgeführt_Nach_2.Size = new System.Drawing.Size(105, 13);
			this.label_Prüfung_Durchgeführt_Nach_2.TabIndex = 7;
			this.label_Prüfung_Durchgeführt_Nach_2.Text = "DIN VDE 0701-0702";
			this.label_Prüfung_Durchgeführt_Nach_2.Click += new System.EventHandler(this.label_Prüfung_Durchgeführt_Nach_2_Click);
			this.label_Prüfung_Durchgeführt_Nach_2.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Durchgeführt_Nach_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Durchgeführt_Nach_4
			// 
			this.checkBox_Prüfung_Durchgeführt_Nach_4.AutoSize = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_4.Location = new System.Drawing.Point(21, 80);
			this.checkBox_Prüfung_Durchgeführt_Nach_4.Name = "checkBox_Prüfung_Durchgeführt_Nach_4";
			this.checkBox_Prüfung_Durchgeführt_Nach_4.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Durchgeführt_Nach_4.TabIndex = 3;
			this.checkBox_Prüfung_Durchgeführt_Nach_4.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_4.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Durchgeführt_Nach_4_CheckedChanged);
			// 
			// label_Prüfung_Durchgeführt_Nach
			// 
			this.label_Prüfung_Durchgeführt_Nach.AutoSize = true;
			this.label_Prüfung_Durchgeführt_Nach.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.label_Prüfung_Durchgeführt_Nach.Location = new System.Drawing.Point(49, 92);
			this.label_Prüfung_Durchgeführt_Nach.Name = "label_Prüfung_Durchgeführt_Nach";
			this.label_Prüfung_Durchgeführt_Nach.Size = new System.Drawing.Size(45, 13);
			this.label_Prüfung_Durchgeführt_Nach.TabIndex = 5;
			this.label_Prüfung_Durchgeführt_Nach.Text = "DGUV Vorschrift 3";
			// 
			// checkBox_Prüfung_Durchgeführt_Nach_5
			// 
			this.checkBox_Prüfung_Durchgeführt_Nach_5.AutoSize = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_5.Location = new System.Drawing.Point(21, 104);
			this.checkBox_Prüfung_Durchgeführt_Nach_5.Name = "checkBox_Prüfung_Durchgeführt_Nach_5";
			this.checkBox_Prüfung_Durchgeführt_Nach_5.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Durchgeführt_Nach_5.TabIndex = 4;
			this.checkBox_Prüfung_Durchgeführt_Nach_5.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Durchgeführt_Nach_5.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Durchgeführt_Nach_5_CheckedChanged);
			// 
			// groupBox_Prüfung_Grund
			// 
			this.groupBox_Prüfung_Grund.Controls.Add(this.panel_Prüfung_Grund);
			this.groupBox_Prüfung_Grund.Location = new System.Drawing.Point(387, 3);
			this.groupBox_Prüfung_Grund.Name = "groupBox_Prüfung_Grund";
			this.groupBox_Prüfung_Grund.Size = new System.Drawing.Size(378, 147);
			this.groupBox_Prüfung_Grund.TabIndex = 5;
			this.groupBox_Prüfung_Grund.TabStop = false;
			this.groupBox_Prüfung_Grund.Text = "Grund der Prüfung:";
			// 
			// panel_Prüfung_Grund
			// 
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund_5);
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund_1);
			this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_5);
			this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_1);
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund_4);
			this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_2);
			this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_3);
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund_2);
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund);
			this.panel_Prüfung_Grund.Controls.Add(this.label_Prüfung_Grund_3);
			this.panel_Prüfung_Grund.Controls.Add(this.checkBox_Prüfung_Grund_4);
			this.panel_Prüfung_Grund.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Prüfung_Grund.Location = new System.Drawing.Point(3, 16);
			this.panel_Prüfung_Grund.Name = "panel_Prüfung_Grund";
			this.panel_Prüfung_Grund.Size = new System.Drawing.Size(372, 128);
			this.panel_Prüfung_Grund.TabIndex = 8;
			// 
			// label_Prüfung_Grund_5
			// 
			this.label_Prüfung_Grund_5.AutoSize = true;
			this.label_Prüfung_Grund_5.Location = new System.Drawing.Point(53, 104);
			this.label_Prüfung_Grund_5.Name = "label_Prüfung_Grund_5";
			this.label_Prüfung_Grund_5.Size = new System.Drawing.Size(125, 13);
			this.label_Prüfung_Grund_5.TabIndex = 21;
			this.label_Prüfung_Grund_5.Text = "Wiederholung / E-Check";
			this.label_Prüfung_Grund_5.Click += new System.EventHandler(this.label_Prüfung_Grund_5_Click);
			this.label_Prüfung_Grund_5.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Grund_5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// label_Prüfung_Grund_1
			// 
			this.label_Prüfung_Grund_1.AutoSize = true;
			this.label_Prüfung_Grund_1.Location = new System.Drawing.Point(53, 12);
			this.label_Prüfung_Grund_1.Name = "label_Prüfung_Grund_1";
			this.label_Prüfung_Grund_1.Size = new System.Drawing.Size(116, 13);
			this.label_Prüfung_Grund_1.TabIndex = 17;
			this.label_Prüfung_Grund_1.Text = "Vor-/Vergleichsprüfung";
			this.label_Prüfung_Grund_1.Click += new System.EventHandler(this.label_Prüfung_Grund_1_Click);
			this.label_Prüfung_Grund_1.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Grund_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Grund_5
			// 
			this.checkBox_Prüfung_Grund_5.AutoSize = true;
			this.checkBox_Prüfung_Grund_5.Location = new System.Drawing.Point(32, 104);
			this.checkBox_Prüfung_Grund_5.Name = "checkBox_Prüfung_Grund_5";
			this.checkBox_Prüfung_Grund_5.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Grund_5.TabIndex = 20;
			this.checkBox_Prüfung_Grund_5.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Grund_5.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Grund_5_CheckedChanged);
			// 
			// checkBox_Prüfung_Grund_1
			// 
			this.checkBox_Prüfung_Grund_1.AutoSize = true;
			this.checkBox_Prüfung_Grund_1.Location = new System.Drawing.Point(32, 12);
			this.checkBox_Prüfung_Grund_1.Name = "checkBox_Prüfung_Grund_1";
			this.checkBox_Prüfung_Grund_1.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Grund_1.TabIndex = 0;
			this.checkBox_Prüfung_Grund_1.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Grund_1.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Grund_1_CheckedChanged);
			// 
			// label_Prüfung_Grund_4
			// 
			this.label_Prüfung_Grund_4.AutoSize = true;
			this.label_Prüfung_Grund_4.Location = new System.Drawing.Point(53, 81);
			this.label_Prüfung_Grund_4.Name = "label_Prüfung_Grund_4";
			this.label_Prüfung_Grund_4.Size = new System.Drawing.Size(79, 13);
			this.label_Prüfung_Grund_4.TabIndex = 19;
			this.label_Prüfung_Grund_4.Text = "Instandsetzung";
			this.label_Prüfung_Grund_4.Click += new System.EventHandler(this.label_Prüfung_Grund_4_Click);
			this.label_Prüfung_Grund_4.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Grund_4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Grund_2
			// 
			this.checkBox_Prüfung_Grund_2.AutoSize = true;
			this.checkBox_Prüfung_Grund_2.Location = new System.Drawing.Point(32, 35);
			this.checkBox_Prüfung_Grund_2.Name = "checkBox_Prüfung_Grund_2";
			this.checkBox_Prüfung_Grund_2.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Grund_2.TabIndex = 1;
			this.checkBox_Prüfung_Grund_2.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Grund_2.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Grund_2_CheckedChanged);
			// 
			// checkBox_Prüfung_Grund_3
			// 
			this.checkBox_Prüfung_Grund_3.AutoSize = true;
			this.checkBox_Prüfung_Grund_3.Location = new System.Drawing.Point(32, 58);
			this.checkBox_Prüfung_Grund_3.Name = "checkBox_Prüfung_Grund_3";
			this.checkBox_Prüfung_Grund_3.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Grund_3.TabIndex = 2;
			this.checkBox_Prüfung_Grund_3.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Grund_3.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Grund_3_CheckedChanged);
			// 
			// label_Prüfung_Grund_2
			// 
			this.label_Prüfung_Grund_2.AutoSize = true;
			this.label_Prüfung_Grund_2.Location = new System.Drawing.Point(53, 34);
			this.label_Prüfung_Grund_2.Name = "label_Prüfung_Grund_2";
			this.label_Prüfung_Grund_2.Size = new System.Drawing.Size(73, 13);
			this.label_Prüfung_Grund_2.TabIndex = 16;
			this.label_Prüfung_Grund_2.Text = "Wiederholung";
			this.label_Prüfung_Grund_2.Click += new System.EventHandler(this.label_Prüfung_Grund_2_Click);
			this.label_Prüfung_Grund_2.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Grund_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// label_Prüfung_Grund
			// 
			this.label_Prüfung_Grund.AutoSize = true;
			this.label_Prüfung_Grund.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.label_Prüfung_Grund.Location = new System.Drawing.Point(53, 80);
			this.label_Prüfung_Grund.Name = "label_Prüfung_Grund";
			this.label_Prüfung_Grund.Size = new System.Drawing.Size(79, 13);
			this.label_Prüfung_Grund.TabIndex = 14;
			this.label_Prüfung_Grund.Text = "Instandsetzung";
			// 
			// label_Prüfung_Grund_3
			// 
			this.label_Prüfung_Grund_3.AutoSize = true;
			this.label_Prüfung_Grund_3.Location = new System.Drawing.Point(53, 57);
			this.label_Prüfung_Grund_3.Name = "label_Prüfung_Grund_3";
			this.label_Prüfung_Grund_3.Size = new System.Drawing.Size(53, 13);
			this.label_Prüfung_Grund_3.TabIndex = 15;
			this.label_Prüfung_Grund_3.Text = "Änderung";
			this.label_Prüfung_Grund_3.Click += new System.EventHandler(this.label_Prüfung_Grund_3_Click);
			this.label_Prüfung_Grund_3.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Grund_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Grund_4
			// 
			this.checkBox_Prüfung_Grund_4.AutoSize = true;
			this.checkBox_Prüfung_Grund_4.Location = new System.Drawing.Point(32, 81);
			this.checkBox_Prüfung_Grund_4.Name = "checkBox_Prüfung_Grund_4";
			this.checkBox_Prüfung_Grund_4.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Grund_4.TabIndex = 3;
			this.checkBox_Prüfung_Grund_4.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Grund_4.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Grund_4_CheckedChanged);
			// 
			// groupBox_Prüfung_Messgeräte
			// 
			this.groupBox_Prüfung_Messgeräte.Controls.Add(this.panel_Prüfung_Verwendete_Messgeräte);
			this.groupBox_Prüfung_Messgeräte.Location = new System.Drawing.Point(3, 156);
			this.groupBox_Prüfung_Messgeräte.Name = "groupBox_Prüfung_Messgeräte";
			this.groupBox_Prüfung_Messgeräte.Size = new System.Drawing.Size(378, 165);
			this.groupBox_Prüfung_Messgeräte.TabIndex = 5;
			this.groupBox_Prüfung_Messgeräte.TabStop = false;
			this.groupBox_Prüfung_Messgeräte.Text = "Verwendete Messgeräte:";
			// 
			// panel_Prüfung_Verwendete_Messgeräte
			// 
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät_5);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät_1);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_1);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_2);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_3);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät_2);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_5);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.checkBox_Prüfung_Messgerät_4);
			this.panel_Prüfung_Verwendete_Messgeräte.Controls.Add(this.label_Prüfung_Messgerät_3);
			this.panel_Prüfung_Verwendete_Messgeräte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Prüfung_Verwendete_Messgeräte.Location = new System.Drawing.Point(3, 16);
			this.panel_Prüfung_Verwendete_Messgeräte.Name = "panel_Prüfung_Verwendete_Messgeräte";
			this.panel_Prüfung_Verwendete_Messgeräte.Size = new System.Drawing.Size(372, 146);
			this.panel_Prüfung_Verwendete_Messgeräte.TabIndex = 8;
			// 
			// label_Prüfung_Messgerät_5
			// 
			this.label_Prüfung_Messgerät_5.Location = new System.Drawing.Point(45, 85);
			this.label_Prüfung_Messgerät_5.Multiline = true;
			this.label_Prüfung_Messgerät_5.Name = "label_Prüfung_Messgerät_5";
			this.label_Prüfung_Messgerät_5.Size = new System.Drawing.Size(297, 45);
			this.label_Prüfung_Messgerät_5.TabIndex = 11;
			this.label_Prüfung_Messgerät_5.Text = "Sonstige";
			this.label_Prüfung_Messgerät_5.TextChanged += new System.EventHandler(this.label_Prüfung_Messgerät_5_TextChanged);
			// 
			// label_Prüfung_Messgerät_1
			// 
			this.label_Prüfung_Messgerät_1.AutoSize = true;
			this.label_Prüfung_Messgerät_1.Location = new System.Drawing.Point(42, 17);
			this.label_Prüfung_Messgerät_1.Name = "label_Prüfung_Messgerät_1";
			this.label_Prüfung_Messgerät_1.Size = new System.Drawing.Size(67, 13);
			this.label_Prüfung_Messgerät_1.TabIndex = 13;
			this.label_Prüfung_Messgerät_1.Text = "Secustar FM";
			this.label_Prüfung_Messgerät_1.Click += new System.EventHandler(this.label_Prüfung_Messgerät_1_Click);
			this.label_Prüfung_Messgerät_1.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Messgerät_1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// checkBox_Prüfung_Messgerät_1
			// 
			this.checkBox_Prüfung_Messgerät_1.AutoSize = true;
			this.checkBox_Prüfung_Messgerät_1.Checked = true;
			this.checkBox_Prüfung_Messgerät_1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Prüfung_Messgerät_1.Location = new System.Drawing.Point(21, 17);
			this.checkBox_Prüfung_Messgerät_1.Name = "checkBox_Prüfung_Messgerät_1";
			this.checkBox_Prüfung_Messgerät_1.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Messgerät_1.TabIndex = 5;
			this.checkBox_Prüfung_Messgerät_1.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Messgerät_1.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Messgerät_1_CheckedChanged);
			// 
			// checkBox_Prüfung_Messgerät_2
			// 
			this.checkBox_Prüfung_Messgerät_2.AutoSize = true;
			this.checkBox_Prüfung_Messgerät_2.Checked = true;
			this.checkBox_Prüfung_Messgerät_2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Prüfung_Messgerät_2.Location = new System.Drawing.Point(21, 40);
			this.checkBox_Prüfung_Messgerät_2.Name = "checkBox_Prüfung_Messgerät_2";
			this.checkBox_Prüfung_Messgerät_2.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Messgerät_2.TabIndex = 0;
			this.checkBox_Prüfung_Messgerät_2.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Messgerät_2.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Messgerät_2_CheckedChanged);
			// 
			// checkBox_Prüfung_Messgerät_3
			// 
			this.checkBox_Prüfung_Messgerät_3.AutoSize = true;
			this.checkBox_Prüfung_Messgerät_3.Checked = true;
			this.checkBox_Prüfung_Messgerät_3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Prüfung_Messgerät_3.Location = new System.Drawing.Point(21, 63);
			this.checkBox_Prüfung_Messgerät_3.Name = "checkBox_Prüfung_Messgerät_3";
			this.checkBox_Prüfung_Messgerät_3.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Messgerät_3.TabIndex = 1;
			this.checkBox_Prüfung_Messgerät_3.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Messgerät_3.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Messgerät_3_CheckedChanged);
			// 
			// label_Prüfung_Messgerät_2
			// 
			this.label_Prüfung_Messgerät_2.AutoSize = true;
			this.label_Prüfung_Messgerät_2.Location = new System.Drawing.Point(42, 39);
			this.label_Prüfung_Messgerät_2.Name = "label_Prüfung_Messgerät_2";
			this.label_Prüfung_Messgerät_2.Size = new System.Drawing.Size(49, 13);
			this.label_Prüfung_Messgerät_2.TabIndex = 12;
			this.label_Prüfung_Messgerät_2.Text = "Secutest";
			this.label_Prüfung_Messgerät_2.Click += new System.EventHandler(this.label_Prüfung_Messgerät_2_Click);
			this.label_Prüfung_Messgerät_2.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Messgerät_2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// label_Prüfung_Messgerät
			// 
			this.label_Prüfung_Messgerät.AutoSize = true;
			this.label_Prüfung_Messgerät.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.label_Prüfung_Messgerät.Location = new System.Drawing.Point(42, 85);
			this.label_Prüfung_Messgerät.Name = "label_Prüfung_Messgerät";
			this.label_Prüfung_Messgerät.Size = new System.Drawing.Size(51, 13);
			this.label_Prüfung_Messgerät.TabIndex = 9;
			this.label_Prüfung_Messgerät.Text = "Metriso C";
			this.label_Prüfung_Messgerät.Visible = false;
			// 
			// checkBox_Prüfung_Messgerät_5
			// 
			this.checkBox_Prüfung_Messgerät_5.AutoSize = true;
			this.checkBox_Prüfung_Messgerät_5.Location = new System.Drawing.Point(21, 86);
			this.checkBox_Prüfung_Messgerät_5.Name = "checkBox_Prüfung_Messgerät_5";
			this.checkBox_Prüfung_Messgerät_5.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Messgerät_5.TabIndex = 3;
			this.checkBox_Prüfung_Messgerät_5.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Messgerät_5.CheckedChanged += new System.EventHandler(this.checkBox_Prüfung_Messgerät_5_CheckedChanged);
			// 
			// checkBox_Prüfung_Messgerät_4
			// 
			this.checkBox_Prüfung_Messgerät_4.AutoSize = true;
			this.checkBox_Prüfung_Messgerät_4.Location = new System.Drawing.Point(21, 86);
			this.checkBox_Prüfung_Messgerät_4.Name = "checkBox_Prüfung_Messgerät_4";
			this.checkBox_Prüfung_Messgerät_4.Size = new System.Drawing.Size(15, 14);
			this.checkBox_Prüfung_Messgerät_4.TabIndex = 2;
			this.checkBox_Prüfung_Messgerät_4.UseVisualStyleBackColor = true;
			this.checkBox_Prüfung_Messgerät_4.Visible = false;
			// 
			// label_Prüfung_Messgerät_3
			// 
			this.label_Prüfung_Messgerät_3.AutoSize = true;
			this.label_Prüfung_Messgerät_3.Location = new System.Drawing.Point(42, 62);
			this.label_Prüfung_Messgerät_3.Name = "label_Prüfung_Messgerät_3";
			this.label_Prüfung_Messgerät_3.Size = new System.Drawing.Size(43, 13);
			this.label_Prüfung_Messgerät_3.TabIndex = 10;
			this.label_Prüfung_Messgerät_3.Text = "Minitest";
			this.label_Prüfung_Messgerät_3.Click += new System.EventHandler(this.label_Prüfung_Messgerät_3_Click);
			this.label_Prüfung_Messgerät_3.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Messgerät_3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// groupBox_Prüfung_Weitere_Daten
			// 
			this.groupBox_Prüfung_Weitere_Daten.Controls.Add(this.panel_Prüfung_Weitere_Daten);
			this.groupBox_Prüfung_Weitere_Daten.Location = new System.Drawing.Point(387, 156);
			this.groupBox_Prüfung_Weitere_Daten.Name = "groupBox_Prüfung_Weitere_Daten";
			this.groupBox_Prüfung_Weitere_Daten.Size = new System.Drawing.Size(378, 165);
			this.groupBox_Prüfung_Weitere_Daten.TabIndex = 7;
			this.groupBox_Prüfung_Weitere_Daten.TabStop = false;
			this.groupBox_Prüfung_Weitere_Daten.Text = "Weitere Daten:";
			// 
			// panel_Prüfung_Weitere_Daten
			// 
			this.panel_Prüfung_Weitere_Daten.Controls.Add(this.dateTimePicker_Prüfung_Ende);
			this.panel_Prüfung_Weitere_Daten.Controls.Add(this.label_Prüfung_Beginn);
			this.panel_Prüfung_Weitere_Daten.Controls.Add(this.dateTimePicker_Prüfung_Beginn);
			this.panel_Prüfung_Weitere_Daten.Controls.Add(this.label_Prüfung_Ende);
			this.panel_Prüfung_Weitere_Daten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Prüfung_Weitere_Daten.Location = new System.Drawing.Point(3, 16);
			this.panel_Prüfung_Weitere_Daten.Name = "panel_Prüfung_Weitere_Daten";
			this.panel_Prüfung_Weitere_Daten.Size = new System.Drawing.Size(372, 146);
			this.panel_Prüfung_Weitere_Daten.TabIndex = 8;
			// 
			// dateTimePicker_Prüfung_Ende
			// 
			this.dateTimePicker_Prüfung_Ende.CustomFormat = "";
			this.dateTimePicker_Prüfung_Ende.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_Prüfung_Ende.Location = new System.Drawing.Point(32, 91);
			this.dateTimePicker_Prüfung_Ende.Name = "dateTimePicker_Prüfung_Ende";
			this.dateTimePicker_Prüfung_Ende.Size = new System.Drawing.Size(240, 20);
			this.dateTimePicker_Prüfung_Ende.TabIndex = 3;
			// 
			// label_Prüfung_Beginn
			// 
			this.label_Prüfung_Beginn.AutoSize = true;
			this.label_Prüfung_Beginn.Location = new System.Drawing.Point(29, 29);
			this.label_Prüfung_Beginn.Name = "label_Prüfung_Beginn";
			this.label_Prüfung_Beginn.Size = new System.Drawing.Size(101, 13);
			this.label_Prüfung_Beginn.TabIndex = 0;
			this.label_Prüfung_Beginn.Text = "Beginn der Prüfung:";
			this.label_Prüfung_Beginn.Click += new System.EventHandler(this.label_Prüfung_Beginn_Click);
			this.label_Prüfung_Beginn.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Beginn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// dateTimePicker_Prüfung_Beginn
			// 
			this.dateTimePicker_Prüfung_Beginn.CustomFormat = "";
			this.dateTimePicker_Prüfung_Beginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePicker_Prüfung_Beginn.Location = new System.Drawing.Point(32, 45);
			this.dateTimePicker_Prüfung_Beginn.Name = "dateTimePicker_Prüfung_Beginn";
			this.dateTimePicker_Prüfung_Beginn.Size = new System.Drawing.Size(240, 20);
			this.dateTimePicker_Prüfung_Beginn.TabIndex = 2;
			// 
			// label_Prüfung_Ende
			// 
			this.label_Prüfung_Ende.AutoSize = true;
			this.label_Prüfung_Ende.Location = new System.Drawing.Point(29, 75);
			this.label_Prüfung_Ende.Name = "label_Prüfung_Ende";
			this.label_Prüfung_Ende.Size = new System.Drawing.Size(93, 13);
			this.label_Prüfung_Ende.TabIndex = 1;
			this.label_Prüfung_Ende.Text = "Ende der Prüfung:";
			this.label_Prüfung_Ende.Click += new System.EventHandler(this.label_Prüfung_Ende_Click);
			this.label_Prüfung_Ende.MouseLeave += new System.EventHandler(this.label_Besichtigung_1_MouseLeave);
			this.label_Prüfung_Ende.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Besichtigung_1_MouseMove);
			// 
			// UC_PA_BASE_Metriso3000_Prüfung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.groupBox_Prüfung_Weitere_Daten);
			this.Controls.Add(this.groupBox_Prüfung_Messgeräte);
			this.Controls.Add(this.groupBox_Prüfung_Grund);
			this.Controls.Add(this.groupBox_Prüfung_Durchgeführt_Nach);
			this.Name = "UC_PA_BASE_Metriso3000_Prüfung";
			this.Size = new System.Drawing.Size(1180, 871);
			this.groupBox_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
			this.panel_Prüfung_Durchgeführt_Nach.ResumeLayout(false);
			this.panel_Prüfung_Durchgeführt_Nach.PerformLayout();
			this.groupBox_Prüfung_Grund.ResumeLayout(false);
			this.panel_Prüfung_Grund.ResumeLayout(false);
			this.panel_Prüfung_Grund.PerformLayout();
			this.groupBox_Prüfung_Messgeräte.ResumeLayout(false);
			this.panel_Prüfung_Verwendete_Messgeräte.ResumeLayout(false);
			this.panel_Prüfung_Verwendete_Messgeräte.PerformLayout();
			this.groupBox_Prüfung_Weitere_Daten.ResumeLayout(false);
			this.panel_Prüfung_Weitere_Daten.ResumeLayout(false);
			this.panel_Prüfung_Weitere_Daten.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox_Prüfung_Durchgeführt_Nach;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_5;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_4;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_2;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_1;
		private System.Windows.Forms.GroupBox groupBox_Prüfung_Grund;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_4;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_3;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_2;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_1;
		private System.Windows.Forms.GroupBox groupBox_Prüfung_Messgeräte;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_1;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_5;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_3;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_2;
		private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach_1;
		private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach_2;
		private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach;
		private System.Windows.Forms.TextBox label_Prüfung_Durchgeführt_Nach_5;
		private System.Windows.Forms.TextBox label_Prüfung_Messgerät_5;
		private System.Windows.Forms.Label label_Prüfung_Messgerät_1;
		private System.Windows.Forms.Label label_Prüfung_Messgerät_2;
		private System.Windows.Forms.Label label_Prüfung_Messgerät_3;
		private System.Windows.Forms.Label label_Prüfung_Grund_1;
		private System.Windows.Forms.Label label_Prüfung_Grund_2;
		private System.Windows.Forms.Label label_Prüfung_Grund_3;
		private System.Windows.Forms.Label label_Prüfung_Grund;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Messgerät_4;
		private System.Windows.Forms.Label label_Prüfung_Messgerät;
		private System.Windows.Forms.Label label_Prüfung_Grund_4;
		private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach_4;
		private System.Windows.Forms.GroupBox groupBox_Prüfung_Weitere_Daten;
		private System.Windows.Forms.DateTimePicker dateTimePicker_Prüfung_Ende;
		private System.Windows.Forms.DateTimePicker dateTimePicker_Prüfung_Beginn;
		private System.Windows.Forms.Label label_Prüfung_Ende;
		private System.Windows.Forms.Label label_Prüfung_Beginn;
		private System.Windows.Forms.Label label_Prüfung_Grund_5;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Grund_5;
		private System.Windows.Forms.Panel panel_Prüfung_Durchgeführt_Nach;
		private System.Windows.Forms.Panel panel_Prüfung_Grund;
		private System.Windows.Forms.Panel panel_Prüfung_Verwendete_Messgeräte;
		private System.Windows.Forms.Panel panel_Prüfung_Weitere_Daten;
		private System.Windows.Forms.Label label_Prüfung_Durchgeführt_Nach_3;
		private System.Windows.Forms.CheckBox checkBox_Prüfung_Durchgeführt_Nach_3;
	}
}
