namespace QuariRo.Import
{
    partial class ImportDateiGerät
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDateiGerät));
            this.label_Überschrift = new System.Windows.Forms.Label();
            this.checkBox_Spaltenüberschriften = new System.Windows.Forms.CheckBox();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Importieren = new System.Windows.Forms.Button();
            this.button_Example = new System.Windows.Forms.Button();
            this.label_Spalte_14 = new System.Windows.Forms.Label();
            this.label_Spalte_11 = new System.Windows.Forms.Label();
            this.label_Spalte_10 = new System.Windows.Forms.Label();
            this.label_Spalte_09 = new System.Windows.Forms.Label();
            this.label_Spalte_08 = new System.Windows.Forms.Label();
            this.label_Spalte_07 = new System.Windows.Forms.Label();
            this.label_Spalte_06 = new System.Windows.Forms.Label();
            this.label_Spalte_05 = new System.Windows.Forms.Label();
            this.label_Spalte_04 = new System.Windows.Forms.Label();
            this.label_Spalte_03 = new System.Windows.Forms.Label();
            this.label_Spalte_17 = new System.Windows.Forms.Label();
            this.label_Spalte_16 = new System.Windows.Forms.Label();
            this.label_Spalte_15 = new System.Windows.Forms.Label();
            this.label_Spalte_13 = new System.Windows.Forms.Label();
            this.label_Spalte_12 = new System.Windows.Forms.Label();
            this.label_Spalte_02 = new System.Windows.Forms.Label();
            this.label_Spalte_01 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // label_Überschrift
            // 
            resources.ApplyResources(this.label_Überschrift, "label_Überschrift");
            this.label_Überschrift.Name = "label_Überschrift";
            // 
            // checkBox_Spaltenüberschriften
            // 
            resources.ApplyResources(this.checkBox_Spaltenüberschriften, "checkBox_Spaltenüberschriften");
            this.checkBox_Spaltenüberschriften.Checked = true;
            this.checkBox_Spaltenüberschriften.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Spaltenüberschriften.Name = "checkBox_Spaltenüberschriften";
            this.checkBox_Spaltenüberschriften.UseVisualStyleBackColor = true;
            // 
            // button_Abbrechen
            // 
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Importieren
            // 
            resources.ApplyResources(this.button_Importieren, "button_Importieren");
            this.button_Importieren.Name = "button_Importieren";
            this.button_Importieren.UseVisualStyleBackColor = true;
            this.button_Importieren.Click += new System.EventHandler(this.button_Importieren_Click);
            // 
            // button_Example
            // 
            resources.ApplyResources(this.button_Example, "button_Example");
            this.button_Example.Name = "button_Example";
            this.button_Example.UseVisualStyleBackColor = true;
            this.button_Example.Click += new System.EventHandler(this.button_Example_Click);
            // 
            // label_Spalte_14
            // 
            resources.ApplyResources(this.label_Spalte_14, "label_Spalte_14");
            this.label_Spalte_14.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_14.Name = "label_Spalte_14";
            // 
            // label_Spalte_11
            // 
            resources.ApplyResources(this.label_Spalte_11, "label_Spalte_11");
            this.label_Spalte_11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_11.Name = "label_Spalte_11";
            // 
            // label_Spalte_10
            // 
            resources.ApplyResources(this.label_Spalte_10, "label_Spalte_10");
            this.label_Spalte_10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_10.Name = "label_Spalte_10";
            // 
            // label_Spalte_09
            // 
            resources.ApplyResources(this.label_Spalte_09, "label_Spalte_09");
            this.label_Spalte_09.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_09.Name = "label_Spalte_09";
            // 
            // label_Spalte_08
            // 
            resources.ApplyResources(this.label_Spalte_08, "label_Spalte_08");
            this.label_Spalte_08.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_08.Name = "label_Spalte_08";
            // 
            // label_Spalte_07
            // 
            resources.ApplyResources(this.label_Spalte_07, "label_Spalte_07");
            this.label_Spalte_07.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_07.Name = "label_Spalte_07";
            // 
            // label_Spalte_06
            // 
            resources.ApplyResources(this.label_Spalte_06, "label_Spalte_06");
            this.label_Spalte_06.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_06.Name = "label_Spalte_06";
            // 
            // label_Spalte_05
            // 
            resources.ApplyResources(this.label_Spalte_05, "label_Spalte_05");
            this.label_Spalte_05.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_05.Name = "label_Spalte_05";
            // 
            // label_Spalte_04
            // 
            resources.ApplyResources(this.label_Spalte_04, "label_Spalte_04");
            this.label_Spalte_04.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_04.Name = "label_Spalte_04";
            // 
            // label_Spalte_03
            // 
            resources.ApplyResources(this.label_Spalte_03, "label_Spalte_03");
            this.label_Spalte_03.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_03.Name = "label_Spalte_03";
            // 
            // label_Spalte_17
            // 
            resources.ApplyResources(this.label_Spalte_17, "label_Spalte_17");
            this.label_Spalte_17.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_17.Name = "label_Spalte_17";
            // 
            // label_Spalte_16
            // 
            resources.ApplyResources(this.label_Spalte_16, "label_Spalte_16");
            this.label_Spalte_16.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_16.Name = "label_Spalte_16";
            // 
            // label_Spalte_15
            // 
            resources.ApplyResources(this.label_Spalte_15, "label_Spalte_15");
            this.label_Spalte_15.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_15.Name = "label_Spalte_15";
            // 
            // label_Spalte_13
            // 
            resources.ApplyResources(this.label_Spalte_13, "label_Spalte_13");
            this.label_Spalte_13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_13.Name = "label_Spalte_13";
            // 
            // label_Spalte_12
            // 
            resources.ApplyResources(this.label_Spalte_12, "label_Spalte_12");
            this.label_Spalte_12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_12.Name = "label_Spalte_12";
            // 
            // label_Spalte_02
            // 
            resources.ApplyResources(this.label_Spalte_02, "label_Spalte_02");
            this.label_Spalte_02.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_02.Name = "label_Spalte_02";
            // 
            // label_Spalte_01
            // 
            resources.ApplyResources(this.label_Spalte_01, "label_Spalte_01");
            this.label_Spalte_01.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_01.Name = "label_Spalte_01";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_01, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_02, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_03, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_04, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_05, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_06, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_07, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_08, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_09, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_10, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_11, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_13, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_15, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_14, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_17, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_16, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_12, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ImportDateiGerät
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button_Example);
            this.Controls.Add(this.label_Überschrift);
            this.Controls.Add(this.button_Importieren);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.checkBox_Spaltenüberschriften);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ImportDateiGerät";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDatei_FormClosing);
            this.Load += new System.EventHandler(this.ImportDatei_Load);
            this.Controls.SetChildIndex(this.checkBox_Spaltenüberschriften, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.button_Importieren, 0);
            this.Controls.SetChildIndex(this.label_Überschrift, 0);
            this.Controls.SetChildIndex(this.button_Example, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Überschrift;
        private System.Windows.Forms.CheckBox checkBox_Spaltenüberschriften;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Importieren;
        private System.Windows.Forms.Button button_Example;
        private System.Windows.Forms.Label label_Spalte_14;
        private System.Windows.Forms.Label label_Spalte_11;
        private System.Windows.Forms.Label label_Spalte_10;
        private System.Windows.Forms.Label label_Spalte_09;
        private System.Windows.Forms.Label label_Spalte_08;
        private System.Windows.Forms.Label label_Spalte_07;
        private System.Windows.Forms.Label label_Spalte_06;
        private System.Windows.Forms.Label label_Spalte_05;
        private System.Windows.Forms.Label label_Spalte_04;
        private System.Windows.Forms.Label label_Spalte_03;
        private System.Windows.Forms.Label label_Spalte_17;
        private System.Windows.Forms.Label label_Spalte_16;
        private System.Windows.Forms.Label label_Spalte_15;
        private System.Windows.Forms.Label label_Spalte_13;
        private System.Windows.Forms.Label label_Spalte_12;
        private System.Windows.Forms.Label label_Spalte_02;
        private System.Windows.Forms.Label label_Spalte_01;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
