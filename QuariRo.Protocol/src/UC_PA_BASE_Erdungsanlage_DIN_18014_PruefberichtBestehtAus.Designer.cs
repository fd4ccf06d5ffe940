namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus));
            this.tableLayoutPanel_Erdungsanlage_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Template = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Bodenbeschaffenheit = new System.Windows.Forms.TableLayoutPanel();
            this.label_Bodenbeschaffenheit = new System.Windows.Forms.Label();
            this.textBox_Bodenbeschaffenheit = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Erdungsanlage_Template.SuspendLayout();
            this.groupBox_Template.SuspendLayout();
            this.tableLayoutPanel_Bodenbeschaffenheit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Erdungsanlage_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erdungsanlage_Template, "tableLayoutPanel_Erdungsanlage_Template");
            this.tableLayoutPanel_Erdungsanlage_Template.Controls.Add(this.groupBox_Template, 0, 0);
            this.tableLayoutPanel_Erdungsanlage_Template.Name = "tableLayoutPanel_Erdungsanlage_Template";
            // 
            // groupBox_Template
            // 
            this.groupBox_Template.Controls.Add(this.tableLayoutPanel_Bodenbeschaffenheit);
            resources.ApplyResources(this.groupBox_Template, "groupBox_Template");
            this.groupBox_Template.Name = "groupBox_Template";
            this.groupBox_Template.TabStop = false;
            // 
            // tableLayoutPanel_Bodenbeschaffenheit
            // 
            resources.ApplyResources(this.tableLayoutPanel_Bodenbeschaffenheit, "tableLayoutPanel_Bodenbeschaffenheit");
            this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.label_Bodenbeschaffenheit, 0, 0);
            this.tableLayoutPanel_Bodenbeschaffenheit.Controls.Add(this.textBox_Bodenbeschaffenheit, 1, 0);
            this.tableLayoutPanel_Bodenbeschaffenheit.Name = "tableLayoutPanel_Bodenbeschaffenheit";
            // 
            // label_Bodenbeschaffenheit
            // 
            resources.ApplyResources(this.label_Bodenbeschaffenheit, "label_Bodenbeschaffenheit");
            this.label_Bodenbeschaffenheit.Name = "label_Bodenbeschaffenheit";
            // 
            // textBox_Bodenbeschaffenheit
            // 
            resources.ApplyResources(this.textBox_Bodenbeschaffenheit, "textBox_Bodenbeschaffenheit");
            this.textBox_Bodenbeschaffenheit.Name = "textBox_Bodenbeschaffenheit";
            // 
            // UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Erdungsanlage_Template);
            this.Name = "UC_PA_BASE_Erdungsanlage_DIN_18014_PruefberichtBestehtAus";
            this.tableLayoutPanel_Erdungsanlage_Template.ResumeLayout(false);
            this.groupBox_Template.ResumeLayout(false);
            this.tableLayoutPanel_Bodenbeschaffenheit.ResumeLayout(false);
            this.tableLayoutPanel_Bodenbeschaffenheit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erdungsanlage_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Bodenbeschaffenheit;
        private System.Windows.Forms.Label label_Bodenbeschaffenheit;
        private System.Windows.Forms.TextBox textBox_Bodenbeschaffenheit;
    }
}
