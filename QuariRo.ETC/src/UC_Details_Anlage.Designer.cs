namespace QuariRo.ETC
{
    partial class UC_Details_Anlage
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
                // components stays null unless the designer adds container-owned components, so
                // the check is needed.
                components.Dispose();
            }
            // Base disposal also releases the child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Anlage));
            this.tableLayoutPanel_Anlage_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Anlage_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Anlage_Text = new System.Windows.Forms.TextBox();
            this.label_Anlage_Ident = new System.Windows.Forms.Label();
            this.label_Anlage_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Anlage_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Anlage_Details.SuspendLayout();
            this.tableLayoutPanel_Anlage_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Anlage_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Anlage_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Details, "tableLayoutPanel_Anlage_Details");
            this.tableLayoutPanel_Anlage_Details.Controls.Add(this.textBox_Anlage_Ident, 2, 0);
            this.tableLayoutPanel_Anlage_Details.Controls.Add(this.textBox_Anlage_Text, 2, 1);
            this.tableLayoutPanel_Anlage_Details.Controls.Add(this.label_Anlage_Ident, 1, 0);
            this.tableLayoutPanel_Anlage_Details.Controls.Add(this.label_Anlage_Text, 1, 1);
            this.tableLayoutPanel_Anlage_Details.Name = "tableLayoutPanel_Anlage_Details";
            // 
            // textBox_Anlage_Ident
            // 
            resources.ApplyResources(this.textBox_Anlage_Ident, "textBox_Anlage_Ident");
            this.textBox_Anlage_Ident.Name = "textBox_Anlage_Ident";
            this.textBox_Anlage_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Anlage_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Anlage_Text
            // 
            resources.ApplyResources(this.textBox_Anlage_Text, "textBox_Anlage_Text");
            this.textBox_Anlage_Text.Name = "textBox_Anlage_Text";
            this.textBox_Anlage_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Anlage_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Anlage_Ident
            // 
            resources.ApplyResources(this.label_Anlage_Ident, "label_Anlage_Ident");
            this.label_Anlage_Ident.Name = "label_Anlage_Ident";
            // 
            // label_Anlage_Text
            // 
            resources.ApplyResources(this.label_Anlage_Text, "label_Anlage_Text");
            this.label_Anlage_Text.Name = "label_Anlage_Text";
            // 
            // tableLayoutPanel_Anlage_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Anlage_Main, "tableLayoutPanel_Anlage_Main");
            this.tableLayoutPanel_Anlage_Main.Controls.Add(this.tableLayoutPanel_Anlage_Details, 0, 0);
            this.tableLayoutPanel_Anlage_Main.Name = "tableLayoutPanel_Anlage_Main";
            // 
            // UC_Details_Anlage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Anlage";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Details.ResumeLayout(false);
            this.tableLayoutPanel_Anlage_Details.PerformLayout();
            this.tableLayoutPanel_Anlage_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Details;
        /// <summary>
        /// Protected so derived panels can reach the two editable boxes; layout and labels stay
        /// private.
        /// </summary>
        protected System.Windows.Forms.TextBox textBox_Anlage_Ident;
        protected System.Windows.Forms.TextBox textBox_Anlage_Text;
        private System.Windows.Forms.Label label_Anlage_Ident;
        private System.Windows.Forms.Label label_Anlage_Text;
        /// <summary>
        /// Nested in the inherited group box, whose layout is suspended and resumed around these
        /// additions.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Anlage_Main;
    }
}
