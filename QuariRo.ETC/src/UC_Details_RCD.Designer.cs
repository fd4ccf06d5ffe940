namespace QuariRo.ETC
{
    partial class UC_Details_RCD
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_RCD));
            this.tableLayoutPanel_RCD = new System.Windows.Forms.TableLayoutPanel();
            this.label_RCD_TYP = new System.Windows.Forms.Label();
            this.comboBox_RCD_Type = new System.Windows.Forms.ComboBox();
            this.label_RCD_I_d_N = new System.Windows.Forms.Label();
            this.comboBox_RCD_I_d_N = new System.Windows.Forms.ComboBox();
            this.label_RCD_I_N = new System.Windows.Forms.Label();
            this.comboBox_RCD_I_N = new System.Windows.Forms.ComboBox();
            this.label_RCD_Charakteristik = new System.Windows.Forms.Label();
            this.comboBox_RCD_Charakteristik = new System.Windows.Forms.ComboBox();
            this.button_RCD_Nennfehlerstrom_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_RCD_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_RCD_Ident = new System.Windows.Forms.TextBox();
            this.textBox_RCD_Text = new System.Windows.Forms.TextBox();
            this.label_RCD_Ident = new System.Windows.Forms.Label();
            this.label_RCD_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_RCD_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_RCD.SuspendLayout();
            this.tableLayoutPanel_RCD_Details.SuspendLayout();
            this.tableLayoutPanel_RCD_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_RCD_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_RCD
            // 
            resources.ApplyResources(this.tableLayoutPanel_RCD, "tableLayoutPanel_RCD");
            this.tableLayoutPanel_RCD.Controls.Add(this.label_RCD_TYP, 1, 1);
            this.tableLayoutPanel_RCD.Controls.Add(this.comboBox_RCD_Type, 2, 1);
            this.tableLayoutPanel_RCD.Controls.Add(this.label_RCD_I_d_N, 1, 2);
            this.tableLayoutPanel_RCD.Controls.Add(this.comboBox_RCD_I_d_N, 2, 2);
            this.tableLayoutPanel_RCD.Controls.Add(this.label_RCD_I_N, 1, 3);
            this.tableLayoutPanel_RCD.Controls.Add(this.comboBox_RCD_I_N, 2, 3);
            this.tableLayoutPanel_RCD.Controls.Add(this.label_RCD_Charakteristik, 1, 0);
            this.tableLayoutPanel_RCD.Controls.Add(this.comboBox_RCD_Charakteristik, 2, 0);
            this.tableLayoutPanel_RCD.Controls.Add(this.button_RCD_Nennfehlerstrom_bearbeiten, 3, 2);
            this.tableLayoutPanel_RCD.Name = "tableLayoutPanel_RCD";
            // 
            // label_RCD_TYP
            // 
            resources.ApplyResources(this.label_RCD_TYP, "label_RCD_TYP");
            this.label_RCD_TYP.Name = "label_RCD_TYP";
            // 
            // comboBox_RCD_Type
            // 
            resources.ApplyResources(this.comboBox_RCD_Type, "comboBox_RCD_Type");
            this.comboBox_RCD_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_Type.FormattingEnabled = true;
            this.comboBox_RCD_Type.Name = "comboBox_RCD_Type";
            this.comboBox_RCD_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_RCD_Type_SelectedIndexChanged);
            this.comboBox_RCD_Type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RCD_Type_KeyPress);
            // 
            // label_RCD_I_d_N
            // 
            resources.ApplyResources(this.label_RCD_I_d_N, "label_RCD_I_d_N");
            this.label_RCD_I_d_N.Name = "label_RCD_I_d_N";
            // 
            // comboBox_RCD_I_d_N
            // 
            resources.ApplyResources(this.comboBox_RCD_I_d_N, "comboBox_RCD_I_d_N");
            this.comboBox_RCD_I_d_N.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_I_d_N.FormattingEnabled = true;
            this.comboBox_RCD_I_d_N.Name = "comboBox_RCD_I_d_N";
            this.comboBox_RCD_I_d_N.SelectedIndexChanged += new System.EventHandler(this.comboBox_RCD_I_d_N_SelectedIndexChanged);
            this.comboBox_RCD_I_d_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RCD_I_d_N_KeyPress);
            // 
            // label_RCD_I_N
            // 
            resources.ApplyResources(this.label_RCD_I_N, "label_RCD_I_N");
            this.label_RCD_I_N.Name = "label_RCD_I_N";
            // 
            // comboBox_RCD_I_N
            // 
            resources.ApplyResources(this.comboBox_RCD_I_N, "comboBox_RCD_I_N");
            this.comboBox_RCD_I_N.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_I_N.FormattingEnabled = true;
            this.comboBox_RCD_I_N.Name = "comboBox_RCD_I_N";
            this.comboBox_RCD_I_N.SelectedIndexChanged += new System.EventHandler(this.comboBox_RCD_I_N_SelectedIndexChanged);
            this.comboBox_RCD_I_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RCD_I_N_KeyPress);
            // 
            // label_RCD_Charakteristik
            // 
            resources.ApplyResources(this.label_RCD_Charakteristik, "label_RCD_Charakteristik");
            this.label_RCD_Charakteristik.Name = "label_RCD_Charakteristik";
            // 
            // comboBox_RCD_Charakteristik
            // 
            resources.ApplyResources(this.comboBox_RCD_Charakteristik, "comboBox_RCD_Charakteristik");
            this.comboBox_RCD_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RCD_Charakteristik.FormattingEnabled = true;
            this.comboBox_RCD_Charakteristik.Name = "comboBox_RCD_Charakteristik";
            this.comboBox_RCD_Charakteristik.SelectedIndexChanged += new System.EventHandler(this.comboBox_RCD_Charakteristik_SelectedIndexChanged);
            this.comboBox_RCD_Charakteristik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RCD_Charakteristik_KeyPress);
            // 
            // button_RCD_Nennfehlerstrom_bearbeiten
            // 
            resources.ApplyResources(this.button_RCD_Nennfehlerstrom_bearbeiten, "button_RCD_Nennfehlerstrom_bearbeiten");
            this.button_RCD_Nennfehlerstrom_bearbeiten.Name = "button_RCD_Nennfehlerstrom_bearbeiten";
            this.button_RCD_Nennfehlerstrom_bearbeiten.UseVisualStyleBackColor = true;
            this.button_RCD_Nennfehlerstrom_bearbeiten.Click += new System.EventHandler(this.button_RCD_Nennfehlerstrom_bearbeiten_Click);
            // 
            // tableLayoutPanel_RCD_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_RCD_Details, "tableLayoutPanel_RCD_Details");
            this.tableLayoutPanel_RCD_Details.Controls.Add(this.textBox_RCD_Ident, 2, 0);
            this.tableLayoutPanel_RCD_Details.Controls.Add(this.textBox_RCD_Text, 2, 1);
            this.tableLayoutPanel_RCD_Details.Controls.Add(this.label_RCD_Ident, 1, 0);
            this.tableLayoutPanel_RCD_Details.Controls.Add(this.label_RCD_Text, 1, 1);
            this.tableLayoutPanel_RCD_Details.Name = "tableLayoutPanel_RCD_Details";
            // 
            // textBox_RCD_Ident
            // 
            resources.ApplyResources(this.textBox_RCD_Ident, "textBox_RCD_Ident");
            this.textBox_RCD_Ident.Name = "textBox_RCD_Ident";
            this.textBox_RCD_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_RCD_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_RCD_Text
            // 
            resources.ApplyResources(this.textBox_RCD_Text, "textBox_RCD_Text");
            this.textBox_RCD_Text.Name = "textBox_RCD_Text";
            this.textBox_RCD_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_RCD_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_RCD_Ident
            // 
            resources.ApplyResources(this.label_RCD_Ident, "label_RCD_Ident");
            this.label_RCD_Ident.Name = "label_RCD_Ident";
            // 
            // label_RCD_Text
            // 
            resources.ApplyResources(this.label_RCD_Text, "label_RCD_Text");
            this.label_RCD_Text.Name = "label_RCD_Text";
            // 
            // tableLayoutPanel_RCD_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_RCD_Main, "tableLayoutPanel_RCD_Main");
            this.tableLayoutPanel_RCD_Main.Controls.Add(this.tableLayoutPanel_RCD, 0, 1);
            this.tableLayoutPanel_RCD_Main.Controls.Add(this.tableLayoutPanel_RCD_Details, 0, 0);
            this.tableLayoutPanel_RCD_Main.Name = "tableLayoutPanel_RCD_Main";
            // 
            // UC_Details_RCD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_RCD";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_RCD.ResumeLayout(false);
            this.tableLayoutPanel_RCD.PerformLayout();
            this.tableLayoutPanel_RCD_Details.ResumeLayout(false);
            this.tableLayoutPanel_RCD_Details.PerformLayout();
            this.tableLayoutPanel_RCD_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_RCD;
        private System.Windows.Forms.Label label_RCD_TYP;
        private System.Windows.Forms.ComboBox comboBox_RCD_Type;
        private System.Windows.Forms.Label label_RCD_I_d_N;
        private System.Windows.Forms.ComboBox comboBox_RCD_I_d_N;
        private System.Windows.Forms.Label label_RCD_I_N;
        private System.Windows.Forms.ComboBox comboBox_RCD_I_N;
        private System.Windows.Forms.Label label_RCD_Charakteristik;
        private System.Windows.Forms.ComboBox comboBox_RCD_Charakteristik;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_RCD_Details;
        protected System.Windows.Forms.TextBox textBox_RCD_Ident;
        protected System.Windows.Forms.TextBox textBox_RCD_Text;
        private System.Windows.Forms.Label label_RCD_Ident;
        private System.Windows.Forms.Label label_RCD_Text;
        private System.Windows.Forms.Button button_RCD_Nennfehlerstrom_bearbeiten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_RCD_Main;
    }
}
