namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Messen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Messen));
            this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbGas0 = new System.Windows.Forms.ComboBox();
            this.cbGas1 = new System.Windows.Forms.ComboBox();
            this.cbGas2 = new System.Windows.Forms.ComboBox();
            this.cbWasser0 = new System.Windows.Forms.ComboBox();
            this.cbWasser1 = new System.Windows.Forms.ComboBox();
            this.cbWasser2 = new System.Windows.Forms.ComboBox();
            this.cbHeizung0 = new System.Windows.Forms.ComboBox();
            this.cbHeizung1 = new System.Windows.Forms.ComboBox();
            this.cbHeizung2 = new System.Windows.Forms.ComboBox();
            this.cbLueftung0 = new System.Windows.Forms.ComboBox();
            this.cbLueftung1 = new System.Windows.Forms.ComboBox();
            this.cbLueftung2 = new System.Windows.Forms.ComboBox();
            this.groupBox_Grundlagen_der_Pruefung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_Fangeinrichtungen = new System.Windows.Forms.CheckBox();
            this.cb_Ableitungen = new System.Windows.Forms.CheckBox();
            this.cb_Erdleitungen = new System.Windows.Forms.CheckBox();
            this.cb_Potentialausgleichsleitungen = new System.Windows.Forms.CheckBox();
            this.cb_Richtwert = new System.Windows.Forms.CheckBox();
            this.cb_sonst = new System.Windows.Forms.CheckBox();
            this.cb_Fangeinrichtungen_Ja = new System.Windows.Forms.CheckBox();
            this.cb_Fangeinrichtungen_Nein = new System.Windows.Forms.CheckBox();
            this.cb_Ableitungen_Ja = new System.Windows.Forms.CheckBox();
            this.cb_Ableitungen_Nein = new System.Windows.Forms.CheckBox();
            this.cb_Erdleitungen_Ja = new System.Windows.Forms.CheckBox();
            this.cb_Erdleitungen_Nein = new System.Windows.Forms.CheckBox();
            this.cb_Potentialausgleichsleitungen_Ja = new System.Windows.Forms.CheckBox();
            this.cb_Potentialausgleichsleitungen_Nein = new System.Windows.Forms.CheckBox();
            this.cb_Richtwert_Ja = new System.Windows.Forms.CheckBox();
            this.cb_Richtwert_Nein = new System.Windows.Forms.CheckBox();
            this.cb_sonst_Ja = new System.Windows.Forms.CheckBox();
            this.cb_sonst_Nein = new System.Windows.Forms.CheckBox();
            this.tb_Fangeinrichtungen = new System.Windows.Forms.TextBox();
            this.tb_Ableitungen = new System.Windows.Forms.TextBox();
            this.tb_Erdleitungen = new System.Windows.Forms.TextBox();
            this.tb_Potentialausgleichsleitungen = new System.Windows.Forms.TextBox();
            this.tb_Richtwert = new System.Windows.Forms.TextBox();
            this.tb_sonst_bemerkung = new System.Windows.Forms.TextBox();
            this.tb_sonst = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox_Grundlagen_der_Pruefung.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Grundlagen_der_Pruefung, 0, 0);
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label5, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label7, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbGas0, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbGas1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbGas2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbWasser0, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbWasser1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbWasser2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbHeizung0, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbHeizung1, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbHeizung2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbLueftung0, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.cbLueftung1, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbLueftung2, 3, 4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cbGas0
            // 
            resources.ApplyResources(this.cbGas0, "cbGas0");
            this.cbGas0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGas0.FormattingEnabled = true;
            this.cbGas0.Name = "cbGas0";
            // 
            // cbGas1
            // 
            resources.ApplyResources(this.cbGas1, "cbGas1");
            this.cbGas1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGas1.FormattingEnabled = true;
            this.cbGas1.Name = "cbGas1";
            // 
            // cbGas2
            // 
            resources.ApplyResources(this.cbGas2, "cbGas2");
            this.cbGas2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGas2.FormattingEnabled = true;
            this.cbGas2.Name = "cbGas2";
            // 
            // cbWasser0
            // 
            resources.ApplyResources(this.cbWasser0, "cbWasser0");
            this.cbWasser0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasser0.FormattingEnabled = true;
            this.cbWasser0.Name = "cbWasser0";
            // 
            // cbWasser1
            // 
            resources.ApplyResources(this.cbWasser1, "cbWasser1");
            this.cbWasser1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasser1.FormattingEnabled = true;
            this.cbWasser1.Name = "cbWasser1";
            // 
            // cbWasser2
            // 
            resources.ApplyResources(this.cbWasser2, "cbWasser2");
            this.cbWasser2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWasser2.FormattingEnabled = true;
            this.cbWasser2.Name = "cbWasser2";
            // 
            // cbHeizung0
            // 
            resources.ApplyResources(this.cbHeizung0, "cbHeizung0");
            this.cbHeizung0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeizung0.FormattingEnabled = true;
            this.cbHeizung0.Name = "cbHeizung0";
            // 
            // cbHeizung1
            // 
            resources.ApplyResources(this.cbHeizung1, "cbHeizung1");
            this.cbHeizung1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeizung1.FormattingEnabled = true;
            this.cbHeizung1.Name = "cbHeizung1";
            // 
            // cbHeizung2
            // 
            resources.ApplyResources(this.cbHeizung2, "cbHeizung2");
            this.cbHeizung2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeizung2.FormattingEnabled = true;
            this.cbHeizung2.Name = "cbHeizung2";
            // 
            // cbLueftung0
            // 
            resources.ApplyResources(this.cbLueftung0, "cbLueftung0");
            this.cbLueftung0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLueftung0.FormattingEnabled = true;
            this.cbLueftung0.Name = "cbLueftung0";
            // 
            // cbLueftung1
            // 
            resources.ApplyResources(this.cbLueftung1, "cbLueftung1");
            this.cbLueftung1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLueftung1.FormattingEnabled = true;
            this.cbLueftung1.Name = "cbLueftung1";
            // 
            // cbLueftung2
            // 
            resources.ApplyResources(this.cbLueftung2, "cbLueftung2");
            this.cbLueftung2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLueftung2.FormattingEnabled = true;
            this.cbLueftung2.Name = "cbLueftung2";
            // 
            // groupBox_Grundlagen_der_Pruefung
            // 
            this.groupBox_Grundlagen_der_Pruefung.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox_Grundlagen_der_Pruefung, "groupBox_Grundlagen_der_Pruefung");
            this.groupBox_Grundlagen_der_Pruefung.Name = "groupBox_Grundlagen_der_Pruefung";
            this.groupBox_Grundlagen_der_Pruefung.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cb_Fangeinrichtungen, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cb_Ableitungen, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cb_Erdleitungen, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cb_Potentialausgleichsleitungen, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cb_Richtwert, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cb_sonst, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cb_Fangeinrichtungen_Ja, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cb_Fangeinrichtungen_Nein, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cb_Ableitungen_Ja, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cb_Ableitungen_Nein, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cb_Erdleitungen_Ja, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cb_Erdleitungen_Nein, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cb_Potentialausgleichsleitungen_Ja, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cb_Potentialausgleichsleitungen_Nein, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cb_Richtwert_Ja, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cb_Richtwert_Nein, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cb_sonst_Ja, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cb_sonst_Nein, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.tb_Fangeinrichtungen, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_Ableitungen, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tb_Erdleitungen, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.tb_Potentialausgleichsleitungen, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.tb_Richtwert, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.tb_sonst_bemerkung, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.tb_sonst, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cb_Fangeinrichtungen
            // 
            resources.ApplyResources(this.cb_Fangeinrichtungen, "cb_Fangeinrichtungen");
            this.cb_Fangeinrichtungen.Name = "cb_Fangeinrichtungen";
            this.cb_Fangeinrichtungen.UseVisualStyleBackColor = true;
            this.cb_Fangeinrichtungen.CheckedChanged += new System.EventHandler(this.cb_Fangeinrichtungen_CheckedChanged);
            // 
            // cb_Ableitungen
            // 
            resources.ApplyResources(this.cb_Ableitungen, "cb_Ableitungen");
            this.cb_Ableitungen.Name = "cb_Ableitungen";
            this.cb_Ableitungen.UseVisualStyleBackColor = true;
            this.cb_Ableitungen.CheckedChanged += new System.EventHandler(this.cb_Ableitungen_CheckedChanged);
            // 
            // cb_Erdleitungen
            // 
            resources.ApplyResources(this.cb_Erdleitungen, "cb_Erdleitungen");
            this.cb_Erdleitungen.Name = "cb_Erdleitungen";
            this.cb_Erdleitungen.UseVisualStyleBackColor = true;
            this.cb_Erdleitungen.CheckedChanged += new System.EventHandler(this.cb_Erdleitungen_CheckedChanged);
            // 
            // cb_Potentialausgleichsleitungen
            // 
            resources.ApplyResources(this.cb_Potentialausgleichsleitungen, "cb_Potentialausgleichsleitungen");
            this.cb_Potentialausgleichsleitungen.Name = "cb_Potentialausgleichsleitungen";
            this.cb_Potentialausgleichsleitungen.UseVisualStyleBackColor = true;
            this.cb_Potentialausgleichsleitungen.CheckedChanged += new System.EventHandler(this.cb_Potentialausgleichsleitungen_CheckedChanged);
            // 
            // cb_Richtwert
            // 
            resources.ApplyResources(this.cb_Richtwert, "cb_Richtwert");
            this.cb_Richtwert.Name = "cb_Richtwert";
            this.cb_Richtwert.UseVisualStyleBackColor = true;
            this.cb_Richtwert.CheckedChanged += new System.EventHandler(this.cb_Richtwert_CheckedChanged);
            // 
            // cb_sonst
            // 
            resources.ApplyResources(this.cb_sonst, "cb_sonst");
            this.cb_sonst.Name = "cb_sonst";
            this.cb_sonst.UseVisualStyleBackColor = true;
            this.cb_sonst.CheckedChanged += new System.EventHandler(this.cb_sonst_CheckedChanged);
            // 
            // cb_Fangeinrichtungen_Ja
            // 
            resources.ApplyResources(this.cb_Fangeinrichtungen_Ja, "cb_Fangeinrichtungen_Ja");
            this.cb_Fangeinrichtungen_Ja.Name = "cb_Fangeinrichtungen_Ja";
            this.cb_Fangeinrichtungen_Ja.UseVisualStyleBackColor = true;
            this.cb_Fangeinrichtungen_Ja.CheckedChanged += new System.EventHandler(this.cb_Fangeinrichtungen_Ja_CheckedChanged);
            // 
            // cb_Fangeinrichtungen_Nein
            // 
            resources.ApplyResources(this.cb_Fangeinrichtungen_Nein, "cb_Fangeinrichtungen_Nein");
            this.cb_Fangeinrichtungen_Nein.Name = "cb_Fangeinrichtungen_Nein";
            this.cb_Fangeinrichtungen_Nein.UseVisualStyleBackColor = true;
            this.cb_Fangeinrichtungen_Nein.CheckedChanged += new System.EventHandler(this.cb_Fangeinrichtungen_Nein_CheckedChanged);
            // 
            // cb_Ableitungen_Ja
            // 
            resources.ApplyResources(this.cb_Ableitungen_Ja, "cb_Ableitungen_Ja");
            this.cb_Ableitungen_Ja.Name = "cb_Ableitungen_Ja";
            this.cb_Ableitungen_Ja.UseVisualStyleBackColor = true;
            this.cb_Ableitungen_Ja.CheckedChanged += new System.EventHandler(this.cb_Ableitungen_Ja_CheckedChanged);
            // 
            // cb_Ableitungen_Nein
            // 
            resources.ApplyResources(this.cb_Ableitungen_Nein, "cb_Ableitungen_Nein");
            this.cb_Ableitungen_Nein.Name = "cb_Ableitungen_Nein";
            this.cb_Ableitungen_Nein.UseVisualStyleBackColor = true;
            this.cb_Ableitungen_Nein.CheckedChanged += new System.EventHandler(this.cb_Ableitungen_Nein_CheckedChanged);
            // 
            // cb_Erdleitungen_Ja
            // 
            resources.ApplyResources(this.cb_Erdleitungen_Ja, "cb_Erdleitungen_Ja");
            this.cb_Erdleitungen_Ja.Name = "cb_Erdleitungen_Ja";
            this.cb_Erdleitungen_Ja.UseVisualStyleBackColor = true;
            this.cb_Erdleitungen_Ja.CheckedChanged += new System.EventHandler(this.cb_Erdleitungen_Ja_CheckedChanged);
            // 
            // cb_Erdleitungen_Nein
            // 
            resources.ApplyResources(this.cb_Erdleitungen_Nein, "cb_Erdleitungen_Nein");
            this.cb_Erdleitungen_Nein.Name = "cb_Erdleitungen_Nein";
            this.cb_Erdleitungen_Nein.UseVisualStyleBackColor = true;
            this.cb_Erdleitungen_Nein.CheckedChanged += new System.EventHandler(this.cb_Erdleitungen_Nein_CheckedChanged);
            // 
            // cb_Potentialausgleichsleitungen_Ja
            // 
            resources.ApplyResources(this.cb_Potentialausgleichsleitungen_Ja, "cb_Potentialausgleichsleitungen_Ja");
            this.cb_Potentialausgleichsleitungen_Ja.Name = "cb_Potentialausgleichsleitungen_Ja";
            this.cb_Potentialausgleichsleitungen_Ja.UseVisualStyleBackColor = true;
            this.cb_Potentialausgleichsleitungen_Ja.CheckedChanged += new System.EventHandler(this.cb_Potentialausgleichsleitungen_Ja_CheckedChanged);
            // 
            // cb_Potentialausgleichsleitungen_Nein
            // 
            resources.ApplyResources(this.cb_Potentialausgleichsleitungen_Nein, "cb_Potentialausgleichsleitungen_Nein");
            this.cb_Potentialausgleichsleitungen_Nein.Name = "cb_Potentialausgleichsleitungen_Nein";
            this.cb_Potentialausgleichsleitungen_Nein.UseVisualStyleBackColor = true;
            this.cb_Potentialausgleichsleitungen_Nein.CheckedChanged += new System.EventHandler(this.cb_Potentialausgleichsleitungen_Nein_CheckedChanged);
            // 
            // cb_Richtwert_Ja
            // 
            resources.ApplyResources(this.cb_Richtwert_Ja, "cb_Richtwert_Ja");
            this.cb_Richtwert_Ja.Name = "cb_Richtwert_Ja";
            this.cb_Richtwert_Ja.UseVisualStyleBackColor = true;
            this.cb_Richtwert_Ja.CheckedChanged += new System.EventHandler(this.cb_Richtwert_Ja_CheckedChanged);
            // 
            // cb_Richtwert_Nein
            // 
            resources.ApplyResources(this.cb_Richtwert_Nein, "cb_Richtwert_Nein");
            this.cb_Richtwert_Nein.Name = "cb_Richtwert_Nein";
            this.cb_Richtwert_Nein.UseVisualStyleBackColor = true;
            this.cb_Richtwert_Nein.CheckedChanged += new System.EventHandler(this.cb_Richtwert_Nein_CheckedChanged);
            // 
            // cb_sonst_Ja
            // 
            resources.ApplyResources(this.cb_sonst_Ja, "cb_sonst_Ja");
            this.cb_sonst_Ja.Name = "cb_sonst_Ja";
            this.cb_sonst_Ja.UseVisualStyleBackColor = true;
            this.cb_sonst_Ja.CheckedChanged += new System.EventHandler(this.cb_sonst_Ja_CheckedChanged);
            // 
            // cb_sonst_Nein
            // 
            resources.ApplyResources(this.cb_sonst_Nein, "cb_sonst_Nein");
            this.cb_sonst_Nein.Name = "cb_sonst_Nein";
            this.cb_sonst_Nein.UseVisualStyleBackColor = true;
            this.cb_sonst_Nein.CheckedChanged += new System.EventHandler(this.cb_sonst_Nein_CheckedChanged);
            // 
            // tb_Fangeinrichtungen
            // 
            resources.ApplyResources(this.tb_Fangeinrichtungen, "tb_Fangeinrichtungen");
            this.tb_Fangeinrichtungen.Name = "tb_Fangeinrichtungen";
            // 
            // tb_Ableitungen
            // 
            resources.ApplyResources(this.tb_Ableitungen, "tb_Ableitungen");
            this.tb_Ableitungen.Name = "tb_Ableitungen";
            // 
            // tb_Erdleitungen
            // 
            resources.ApplyResources(this.tb_Erdleitungen, "tb_Erdleitungen");
            this.tb_Erdleitungen.Name = "tb_Erdleitungen";
            // 
            // tb_Potentialausgleichsleitungen
            // 
            resources.ApplyResources(this.tb_Potentialausgleichsleitungen, "tb_Potentialausgleichsleitungen");
            this.tb_Potentialausgleichsleitungen.Name = "tb_Potentialausgleichsleitungen";
            // 
            // tb_Richtwert
            // 
            resources.ApplyResources(this.tb_Richtwert, "tb_Richtwert");
            this.tb_Richtwert.Name = "tb_Richtwert";
            // 
            // tb_sonst_bemerkung
            // 
            resources.ApplyResources(this.tb_sonst_bemerkung, "tb_sonst_bemerkung");
            this.tb_sonst_bemerkung.Name = "tb_sonst_bemerkung";
            // 
            // tb_sonst
            // 
            resources.ApplyResources(this.tb_sonst, "tb_sonst");
            this.tb_sonst.Name = "tb_sonst";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 2);
            this.label2.Name = "label2";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Messen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Messen";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox_Grundlagen_der_Pruefung.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Grundlagen_der_Pruefung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        public System.Windows.Forms.Label label_Allgemeines_Objekteigentümer_Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cb_Fangeinrichtungen;
        private System.Windows.Forms.CheckBox cb_Ableitungen;
        private System.Windows.Forms.CheckBox cb_Erdleitungen;
        private System.Windows.Forms.CheckBox cb_Potentialausgleichsleitungen;
        private System.Windows.Forms.CheckBox cb_Richtwert;
        private System.Windows.Forms.CheckBox cb_sonst;
        private System.Windows.Forms.CheckBox cb_Fangeinrichtungen_Ja;
        private System.Windows.Forms.CheckBox cb_Fangeinrichtungen_Nein;
        private System.Windows.Forms.CheckBox cb_Ableitungen_Ja;
        private System.Windows.Forms.CheckBox cb_Ableitungen_Nein;
        private System.Windows.Forms.CheckBox cb_Erdleitungen_Ja;
        private System.Windows.Forms.CheckBox cb_Erdleitungen_Nein;
        private System.Windows.Forms.CheckBox cb_Potentialausgleichsleitungen_Ja;
        private System.Windows.Forms.CheckBox cb_Potentialausgleichsleitungen_Nein;
        private System.Windows.Forms.CheckBox cb_Richtwert_Ja;
        private System.Windows.Forms.CheckBox cb_Richtwert_Nein;
        private System.Windows.Forms.CheckBox cb_sonst_Ja;
        private System.Windows.Forms.CheckBox cb_sonst_Nein;
        private System.Windows.Forms.TextBox tb_Fangeinrichtungen;
        private System.Windows.Forms.TextBox tb_Ableitungen;
        private System.Windows.Forms.TextBox tb_Erdleitungen;
        private System.Windows.Forms.TextBox tb_Potentialausgleichsleitungen;
        private System.Windows.Forms.TextBox tb_Richtwert;
        private System.Windows.Forms.TextBox tb_sonst_bemerkung;
        private System.Windows.Forms.TextBox tb_sonst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbGas0;
        private System.Windows.Forms.ComboBox cbGas1;
        private System.Windows.Forms.ComboBox cbGas2;
        private System.Windows.Forms.ComboBox cbWasser0;
        private System.Windows.Forms.ComboBox cbWasser1;
        private System.Windows.Forms.ComboBox cbWasser2;
        private System.Windows.Forms.ComboBox cbHeizung0;
        private System.Windows.Forms.ComboBox cbHeizung1;
        private System.Windows.Forms.ComboBox cbHeizung2;
        private System.Windows.Forms.ComboBox cbLueftung0;
        private System.Windows.Forms.ComboBox cbLueftung1;
        private System.Windows.Forms.ComboBox cbLueftung2;
    }
}
