namespace QuariRo.ETC
{
    partial class UC_Details_Erder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Erder));
            this.tableLayoutPanel_Erder_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Erder_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Erder_Text = new System.Windows.Forms.TextBox();
            this.label_Erder_Ident = new System.Windows.Forms.Label();
            this.label_Erder_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Erder_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Erder_Details.SuspendLayout();
            this.tableLayoutPanel_Erder_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Erder_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Erder_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erder_Details, "tableLayoutPanel_Erder_Details");
            this.tableLayoutPanel_Erder_Details.Controls.Add(this.textBox_Erder_Ident, 2, 0);
            this.tableLayoutPanel_Erder_Details.Controls.Add(this.textBox_Erder_Text, 2, 1);
            this.tableLayoutPanel_Erder_Details.Controls.Add(this.label_Erder_Ident, 1, 0);
            this.tableLayoutPanel_Erder_Details.Controls.Add(this.label_Erder_Text, 1, 1);
            this.tableLayoutPanel_Erder_Details.Name = "tableLayoutPanel_Erder_Details";
            // 
            // textBox_Erder_Ident
            // 
            resources.ApplyResources(this.textBox_Erder_Ident, "textBox_Erder_Ident");
            this.textBox_Erder_Ident.Name = "textBox_Erder_Ident";
            this.textBox_Erder_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Erder_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Erder_Text
            // 
            resources.ApplyResources(this.textBox_Erder_Text, "textBox_Erder_Text");
            this.textBox_Erder_Text.Name = "textBox_Erder_Text";
            this.textBox_Erder_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Erder_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Erder_Ident
            // 
            resources.ApplyResources(this.label_Erder_Ident, "label_Erder_Ident");
            this.label_Erder_Ident.Name = "label_Erder_Ident";
            // 
            // label_Erder_Text
            // 
            resources.ApplyResources(this.label_Erder_Text, "label_Erder_Text");
            this.label_Erder_Text.Name = "label_Erder_Text";
            // 
            // tableLayoutPanel_Erder_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Erder_Main, "tableLayoutPanel_Erder_Main");
            this.tableLayoutPanel_Erder_Main.Controls.Add(this.tableLayoutPanel_Erder_Details, 0, 0);
            this.tableLayoutPanel_Erder_Main.Name = "tableLayoutPanel_Erder_Main";
            // 
            // UC_Details_Erder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Erder";
            this.Load += new System.EventHandler(this.UC_Details_Erder_Load);
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Erder_Details.ResumeLayout(false);
            this.tableLayoutPanel_Erder_Details.PerformLayout();
            this.tableLayoutPanel_Erder_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erder_Details;
        protected System.Windows.Forms.TextBox textBox_Erder_Ident;
        protected System.Windows.Forms.TextBox textBox_Erder_Text;
        private System.Windows.Forms.Label label_Erder_Ident;
        private System.Windows.Forms.Label label_Erder_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Erder_Main;
    }
}
