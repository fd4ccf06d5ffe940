namespace QuariRo.ETC
{
    partial class UC_Details_Maschine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Maschine));
            this.tableLayoutPanel_Maschine_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Maschine_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Maschine_Text = new System.Windows.Forms.TextBox();
            this.label_Maschine_Ident = new System.Windows.Forms.Label();
            this.label_Maschine_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Maschine_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Maschine = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Maschine_Charakteristik = new System.Windows.Forms.ComboBox();
            this.comboBox_Maschine_I_N = new System.Windows.Forms.ComboBox();
            this.comboBox_Maschine_Leiterart = new System.Windows.Forms.ComboBox();
            this.comboBox_Maschine_Leiteranzahl = new System.Windows.Forms.ComboBox();
            this.comboBox_Maschine_Querschnitt = new System.Windows.Forms.ComboBox();
            this.label_Maschine_Leiterart = new System.Windows.Forms.Label();
            this.label_Maschine_Leiteranzahl = new System.Windows.Forms.Label();
            this.label_Maschine_Leiterquerschnitt = new System.Windows.Forms.Label();
            this.label_Maschine_Charakteristik = new System.Windows.Forms.Label();
            this.label_Maschine_I_N = new System.Windows.Forms.Label();
            this.button_Maschine_Leiterart_Bearbeiten = new System.Windows.Forms.Button();
            this.button_Maschine_Leiteranzahl_Bearbeiten = new System.Windows.Forms.Button();
            this.button_Maschine_Leiterquerschnitt_Bearbeiten = new System.Windows.Forms.Button();
            this.button_Maschine_Nennstrom_Bearbeiten = new System.Windows.Forms.Button();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Maschine_Details.SuspendLayout();
            this.tableLayoutPanel_Maschine_Main.SuspendLayout();
            this.tableLayoutPanel_Maschine.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Maschine_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Maschine_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Maschine_Details, "tableLayoutPanel_Maschine_Details");
            this.tableLayoutPanel_Maschine_Details.Controls.Add(this.textBox_Maschine_Ident, 2, 0);
            this.tableLayoutPanel_Maschine_Details.Controls.Add(this.textBox_Maschine_Text, 2, 1);
            this.tableLayoutPanel_Maschine_Details.Controls.Add(this.label_Maschine_Ident, 1, 0);
            this.tableLayoutPanel_Maschine_Details.Controls.Add(this.label_Maschine_Text, 1, 1);
            this.tableLayoutPanel_Maschine_Details.Name = "tableLayoutPanel_Maschine_Details";
            // 
            // textBox_Maschine_Ident
            // 
            resources.ApplyResources(this.textBox_Maschine_Ident, "textBox_Maschine_Ident");
            this.textBox_Maschine_Ident.Name = "textBox_Maschine_Ident";
            this.textBox_Maschine_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Maschine_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Maschine_Text
            // 
            resources.ApplyResources(this.textBox_Maschine_Text, "textBox_Maschine_Text");
            this.textBox_Maschine_Text.Name = "textBox_Maschine_Text";
            this.textBox_Maschine_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Maschine_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Maschine_Ident
            // 
            resources.ApplyResources(this.label_Maschine_Ident, "label_Maschine_Ident");
            this.label_Maschine_Ident.Name = "label_Maschine_Ident";
            // 
            // label_Maschine_Text
            // 
            resources.ApplyResources(this.label_Maschine_Text, "label_Maschine_Text");
            this.label_Maschine_Text.Name = "label_Maschine_Text";
            // 
            // tableLayoutPanel_Maschine_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Maschine_Main, "tableLayoutPanel_Maschine_Main");
            this.tableLayoutPanel_Maschine_Main.Controls.Add(this.tableLayoutPanel_Maschine, 0, 1);
            this.tableLayoutPanel_Maschine_Main.Controls.Add(this.tableLayoutPanel_Maschine_Details, 0, 0);
            this.tableLayoutPanel_Maschine_Main.Name = "tableLayoutPanel_Maschine_Main";
            // 
            // tableLayoutPanel_Maschine
            // 
            resources.ApplyResources(this.tableLayoutPanel_Maschine, "tableLayoutPanel_Maschine");
            this.tableLayoutPanel_Maschine.Controls.Add(this.comboBox_Maschine_Charakteristik, 2, 3);
            this.tableLayoutPanel_Maschine.Controls.Add(this.comboBox_Maschine_I_N, 2, 4);
            this.tableLayoutPanel_Maschine.Controls.Add(this.comboBox_Maschine_Leiterart, 2, 0);
            this.tableLayoutPanel_Maschine.Controls.Add(this.comboBox_Maschine_Leiteranzahl, 2, 1);
            this.tableLayoutPanel_Maschine.Controls.Add(this.comboBox_Maschine_Querschnitt, 2, 2);
            this.tableLayoutPanel_Maschine.Controls.Add(this.label_Maschine_Leiterart, 1, 0);
            this.tableLayoutPanel_Maschine.Controls.Add(this.label_Maschine_Leiteranzahl, 1, 1);
            this.tableLayoutPanel_Maschine.Controls.Add(this.label_Maschine_Leiterquerschnitt, 1, 2);
            this.tableLayoutPanel_Maschine.Controls.Add(this.label_Maschine_Charakteristik, 1, 3);
            this.tableLayoutPanel_Maschine.Controls.Add(this.label_Maschine_I_N, 1, 4);
            this.tableLayoutPanel_Maschine.Controls.Add(this.button_Maschine_Leiterart_Bearbeiten, 3, 0);
            this.tableLayoutPanel_Maschine.Controls.Add(this.button_Maschine_Leiteranzahl_Bearbeiten, 3, 1);
            this.tableLayoutPanel_Maschine.Controls.Add(this.button_Maschine_Leiterquerschnitt_Bearbeiten, 3, 2);
            this.tableLayoutPanel_Maschine.Controls.Add(this.button_Maschine_Nennstrom_Bearbeiten, 3, 4);
            this.tableLayoutPanel_Maschine.Name = "tableLayoutPanel_Maschine";
            // 
            // comboBox_Maschine_Charakteristik
            // 
            resources.ApplyResources(this.comboBox_Maschine_Charakteristik, "comboBox_Maschine_Charakteristik");
            this.comboBox_Maschine_Charakteristik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maschine_Charakteristik.FormattingEnabled = true;
            this.comboBox_Maschine_Charakteristik.Name = "comboBox_Maschine_Charakteristik";
            this.comboBox_Maschine_Charakteristik.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maschine_Charakteristik_SelectedIndexChanged);
            this.comboBox_Maschine_Charakteristik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Maschine_Charakteristik_KeyPress);
            // 
            // comboBox_Maschine_I_N
            // 
            resources.ApplyResources(this.comboBox_Maschine_I_N, "comboBox_Maschine_I_N");
            this.comboBox_Maschine_I_N.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maschine_I_N.FormattingEnabled = true;
            this.comboBox_Maschine_I_N.Name = "comboBox_Maschine_I_N";
            this.comboBox_Maschine_I_N.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maschine_I_N_SelectedIndexChanged);
            this.comboBox_Maschine_I_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Maschine_I_N_KeyPress);
            // 
            // comboBox_Maschine_Leiterart
            // 
            resources.ApplyResources(this.comboBox_Maschine_Leiterart, "comboBox_Maschine_Leiterart");
            this.comboBox_Maschine_Leiterart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maschine_Leiterart.FormattingEnabled = true;
            this.comboBox_Maschine_Leiterart.Name = "comboBox_Maschine_Leiterart";
            this.comboBox_Maschine_Leiterart.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maschine_Leiterart_SelectedIndexChanged);
            this.comboBox_Maschine_Leiterart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Maschine_Leiterart_KeyPress);
            // 
            // comboBox_Maschine_Leiteranzahl
            // 
            resources.ApplyResources(this.comboBox_Maschine_Leiteranzahl, "comboBox_Maschine_Leiteranzahl");
            this.comboBox_Maschine_Leiteranzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maschine_Leiteranzahl.FormattingEnabled = true;
            this.comboBox_Maschine_Leiteranzahl.Name = "comboBox_Maschine_Leiteranzahl";
            this.comboBox_Maschine_Leiteranzahl.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maschine_Leiteranzahl_SelectedIndexChanged);
            this.comboBox_Maschine_Leiteranzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Maschine_Leiteranzahl_KeyPress);
            // 
            // comboBox_Maschine_Querschnitt
            // 
            resources.ApplyResources(this.comboBox_Maschine_Querschnitt, "comboBox_Maschine_Querschnitt");
            this.comboBox_Maschine_Querschnitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Maschine_Querschnitt.FormattingEnabled = true;
            this.comboBox_Maschine_Querschnitt.Name = "comboBox_Maschine_Querschnitt";
            this.comboBox_Maschine_Querschnitt.SelectedIndexChanged += new System.EventHandler(this.comboBox_Maschine_Querschnitt_SelectedIndexChanged);
            this.comboBox_Maschine_Querschnitt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Maschine_Querschnitt_KeyPress);
            // 
            // label_Maschine_Leiterart
            // 
            resources.ApplyResources(this.label_Maschine_Leiterart, "label_Maschine_Leiterart");
            this.label_Maschine_Leiterart.Name = "label_Maschine_Leiterart";
            // 
            // label_Maschine_Leiteranzahl
            // 
            resources.ApplyResources(this.label_Maschine_Leiteranzahl, "label_Maschine_Leiteranzahl");
            this.label_Maschine_Leiteranzahl.Name = "label_Maschine_Leiteranzahl";
            // 
            // label_Maschine_Leiterquerschnitt
            // 
            resources.ApplyResources(this.label_Maschine_Leiterquerschnitt, "label_Maschine_Leiterquerschnitt");
            this.label_Maschine_Leiterquerschnitt.Name = "label_Maschine_Leiterquerschnitt";
            // 
            // label_Maschine_Charakteristik
            // 
            resources.ApplyResources(this.label_Maschine_Charakteristik, "label_Maschine_Charakteristik");
            this.label_Maschine_Charakteristik.Name = "label_Maschine_Charakteristik";
            // 
            // label_Maschine_I_N
            // 
            resources.ApplyResources(this.label_Maschine_I_N, "label_Maschine_I_N");
            this.label_Maschine_I_N.Name = "label_Maschine_I_N";
            // 
            // button_Maschine_Leiterart_Bearbeiten
            // 
            resources.ApplyResources(this.button_Maschine_Leiterart_Bearbeiten, "button_Maschine_Leiterart_Bearbeiten");
            this.button_Maschine_Leiterart_Bearbeiten.Name = "button_Maschine_Leiterart_Bearbeiten";
            this.button_Maschine_Leiterart_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_Maschine_Leiterart_Bearbeiten.Click += new System.EventHandler(this.button_Maschine_Leiterart_Bearbeiten_Click);
            // 
            // button_Maschine_Leiteranzahl_Bearbeiten
            // 
            resources.ApplyResources(this.button_Maschine_Leiteranzahl_Bearbeiten, "button_Maschine_Leiteranzahl_Bearbeiten");
            this.button_Maschine_Leiteranzahl_Bearbeiten.Name = "button_Maschine_Leiteranzahl_Bearbeiten";
            this.button_Maschine_Leiteranzahl_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_Maschine_Leiteranzahl_Bearbeiten.Click += new System.EventHandler(this.button_Maschine_Leiteranzahl_Bearbeiten_Click);
            // 
            // button_Maschine_Leiterquerschnitt_Bearbeiten
            // 
            resources.ApplyResources(this.button_Maschine_Leiterquerschnitt_Bearbeiten, "button_Maschine_Leiterquerschnitt_Bearbeiten");
            this.button_Maschine_Leiterquerschnitt_Bearbeiten.Name = "button_Maschine_Leiterquerschnitt_Bearbeiten";
            this.button_Maschine_Leiterquerschnitt_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_Maschine_Leiterquerschnitt_Bearbeiten.Click += new System.EventHandler(this.button_Maschine_Leiterquerschnitt_Bearbeiten_Click);
            // 
            // button_Maschine_Nennstrom_Bearbeiten
            // 
            resources.ApplyResources(this.button_Maschine_Nennstrom_Bearbeiten, "button_Maschine_Nennstrom_Bearbeiten");
            this.button_Maschine_Nennstrom_Bearbeiten.Name = "button_Maschine_Nennstrom_Bearbeiten";
            this.button_Maschine_Nennstrom_Bearbeiten.UseVisualStyleBackColor = true;
            this.button_Maschine_Nennstrom_Bearbeiten.Click += new System.EventHandler(this.button_Maschine_Nennstrom_Bearbeiten_Click);
            // 
            // UC_Details_Maschine
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Maschine";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Maschine_Details.ResumeLayout(false);
            this.tableLayoutPanel_Maschine_Details.PerformLayout();
            this.tableLayoutPanel_Maschine_Main.ResumeLayout(false);
            this.tableLayoutPanel_Maschine.ResumeLayout(false);
            this.tableLayoutPanel_Maschine.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Maschine_Details;
        protected System.Windows.Forms.TextBox textBox_Maschine_Ident;
        protected System.Windows.Forms.TextBox textBox_Maschine_Text;
        private System.Windows.Forms.Label label_Maschine_Ident;
        private System.Windows.Forms.Label label_Maschine_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Maschine_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Maschine;
        private System.Windows.Forms.ComboBox comboBox_Maschine_Charakteristik;
        private System.Windows.Forms.ComboBox comboBox_Maschine_I_N;
        private System.Windows.Forms.ComboBox comboBox_Maschine_Leiterart;
        private System.Windows.Forms.ComboBox comboBox_Maschine_Leiteranzahl;
        private System.Windows.Forms.ComboBox comboBox_Maschine_Querschnitt;
        private System.Windows.Forms.Label label_Maschine_Leiterart;
        private System.Windows.Forms.Label label_Maschine_Leiteranzahl;
        private System.Windows.Forms.Label label_Maschine_Leiterquerschnitt;
        private System.Windows.Forms.Label label_Maschine_Charakteristik;
        private System.Windows.Forms.Label label_Maschine_I_N;
        private System.Windows.Forms.Button button_Maschine_Leiterart_Bearbeiten;
        private System.Windows.Forms.Button button_Maschine_Leiteranzahl_Bearbeiten;
        private System.Windows.Forms.Button button_Maschine_Leiterquerschnitt_Bearbeiten;
        private System.Windows.Forms.Button button_Maschine_Nennstrom_Bearbeiten;
    }
}
