namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage));
            this.tableLayoutPanel_Erdungsanlage = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_ErrichterDerErdungsanlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
            this.label_ErrichterDerErdungsanlage_PlzOrt = new System.Windows.Forms.Label();
            this.label_ErrichterDerErdungsanlage_Strasse = new System.Windows.Forms.Label();
            this.label_ErrichterDerErdungsanlage_Firma = new System.Windows.Forms.Label();
            this.label_ErrichterDerErdungsanlage_Name = new System.Windows.Forms.Label();
            this.textBox_ErrichterDerErdungsanlage_Name = new System.Windows.Forms.TextBox();
            this.label_ErrichterDerErdungsanlage_Fachbetrieb = new System.Windows.Forms.Label();
            this.textBox_ErrichterDerErdungsanlage_Fachbetrieb = new System.Windows.Forms.TextBox();
            this.textBox_ErrichterDerErdungsanlage_Firma = new System.Windows.Forms.TextBox();
            this.textBox_ErrichterDerErdungsanlage_Strasse = new System.Windows.Forms.TextBox();
            this.textBox_ErrichterDerErdungsanlage_PlzOrt = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Erdungsanlage.SuspendLayout();
            this.groupBox_ErrichterDerErdungsanlage.SuspendLayout();
            this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Erdungsanlage
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage, "tableLayoutPanel_Erdungsanlage");
            this.tableLayoutPanel_Erdungsanlage.Controls.Add(this.groupBox_ErrichterDerErdungsanlage, 0, 0);
            this.tableLayoutPanel_Erdungsanlage.Name = "tableLayoutPanel_Erdungsanlage";
            // 
            // groupBox_ErrichterDerErdungsanlage
            // 
            this.groupBox_ErrichterDerErdungsanlage.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
            resources.ApplyResources(this.groupBox_ErrichterDerErdungsanlage, "groupBox_ErrichterDerErdungsanlage");
            this.groupBox_ErrichterDerErdungsanlage.Name = "groupBox_ErrichterDerErdungsanlage";
            this.groupBox_ErrichterDerErdungsanlage.TabStop = false;
            // 
            // tableLayoutPanel_EigentuemerDesGebaeudes
            // 
            resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_ErrichterDerErdungsanlage_PlzOrt, 0, 4);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_ErrichterDerErdungsanlage_Strasse, 0, 3);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_ErrichterDerErdungsanlage_Firma, 0, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_ErrichterDerErdungsanlage_Name, 0, 2);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_ErrichterDerErdungsanlage_Name, 1, 2);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_ErrichterDerErdungsanlage_Fachbetrieb, 0, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_ErrichterDerErdungsanlage_Fachbetrieb, 1, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_ErrichterDerErdungsanlage_Firma, 1, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_ErrichterDerErdungsanlage_Strasse, 1, 3);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_ErrichterDerErdungsanlage_PlzOrt, 1, 4);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
            // 
            // label_ErrichterDerErdungsanlage_PlzOrt
            // 
            resources.ApplyResources(this.label_ErrichterDerErdungsanlage_PlzOrt, "label_ErrichterDerErdungsanlage_PlzOrt");
            this.label_ErrichterDerErdungsanlage_PlzOrt.Name = "label_ErrichterDerErdungsanlage_PlzOrt";
            // 
            // label_ErrichterDerErdungsanlage_Strasse
            // 
            resources.ApplyResources(this.label_ErrichterDerErdungsanlage_Strasse, "label_ErrichterDerErdungsanlage_Strasse");
            this.label_ErrichterDerErdungsanlage_Strasse.Name = "label_ErrichterDerErdungsanlage_Strasse";
            // 
            // label_ErrichterDerErdungsanlage_Firma
            // 
            resources.ApplyResources(this.label_ErrichterDerErdungsanlage_Firma, "label_ErrichterDerErdungsanlage_Firma");
            this.label_ErrichterDerErdungsanlage_Firma.Name = "label_ErrichterDerErdungsanlage_Firma";
            // 
            // label_ErrichterDerErdungsanlage_Name
            // 
            resources.ApplyResources(this.label_ErrichterDerErdungsanlage_Name, "label_ErrichterDerErdungsanlage_Name");
            this.label_ErrichterDerErdungsanlage_Name.Name = "label_ErrichterDerErdungsanlage_Name";
            // 
            // textBox_ErrichterDerErdungsanlage_Name
            // 
            resources.ApplyResources(this.textBox_ErrichterDerErdungsanlage_Name, "textBox_ErrichterDerErdungsanlage_Name");
            this.textBox_ErrichterDerErdungsanlage_Name.Name = "textBox_ErrichterDerErdungsanlage_Name";
            // 
            // label_ErrichterDerErdungsanlage_Fachbetrieb
            // 
            resources.ApplyResources(this.label_ErrichterDerErdungsanlage_Fachbetrieb, "label_ErrichterDerErdungsanlage_Fachbetrieb");
            this.label_ErrichterDerErdungsanlage_Fachbetrieb.Name = "label_ErrichterDerErdungsanlage_Fachbetrieb";
            // 
            // textBox_ErrichterDerErdungsanlage_Fachbetrieb
            // 
            resources.ApplyResources(this.textBox_ErrichterDerErdungsanlage_Fachbetrieb, "textBox_ErrichterDerErdungsanlage_Fachbetrieb");
            this.textBox_ErrichterDerErdungsanlage_Fachbetrieb.Name = "textBox_ErrichterDerErdungsanlage_Fachbetrieb";
            // 
            // textBox_ErrichterDerErdungsanlage_Firma
            // 
            resources.ApplyResources(this.textBox_ErrichterDerErdungsanlage_Firma, "textBox_ErrichterDerErdungsanlage_Firma");
            this.textBox_ErrichterDerErdungsanlage_Firma.Name = "textBox_ErrichterDerErdungsanlage_Firma";
            // 
            // textBox_ErrichterDerErdungsanlage_Strasse
            // 
            resources.ApplyResources(this.textBox_ErrichterDerErdungsanlage_Strasse, "textBox_ErrichterDerErdungsanlage_Strasse");
            this.textBox_ErrichterDerErdungsanlage_Strasse.Name = "textBox_ErrichterDerErdungsanlage_Strasse";
            // 
            // textBox_ErrichterDerErdungsanlage_PlzOrt
            // 
            resources.ApplyResources(this.textBox_ErrichterDerErdungsanlage_PlzOrt, "textBox_ErrichterDerErdungsanlage_PlzOrt");
            this.textBox_ErrichterDerErdungsanlage_PlzOrt.Name = "textBox_ErrichterDerErdungsanlage_PlzOrt";
            // 
            // UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Erdungsanlage);
            this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_ErrichterDerErdungsanlage";
            this.tableLayoutPanel_Erdungsanlage.ResumeLayout(false);
            this.groupBox_ErrichterDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ErrichterDerErdungsanlage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
        private System.Windows.Forms.Label label_ErrichterDerErdungsanlage_PlzOrt;
        private System.Windows.Forms.Label label_ErrichterDerErdungsanlage_Strasse;
        private System.Windows.Forms.Label label_ErrichterDerErdungsanlage_Firma;
        private System.Windows.Forms.Label label_ErrichterDerErdungsanlage_Name;
        private System.Windows.Forms.TextBox textBox_ErrichterDerErdungsanlage_Name;
        private System.Windows.Forms.Label label_ErrichterDerErdungsanlage_Fachbetrieb;
        private System.Windows.Forms.TextBox textBox_ErrichterDerErdungsanlage_Fachbetrieb;
        private System.Windows.Forms.TextBox textBox_ErrichterDerErdungsanlage_Firma;
        private System.Windows.Forms.TextBox textBox_ErrichterDerErdungsanlage_Strasse;
        private System.Windows.Forms.TextBox textBox_ErrichterDerErdungsanlage_PlzOrt;
    }
}
