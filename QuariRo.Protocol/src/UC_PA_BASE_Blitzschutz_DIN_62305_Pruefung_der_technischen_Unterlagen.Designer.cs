namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen));
            this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Pruefung_der_technischen_Unterlagen = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1_vollstaendig = new System.Windows.Forms.CheckBox();
            this.checkBox_Ordnung_Ja = new System.Windows.Forms.CheckBox();
            this.checkBox_Ordnung_Nein = new System.Windows.Forms.CheckBox();
            this.textBox_checkBox_Ordnung_Text = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.groupBox_Pruefung_der_technischen_Unterlagen.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Pruefung_der_technischen_Unterlagen, 0, 0);
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // groupBox_Pruefung_der_technischen_Unterlagen
            // 
            this.groupBox_Pruefung_der_technischen_Unterlagen.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox_Pruefung_der_technischen_Unterlagen, "groupBox_Pruefung_der_technischen_Unterlagen");
            this.groupBox_Pruefung_der_technischen_Unterlagen.Name = "groupBox_Pruefung_der_technischen_Unterlagen";
            this.groupBox_Pruefung_der_technischen_Unterlagen.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBox1_vollstaendig, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Ordnung_Ja, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Ordnung_Nein, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox_checkBox_Ordnung_Text, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBox1_vollstaendig
            // 
            resources.ApplyResources(this.checkBox1_vollstaendig, "checkBox1_vollstaendig");
            this.checkBox1_vollstaendig.Name = "checkBox1_vollstaendig";
            this.checkBox1_vollstaendig.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ordnung_Ja
            // 
            resources.ApplyResources(this.checkBox_Ordnung_Ja, "checkBox_Ordnung_Ja");
            this.checkBox_Ordnung_Ja.Name = "checkBox_Ordnung_Ja";
            this.checkBox_Ordnung_Ja.UseVisualStyleBackColor = true;
            this.checkBox_Ordnung_Ja.Click += new System.EventHandler(this.checkBox_Ordnung_Ja_Click);
            // 
            // checkBox_Ordnung_Nein
            // 
            resources.ApplyResources(this.checkBox_Ordnung_Nein, "checkBox_Ordnung_Nein");
            this.checkBox_Ordnung_Nein.Name = "checkBox_Ordnung_Nein";
            this.checkBox_Ordnung_Nein.UseVisualStyleBackColor = true;
            this.checkBox_Ordnung_Nein.Click += new System.EventHandler(this.checkBox_Ordnung_Nein_Click);
            // 
            // textBox_checkBox_Ordnung_Text
            // 
            resources.ApplyResources(this.textBox_checkBox_Ordnung_Text, "textBox_checkBox_Ordnung_Text");
            this.textBox_checkBox_Ordnung_Text.Name = "textBox_checkBox_Ordnung_Text";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Name = "label1";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Pruefung_der_technischen_Unterlagen";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.groupBox_Pruefung_der_technischen_Unterlagen.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Pruefung_der_technischen_Unterlagen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        public System.Windows.Forms.Label label_Allgemeines_Objekteigentümer_Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBox1_vollstaendig;
        private System.Windows.Forms.CheckBox checkBox_Ordnung_Ja;
        private System.Windows.Forms.CheckBox checkBox_Ordnung_Nein;
        private System.Windows.Forms.TextBox textBox_checkBox_Ordnung_Text;
        private System.Windows.Forms.Label label1;
    }
}
