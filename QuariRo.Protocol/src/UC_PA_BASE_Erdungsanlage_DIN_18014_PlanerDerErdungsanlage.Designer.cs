namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage));
            this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_PlanerDerErdungsanlage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_EigentuemerDesGebaeudes = new System.Windows.Forms.TableLayoutPanel();
            this.label_PlanerDerErdungsanlage_Strasse = new System.Windows.Forms.Label();
            this.label_PlanerDerErdungsanlage_PlzOrt = new System.Windows.Forms.Label();
            this.textBox_PlanerDerErdungsanlage_PlzOrt = new System.Windows.Forms.TextBox();
            this.label_PlanerDerErdungsanlage_Name = new System.Windows.Forms.Label();
            this.textBox_PlanerDerErdungsanlage_Name = new System.Windows.Forms.TextBox();
            this.textBox_PlanerDerErdungsanlage_Strasse = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
            this.groupBox_PlanerDerErdungsanlage.SuspendLayout();
            this.tableLayoutPanel_EigentuemerDesGebaeudes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Erdungsanlage_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
            this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_PlanerDerErdungsanlage, 0, 0);
            this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
            // 
            // groupBox_PlanerDerErdungsanlage
            // 
            this.groupBox_PlanerDerErdungsanlage.Controls.Add(this.tableLayoutPanel_EigentuemerDesGebaeudes);
            resources.ApplyResources(this.groupBox_PlanerDerErdungsanlage, "groupBox_PlanerDerErdungsanlage");
            this.groupBox_PlanerDerErdungsanlage.Name = "groupBox_PlanerDerErdungsanlage";
            this.groupBox_PlanerDerErdungsanlage.TabStop = false;
            // 
            // tableLayoutPanel_EigentuemerDesGebaeudes
            // 
            resources.ApplyResources(this.tableLayoutPanel_EigentuemerDesGebaeudes, "tableLayoutPanel_EigentuemerDesGebaeudes");
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_PlanerDerErdungsanlage_Strasse, 0, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_PlanerDerErdungsanlage_PlzOrt, 0, 2);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_PlanerDerErdungsanlage_PlzOrt, 1, 2);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.label_PlanerDerErdungsanlage_Name, 0, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_PlanerDerErdungsanlage_Name, 1, 0);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Controls.Add(this.textBox_PlanerDerErdungsanlage_Strasse, 1, 1);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.Name = "tableLayoutPanel_EigentuemerDesGebaeudes";
            // 
            // label_PlanerDerErdungsanlage_Strasse
            // 
            resources.ApplyResources(this.label_PlanerDerErdungsanlage_Strasse, "label_PlanerDerErdungsanlage_Strasse");
            this.label_PlanerDerErdungsanlage_Strasse.Name = "label_PlanerDerErdungsanlage_Strasse";
            // 
            // label_PlanerDerErdungsanlage_PlzOrt
            // 
            resources.ApplyResources(this.label_PlanerDerErdungsanlage_PlzOrt, "label_PlanerDerErdungsanlage_PlzOrt");
            this.label_PlanerDerErdungsanlage_PlzOrt.Name = "label_PlanerDerErdungsanlage_PlzOrt";
            // 
            // textBox_PlanerDerErdungsanlage_PlzOrt
            // 
            resources.ApplyResources(this.textBox_PlanerDerErdungsanlage_PlzOrt, "textBox_PlanerDerErdungsanlage_PlzOrt");
            this.textBox_PlanerDerErdungsanlage_PlzOrt.Name = "textBox_PlanerDerErdungsanlage_PlzOrt";
            // 
            // label_PlanerDerErdungsanlage_Name
            // 
            resources.ApplyResources(this.label_PlanerDerErdungsanlage_Name, "label_PlanerDerErdungsanlage_Name");
            this.label_PlanerDerErdungsanlage_Name.Name = "label_PlanerDerErdungsanlage_Name";
            // 
            // textBox_PlanerDerErdungsanlage_Name
            // 
            resources.ApplyResources(this.textBox_PlanerDerErdungsanlage_Name, "textBox_PlanerDerErdungsanlage_Name");
            this.textBox_PlanerDerErdungsanlage_Name.Name = "textBox_PlanerDerErdungsanlage_Name";
            // 
            // textBox_PlanerDerErdungsanlage_Strasse
            // 
            resources.ApplyResources(this.textBox_PlanerDerErdungsanlage_Strasse, "textBox_PlanerDerErdungsanlage_Strasse");
            this.textBox_PlanerDerErdungsanlage_Strasse.Name = "textBox_PlanerDerErdungsanlage_Strasse";
            // 
            // UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
            this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_PlanerDerErdungsanlage";
            this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
            this.groupBox_PlanerDerErdungsanlage.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.ResumeLayout(false);
            this.tableLayoutPanel_EigentuemerDesGebaeudes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_PlanerDerErdungsanlage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EigentuemerDesGebaeudes;
        private System.Windows.Forms.Label label_PlanerDerErdungsanlage_Strasse;
        private System.Windows.Forms.Label label_PlanerDerErdungsanlage_PlzOrt;
        private System.Windows.Forms.TextBox textBox_PlanerDerErdungsanlage_PlzOrt;
        private System.Windows.Forms.Label label_PlanerDerErdungsanlage_Name;
        private System.Windows.Forms.TextBox textBox_PlanerDerErdungsanlage_Name;
        private System.Windows.Forms.TextBox textBox_PlanerDerErdungsanlage_Strasse;
    }
}
