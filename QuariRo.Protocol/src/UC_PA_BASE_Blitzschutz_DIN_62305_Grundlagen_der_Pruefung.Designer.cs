namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Grundlagen_der_Pruefung = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_ZweckDerDokumentation = new System.Windows.Forms.TableLayoutPanel();
            this.label_Grundlagen_der_Pruefung_Schutzklasse = new System.Windows.Forms.Label();
            this.label_Grundlagen_der_Pruefung_Blitzschutznormen = new System.Windows.Forms.Label();
            this.textBox_Grundlagen_der_Pruefung_Beschreibung = new System.Windows.Forms.TextBox();
            this.label_Grundlagen_der_Pruefung_Beschreibung = new System.Windows.Forms.Label();
            this.checkBox_DIN_EN_62305_3_2011_10 = new System.Windows.Forms.CheckBox();
            this.checkBox_VDE_0185_305_3_2006_10 = new System.Windows.Forms.CheckBox();
            this.checkBox_VDE_0185_305_3_Beiblaetter_1_5 = new System.Windows.Forms.CheckBox();
            this.checkBox_VDE_0185_305_4_2011_10 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIN_V_VDE_V_0185_3_2002_11 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIN_V_VDE_V_0185_4_2002_11 = new System.Windows.Forms.CheckBox();
            this.checkBox_TGL = new System.Windows.Forms.CheckBox();
            this.checkBox_DIN_VDE_0185_1_1982_11 = new System.Windows.Forms.CheckBox();
            this.checkBox_DIN_VDE_0185_2_1982_11 = new System.Windows.Forms.CheckBox();
            this.checkBox_Schutzklasse1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Schutzklasse2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Schutzklasse3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Schutzklasse4 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_Grundlagen_der_Pruefung.SuspendLayout();
            this.tableLayoutPanel_ZweckDerDokumentation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox_Grundlagen_der_Pruefung, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox_Grundlagen_der_Pruefung
            // 
            resources.ApplyResources(this.groupBox_Grundlagen_der_Pruefung, "groupBox_Grundlagen_der_Pruefung");
            this.groupBox_Grundlagen_der_Pruefung.Controls.Add(this.tableLayoutPanel_ZweckDerDokumentation);
            this.groupBox_Grundlagen_der_Pruefung.Name = "groupBox_Grundlagen_der_Pruefung";
            this.groupBox_Grundlagen_der_Pruefung.TabStop = false;
            // 
            // tableLayoutPanel_ZweckDerDokumentation
            // 
            resources.ApplyResources(this.tableLayoutPanel_ZweckDerDokumentation, "tableLayoutPanel_ZweckDerDokumentation");
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Grundlagen_der_Pruefung_Schutzklasse, 0, 7);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Grundlagen_der_Pruefung_Blitzschutznormen, 0, 2);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.textBox_Grundlagen_der_Pruefung_Beschreibung, 1, 1);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.label_Grundlagen_der_Pruefung_Beschreibung, 0, 0);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_DIN_EN_62305_3_2011_10, 1, 3);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_VDE_0185_305_3_2006_10, 1, 4);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_VDE_0185_305_3_Beiblaetter_1_5, 1, 5);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_VDE_0185_305_4_2011_10, 1, 6);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_DIN_V_VDE_V_0185_3_2002_11, 2, 3);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_DIN_V_VDE_V_0185_4_2002_11, 2, 4);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_TGL, 2, 5);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_DIN_VDE_0185_1_1982_11, 3, 3);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_DIN_VDE_0185_2_1982_11, 3, 4);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Schutzklasse1, 1, 8);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Schutzklasse2, 2, 8);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Schutzklasse3, 3, 8);
            this.tableLayoutPanel_ZweckDerDokumentation.Controls.Add(this.checkBox_Schutzklasse4, 1, 9);
            this.tableLayoutPanel_ZweckDerDokumentation.Name = "tableLayoutPanel_ZweckDerDokumentation";
            // 
            // label_Grundlagen_der_Pruefung_Schutzklasse
            // 
            resources.ApplyResources(this.label_Grundlagen_der_Pruefung_Schutzklasse, "label_Grundlagen_der_Pruefung_Schutzklasse");
            this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.label_Grundlagen_der_Pruefung_Schutzklasse, 2);
            this.label_Grundlagen_der_Pruefung_Schutzklasse.Name = "label_Grundlagen_der_Pruefung_Schutzklasse";
            // 
            // label_Grundlagen_der_Pruefung_Blitzschutznormen
            // 
            resources.ApplyResources(this.label_Grundlagen_der_Pruefung_Blitzschutznormen, "label_Grundlagen_der_Pruefung_Blitzschutznormen");
            this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.label_Grundlagen_der_Pruefung_Blitzschutznormen, 4);
            this.label_Grundlagen_der_Pruefung_Blitzschutznormen.Name = "label_Grundlagen_der_Pruefung_Blitzschutznormen";
            // 
            // textBox_Grundlagen_der_Pruefung_Beschreibung
            // 
            this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.textBox_Grundlagen_der_Pruefung_Beschreibung, 3);
            resources.ApplyResources(this.textBox_Grundlagen_der_Pruefung_Beschreibung, "textBox_Grundlagen_der_Pruefung_Beschreibung");
            this.textBox_Grundlagen_der_Pruefung_Beschreibung.Name = "textBox_Grundlagen_der_Pruefung_Beschreibung";
            // 
            // label_Grundlagen_der_Pruefung_Beschreibung
            // 
            resources.ApplyResources(this.label_Grundlagen_der_Pruefung_Beschreibung, "label_Grundlagen_der_Pruefung_Beschreibung");
            this.tableLayoutPanel_ZweckDerDokumentation.SetColumnSpan(this.label_Grundlagen_der_Pruefung_Beschreibung, 2);
            this.label_Grundlagen_der_Pruefung_Beschreibung.Name = "label_Grundlagen_der_Pruefung_Beschreibung";
            // 
            // checkBox_DIN_EN_62305_3_2011_10
            // 
            resources.ApplyResources(this.checkBox_DIN_EN_62305_3_2011_10, "checkBox_DIN_EN_62305_3_2011_10");
            this.checkBox_DIN_EN_62305_3_2011_10.Name = "checkBox_DIN_EN_62305_3_2011_10";
            this.checkBox_DIN_EN_62305_3_2011_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_VDE_0185_305_3_2006_10
            // 
            resources.ApplyResources(this.checkBox_VDE_0185_305_3_2006_10, "checkBox_VDE_0185_305_3_2006_10");
            this.checkBox_VDE_0185_305_3_2006_10.Name = "checkBox_VDE_0185_305_3_2006_10";
            this.checkBox_VDE_0185_305_3_2006_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_VDE_0185_305_3_Beiblaetter_1_5
            // 
            resources.ApplyResources(this.checkBox_VDE_0185_305_3_Beiblaetter_1_5, "checkBox_VDE_0185_305_3_Beiblaetter_1_5");
            this.checkBox_VDE_0185_305_3_Beiblaetter_1_5.Name = "checkBox_VDE_0185_305_3_Beiblaetter_1_5";
            this.checkBox_VDE_0185_305_3_Beiblaetter_1_5.UseVisualStyleBackColor = true;
            // 
            // checkBox_VDE_0185_305_4_2011_10
            // 
            resources.ApplyResources(this.checkBox_VDE_0185_305_4_2011_10, "checkBox_VDE_0185_305_4_2011_10");
            this.checkBox_VDE_0185_305_4_2011_10.Name = "checkBox_VDE_0185_305_4_2011_10";
            this.checkBox_VDE_0185_305_4_2011_10.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIN_V_VDE_V_0185_3_2002_11
            // 
            resources.ApplyResources(this.checkBox_DIN_V_VDE_V_0185_3_2002_11, "checkBox_DIN_V_VDE_V_0185_3_2002_11");
            this.checkBox_DIN_V_VDE_V_0185_3_2002_11.Name = "checkBox_DIN_V_VDE_V_0185_3_2002_11";
            this.checkBox_DIN_V_VDE_V_0185_3_2002_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIN_V_VDE_V_0185_4_2002_11
            // 
            resources.ApplyResources(this.checkBox_DIN_V_VDE_V_0185_4_2002_11, "checkBox_DIN_V_VDE_V_0185_4_2002_11");
            this.checkBox_DIN_V_VDE_V_0185_4_2002_11.Name = "checkBox_DIN_V_VDE_V_0185_4_2002_11";
            this.checkBox_DIN_V_VDE_V_0185_4_2002_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_TGL
            // 
            resources.ApplyResources(this.checkBox_TGL, "checkBox_TGL");
            this.checkBox_TGL.Name = "checkBox_TGL";
            this.checkBox_TGL.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIN_VDE_0185_1_1982_11
            // 
            resources.ApplyResources(this.checkBox_DIN_VDE_0185_1_1982_11, "checkBox_DIN_VDE_0185_1_1982_11");
            this.checkBox_DIN_VDE_0185_1_1982_11.Name = "checkBox_DIN_VDE_0185_1_1982_11";
            this.checkBox_DIN_VDE_0185_1_1982_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_DIN_VDE_0185_2_1982_11
            // 
            resources.ApplyResources(this.checkBox_DIN_VDE_0185_2_1982_11, "checkBox_DIN_VDE_0185_2_1982_11");
            this.checkBox_DIN_VDE_0185_2_1982_11.Name = "checkBox_DIN_VDE_0185_2_1982_11";
            this.checkBox_DIN_VDE_0185_2_1982_11.UseVisualStyleBackColor = true;
            // 
            // checkBox_Schutzklasse1
            // 
            resources.ApplyResources(this.checkBox_Schutzklasse1, "checkBox_Schutzklasse1");
            this.checkBox_Schutzklasse1.Name = "checkBox_Schutzklasse1";
            this.checkBox_Schutzklasse1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Schutzklasse2
            // 
            resources.ApplyResources(this.checkBox_Schutzklasse2, "checkBox_Schutzklasse2");
            this.checkBox_Schutzklasse2.Name = "checkBox_Schutzklasse2";
            this.checkBox_Schutzklasse2.UseVisualStyleBackColor = true;
            // 
            // checkBox_Schutzklasse3
            // 
            resources.ApplyResources(this.checkBox_Schutzklasse3, "checkBox_Schutzklasse3");
            this.checkBox_Schutzklasse3.Name = "checkBox_Schutzklasse3";
            this.checkBox_Schutzklasse3.UseVisualStyleBackColor = true;
            // 
            // checkBox_Schutzklasse4
            // 
            resources.ApplyResources(this.checkBox_Schutzklasse4, "checkBox_Schutzklasse4");
            this.checkBox_Schutzklasse4.Name = "checkBox_Schutzklasse4";
            this.checkBox_Schutzklasse4.UseVisualStyleBackColor = true;
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Grundlagen_der_Pruefung";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox_Grundlagen_der_Pruefung.ResumeLayout(false);
            this.groupBox_Grundlagen_der_Pruefung.PerformLayout();
            this.tableLayoutPanel_ZweckDerDokumentation.ResumeLayout(false);
            this.tableLayoutPanel_ZweckDerDokumentation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label label_Allgemeines_Objekteigentümer_Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox_Grundlagen_der_Pruefung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_ZweckDerDokumentation;
        private System.Windows.Forms.Label label_Grundlagen_der_Pruefung_Schutzklasse;
        private System.Windows.Forms.Label label_Grundlagen_der_Pruefung_Blitzschutznormen;
        private System.Windows.Forms.TextBox textBox_Grundlagen_der_Pruefung_Beschreibung;
        private System.Windows.Forms.Label label_Grundlagen_der_Pruefung_Beschreibung;
        private System.Windows.Forms.CheckBox checkBox_DIN_EN_62305_3_2011_10;
        private System.Windows.Forms.CheckBox checkBox_VDE_0185_305_3_2006_10;
        private System.Windows.Forms.CheckBox checkBox_VDE_0185_305_3_Beiblaetter_1_5;
        private System.Windows.Forms.CheckBox checkBox_VDE_0185_305_4_2011_10;
        private System.Windows.Forms.CheckBox checkBox_DIN_V_VDE_V_0185_3_2002_11;
        private System.Windows.Forms.CheckBox checkBox_DIN_V_VDE_V_0185_4_2002_11;
        private System.Windows.Forms.CheckBox checkBox_TGL;
        private System.Windows.Forms.CheckBox checkBox_DIN_VDE_0185_1_1982_11;
        private System.Windows.Forms.CheckBox checkBox_DIN_VDE_0185_2_1982_11;
        private System.Windows.Forms.CheckBox checkBox_Schutzklasse1;
        private System.Windows.Forms.CheckBox checkBox_Schutzklasse2;
        private System.Windows.Forms.CheckBox checkBox_Schutzklasse3;
        private System.Windows.Forms.CheckBox checkBox_Schutzklasse4;
    }
}
