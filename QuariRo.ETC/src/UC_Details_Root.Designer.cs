namespace QuariRo.ETC
{
    partial class UC_Details_Root
    {

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Root));
            this.tableLayoutPanel_Root_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Root_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Root_Text = new System.Windows.Forms.TextBox();
            this.label_Root_Ident = new System.Windows.Forms.Label();
            this.label_Root_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Root_Main = new System.Windows.Forms.TableLayoutPanel();
            groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Root_Details.SuspendLayout();
            this.tableLayoutPanel_Root_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Root_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Root_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Root_Details, "tableLayoutPanel_Root_Details");
            this.tableLayoutPanel_Root_Details.Controls.Add(this.textBox_Root_Ident, 2, 0);
            this.tableLayoutPanel_Root_Details.Controls.Add(this.textBox_Root_Text, 2, 1);
            this.tableLayoutPanel_Root_Details.Controls.Add(this.label_Root_Ident, 1, 0);
            this.tableLayoutPanel_Root_Details.Controls.Add(this.label_Root_Text, 1, 1);
            this.tableLayoutPanel_Root_Details.Name = "tableLayoutPanel_Root_Details";
            // 
            // textBox_Root_Ident
            // 
            resources.ApplyResources(this.textBox_Root_Ident, "textBox_Root_Ident");
            this.textBox_Root_Ident.Name = "textBox_Root_Ident";
            // 
            // textBox_Root_Text
            // 
            resources.ApplyResources(this.textBox_Root_Text, "textBox_Root_Text");
            this.textBox_Root_Text.Name = "textBox_Root_Text";
            // 
            // label_Root_Ident
            // 
            resources.ApplyResources(this.label_Root_Ident, "label_Root_Ident");
            this.label_Root_Ident.Name = "label_Root_Ident";
            // 
            // label_Root_Text
            // 
            resources.ApplyResources(this.label_Root_Text, "label_Root_Text");
            this.label_Root_Text.Name = "label_Root_Text";
            // 
            // tableLayoutPanel_Root_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Root_Main, "tableLayoutPanel_Root_Main");
            this.tableLayoutPanel_Root_Main.Controls.Add(this.tableLayoutPanel_Root_Details, 0, 0);
            this.tableLayoutPanel_Root_Main.Name = "tableLayoutPanel_Root_Main";
            // 
            // UC_Details_Root
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Root";
            groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Root_Details.ResumeLayout(false);
            this.tableLayoutPanel_Root_Details.PerformLayout();
            this.tableLayoutPanel_Root_Main.ResumeLayout(false);
            this.ResumeLayout(false);
	
		}
		#endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Root_Details;
        protected System.Windows.Forms.TextBox textBox_Root_Ident;
        protected System.Windows.Forms.TextBox textBox_Root_Text;
        private System.Windows.Forms.Label label_Root_Ident;
        private System.Windows.Forms.Label label_Root_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Root_Main;
    }
}
