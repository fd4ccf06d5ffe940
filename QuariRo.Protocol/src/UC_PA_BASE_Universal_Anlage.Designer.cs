namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Universal_Anlage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Universal_Anlage));
            this.tableLayoutPanel_Anlage_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Anlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Anlage_Anlage = new System.Windows.Forms.TableLayoutPanel();
            this.label_Anlage_Zählerstand = new System.Windows.Forms.Label();
            this.label_Anlage_Anlage = new System.Windows.Forms.Label();
            this.label_Anlage_Zählernummer = new System.Windows.Forms.Label();
            this.label_Anlage_EVU = new System.Windows.Forms.Label();
            this.textBox_Anlage_Zählerstand = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_Anlage = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_Zählernummer = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_EVU = new System.Windows.Forms.TextBox();
            this.label_Anlage_Netz = new System.Windows.Forms.Label();
            this.label_Anlage_Netzform = new System.Windows.Forms.Label();
            this.panel_Anlage_Netzgrößen = new System.Windows.Forms.Panel();
            this.textBox_Anlage_Netz_V = new System.Windows.Forms.TextBox();
            this.label_Anlage_Hz = new System.Windows.Forms.Label();
            this.label_Anlage_Volt = new System.Windows.Forms.Label();
            this.textBox_Anlage_Netz_Hz = new System.Windows.Forms.TextBox();
            this.panel_Anlage_Netzform = new System.Windows.Forms.Panel();
            this.label_Anlage_NetzForm_5 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_1 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_1 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_2 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_4 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_4 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_3 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_3 = new System.Windows.Forms.CheckBox();
            this.label_Anlage_NetzForm_2 = new System.Windows.Forms.Label();
            this.checkBox_Anlage_NetzForm_5 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel_Anlage_Main.SuspendLayout();
            this.groupBox_Anlage.SuspendLayout();
            this.tableLayoutPanel_Anlage_Anlage.SuspendLayout();
            this.panel_Anlage_Netzgrößen.SuspendLayout();
            this.panel_Anlage_Netzform.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Anlage_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Main, "tableLayoutPanel_Anlage_Main");
            this.tableLayoutPanel_Anlage_Main.Controls.Add(this.groupBox_Anlage, 0, 0);
            this.tableLayoutPanel_Anlage_Main.Name = "tableLayoutPanel_Anlage_Main";
            // 
            // groupBox_Anlage
            // 
            this.groupBox_Anlage.Controls.Add(this.tableLayoutPanel_Anlage_Anlage);
            resources.ApplyResources(this.groupBox_Anlage, "groupBox_Anlage");
            this.groupBox_Anlage.Name = "groupBox_Anlage";
            this.groupBox_Anlage.TabStop = false;
            // 
            // tableLayoutPanel_Anlage_Anlage
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Anlage, "tableLayoutPanel_Anlage_Anlage");
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Zählerstand, 1, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Anlage, 1, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Zählernummer, 1, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_EVU, 1, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Zählerstand, 2, 3);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Anlage, 2, 1);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_Zählernummer, 2, 2);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.textBox_Anlage_EVU, 2, 4);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Netz, 1, 6);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.label_Anlage_Netzform, 1, 7);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.panel_Anlage_Netzgrößen, 2, 6);
            this.tableLayoutPanel_Anlage_Anlage.Controls.Add(this.panel_Anlage_Netzform, 2, 7);
            this.tableLayoutPanel_Anlage_Anlage.Name = "tableLayoutPanel_Anlage_Anlage";
            // 
            // label_Anlage_Zählerstand
            // 
            resources.ApplyResources(this.label_Anlage_Zählerstand, "label_Anlage_Zählerstand");
            this.label_Anlage_Zählerstand.Name = "label_Anlage_Zählerstand";
            // 
            // label_Anlage_Anlage
            // 
            resources.ApplyResources(this.label_Anlage_Anlage, "label_Anlage_Anlage");
            this.label_Anlage_Anlage.Name = "label_Anlage_Anlage";
            // 
            // label_Anlage_Zählernummer
            // 
            resources.ApplyResources(this.label_Anlage_Zählernummer, "label_Anlage_Zählernummer");
            this.label_Anlage_Zählernummer.Name = "label_Anlage_Zählernummer";
            // 
            // label_Anlage_EVU
            // 
            resources.ApplyResources(this.label_Anlage_EVU, "label_Anlage_EVU");
            this.label_Anlage_EVU.Name = "label_Anlage_EVU";
            // 
            // textBox_Anlage_Zählerstand
            // 
            resources.ApplyResources(this.textBox_Anlage_Zählerstand, "textBox_Anlage_Zählerstand");
            this.textBox_Anlage_Zählerstand.Name = "textBox_Anlage_Zählerstand";
            // 
            // textBox_Anlage_Anlage
            // 
            resources.ApplyResources(this.textBox_Anlage_Anlage, "textBox_Anlage_Anlage");
            this.textBox_Anlage_Anlage.Name = "textBox_Anlage_Anlage";
            // 
            // textBox_Anlage_Zählernummer
            // 
            resources.ApplyResources(this.textBox_Anlage_Zählernummer, "textBox_Anlage_Zählernummer");
            this.textBox_Anlage_Zählernummer.Name = "textBox_Anlage_Zählernummer";
            // 
            // textBox_Anlage_EVU
            // 
            resources.ApplyResources(this.textBox_Anlage_EVU, "textBox_Anlage_EVU");
            this.textBox_Anlage_EVU.Name = "textBox_Anlage_EVU";
            // 
            // label_Anlage_Netz
            // 
            resources.ApplyResources(this.label_Anlage_Netz, "label_Anlage_Netz");
            this.label_Anlage_Netz.Name = "label_Anlage_Netz";
            // 
            // label_Anlage_Netzform
            // 
            resources.ApplyResources(this.label_Anlage_Netzform, "label_Anlage_Netzform");
            this.label_Anlage_Netzform.Name = "label_Anlage_Netzform";
            // 
            // panel_Anlage_Netzgrößen
            // 
            this.panel_Anlage_Netzgrößen.Controls.Add(this.textBox_Anlage_Netz_V);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.label_Anlage_Hz);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.label_Anlage_Volt);
            this.panel_Anlage_Netzgrößen.Controls.Add(this.textBox_Anlage_Netz_Hz);
            resources.ApplyResources(this.panel_Anlage_Netzgrößen, "panel_Anlage_Netzgrößen");
            this.panel_Anlage_Netzgrößen.Name = "panel_Anlage_Netzgrößen";
            // 
            // textBox_Anlage_Netz_V
            // 
            resources.ApplyResources(this.textBox_Anlage_Netz_V, "textBox_Anlage_Netz_V");
            this.textBox_Anlage_Netz_V.Name = "textBox_Anlage_Netz_V";
            // 
            // label_Anlage_Hz
            // 
            resources.ApplyResources(this.label_Anlage_Hz, "label_Anlage_Hz");
            this.label_Anlage_Hz.Name = "label_Anlage_Hz";
            // 
            // label_Anlage_Volt
            // 
            resources.ApplyResources(this.label_Anlage_Volt, "label_Anlage_Volt");
            this.label_Anlage_Volt.Name = "label_Anlage_Volt";
            // 
            // textBox_Anlage_Netz_Hz
            // 
            resources.ApplyResources(this.textBox_Anlage_Netz_Hz, "textBox_Anlage_Netz_Hz");
            this.textBox_Anlage_Netz_Hz.Name = "textBox_Anlage_Netz_Hz";
            // 
            // panel_Anlage_Netzform
            // 
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_5);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_1);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_1);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_2);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_4);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_4);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_3);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_3);
            this.panel_Anlage_Netzform.Controls.Add(this.label_Anlage_NetzForm_2);
            this.panel_Anlage_Netzform.Controls.Add(this.checkBox_Anlage_NetzForm_5);
            resources.ApplyResources(this.panel_Anlage_Netzform, "panel_Anlage_Netzform");
            this.panel_Anlage_Netzform.Name = "panel_Anlage_Netzform";
            // 
            // label_Anlage_NetzForm_5
            // 
            resources.ApplyResources(this.label_Anlage_NetzForm_5, "label_Anlage_NetzForm_5");
            this.label_Anlage_NetzForm_5.Name = "label_Anlage_NetzForm_5";
            // 
            // checkBox_Anlage_NetzForm_1
            // 
            resources.ApplyResources(this.checkBox_Anlage_NetzForm_1, "checkBox_Anlage_NetzForm_1");
            this.checkBox_Anlage_NetzForm_1.Name = "checkBox_Anlage_NetzForm_1";
            this.checkBox_Anlage_NetzForm_1.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_1
            // 
            resources.ApplyResources(this.label_Anlage_NetzForm_1, "label_Anlage_NetzForm_1");
            this.label_Anlage_NetzForm_1.Name = "label_Anlage_NetzForm_1";
            // 
            // checkBox_Anlage_NetzForm_2
            // 
            resources.ApplyResources(this.checkBox_Anlage_NetzForm_2, "checkBox_Anlage_NetzForm_2");
            this.checkBox_Anlage_NetzForm_2.Name = "checkBox_Anlage_NetzForm_2";
            this.checkBox_Anlage_NetzForm_2.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_4
            // 
            resources.ApplyResources(this.label_Anlage_NetzForm_4, "label_Anlage_NetzForm_4");
            this.label_Anlage_NetzForm_4.Name = "label_Anlage_NetzForm_4";
            // 
            // checkBox_Anlage_NetzForm_4
            // 
            resources.ApplyResources(this.checkBox_Anlage_NetzForm_4, "checkBox_Anlage_NetzForm_4");
            this.checkBox_Anlage_NetzForm_4.Name = "checkBox_Anlage_NetzForm_4";
            this.checkBox_Anlage_NetzForm_4.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_3
            // 
            resources.ApplyResources(this.label_Anlage_NetzForm_3, "label_Anlage_NetzForm_3");
            this.label_Anlage_NetzForm_3.Name = "label_Anlage_NetzForm_3";
            // 
            // checkBox_Anlage_NetzForm_3
            // 
            resources.ApplyResources(this.checkBox_Anlage_NetzForm_3, "checkBox_Anlage_NetzForm_3");
            this.checkBox_Anlage_NetzForm_3.Name = "checkBox_Anlage_NetzForm_3";
            this.checkBox_Anlage_NetzForm_3.UseVisualStyleBackColor = true;
            // 
            // label_Anlage_NetzForm_2
            // 
            resources.ApplyResources(this.label_Anlage_NetzForm_2, "label_Anlage_NetzForm_2");
            this.label_Anlage_NetzForm_2.Name = "label_Anlage_NetzForm_2";
            // 
            // checkBox_Anlage_NetzForm_5
            // 
            resources.ApplyResources(this.checkBox_Anlage_NetzForm_5, "checkBox_Anlage_NetzForm_5");
            this.checkBox_Anlage_NetzForm_5.Name = "checkBox_Anlage_NetzForm_5";
            this.checkBox_Anlage_NetzForm_5.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Anlage_Main);
            this.Name = "UC_PA_BASE_Universal_Anlage";
            this.tableLayoutPanel_Anlage_Main.ResumeLayout(false);
            this.groupBox_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Anlage.PerformLayout();
            this.panel_Anlage_Netzgrößen.ResumeLayout(false);
            this.panel_Anlage_Netzgrößen.PerformLayout();
            this.panel_Anlage_Netzform.ResumeLayout(false);
            this.panel_Anlage_Netzform.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
