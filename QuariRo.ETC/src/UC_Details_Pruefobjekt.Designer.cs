namespace QuariRo.ETC
{
    partial class UC_Details_Pruefobjekt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Pruefobjekt));
            this.tableLayoutPanel_Pruefobjekt_Main = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Pruefobjekt_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Pruefobjekt_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Text = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Typ = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Hersteller = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Seriennummer = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Bemerkung = new System.Windows.Forms.TextBox();
            this.label_Pruefobjekt_Ident = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Text = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Typ = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Hersteller = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Seriennummer = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Bemerkung = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Costcenter = new System.Windows.Forms.Label();
            this.label_Pruefobjekt_Department = new System.Windows.Forms.Label();
            this.textBox_Pruefobjekt_Costcenter = new System.Windows.Forms.TextBox();
            this.textBox_Pruefobjekt_Department = new System.Windows.Forms.TextBox();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Pruefobjekt_Main.SuspendLayout();
            this.tableLayoutPanel_Pruefobjekt_Details.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Pruefobjekt_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Pruefobjekt_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Pruefobjekt_Main, "tableLayoutPanel_Pruefobjekt_Main");
            this.tableLayoutPanel_Pruefobjekt_Main.Controls.Add(this.tableLayoutPanel_Pruefobjekt_Details, 0, 0);
            this.tableLayoutPanel_Pruefobjekt_Main.Name = "tableLayoutPanel_Pruefobjekt_Main";
            // 
            // tableLayoutPanel_Pruefobjekt_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Pruefobjekt_Details, "tableLayoutPanel_Pruefobjekt_Details");
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Ident, 2, 0);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Text, 2, 1);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Typ, 2, 2);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Hersteller, 2, 3);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Seriennummer, 2, 4);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Bemerkung, 2, 7);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Ident, 1, 0);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Text, 1, 1);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Typ, 1, 2);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Hersteller, 1, 3);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Seriennummer, 1, 4);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Bemerkung, 1, 7);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Costcenter, 1, 5);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.label_Pruefobjekt_Department, 1, 6);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Costcenter, 2, 5);
            this.tableLayoutPanel_Pruefobjekt_Details.Controls.Add(this.textBox_Pruefobjekt_Department, 2, 6);
            this.tableLayoutPanel_Pruefobjekt_Details.Name = "tableLayoutPanel_Pruefobjekt_Details";
            // 
            // textBox_Pruefobjekt_Ident
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Ident, "textBox_Pruefobjekt_Ident");
            this.textBox_Pruefobjekt_Ident.Name = "textBox_Pruefobjekt_Ident";
            this.textBox_Pruefobjekt_Ident.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Ident_TextChanged);
            this.textBox_Pruefobjekt_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Ident_KeyPress);
            // 
            // textBox_Pruefobjekt_Text
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Text, "textBox_Pruefobjekt_Text");
            this.textBox_Pruefobjekt_Text.Name = "textBox_Pruefobjekt_Text";
            this.textBox_Pruefobjekt_Text.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Text_TextChanged);
            this.textBox_Pruefobjekt_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Text_KeyPress);
            // 
            // textBox_Pruefobjekt_Typ
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Typ, "textBox_Pruefobjekt_Typ");
            this.textBox_Pruefobjekt_Typ.Name = "textBox_Pruefobjekt_Typ";
            this.textBox_Pruefobjekt_Typ.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Typ_TextChanged);
            this.textBox_Pruefobjekt_Typ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Typ_KeyPress);
            // 
            // textBox_Pruefobjekt_Hersteller
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Hersteller, "textBox_Pruefobjekt_Hersteller");
            this.textBox_Pruefobjekt_Hersteller.Name = "textBox_Pruefobjekt_Hersteller";
            this.textBox_Pruefobjekt_Hersteller.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Hersteller_TextChanged);
            this.textBox_Pruefobjekt_Hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Hersteller_KeyPress);
            // 
            // textBox_Pruefobjekt_Seriennummer
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Seriennummer, "textBox_Pruefobjekt_Seriennummer");
            this.textBox_Pruefobjekt_Seriennummer.Name = "textBox_Pruefobjekt_Seriennummer";
            this.textBox_Pruefobjekt_Seriennummer.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Seriennummer_TextChanged);
            this.textBox_Pruefobjekt_Seriennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Seriennummer_KeyPress);
            // 
            // textBox_Pruefobjekt_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Bemerkung, "textBox_Pruefobjekt_Bemerkung");
            this.textBox_Pruefobjekt_Bemerkung.Name = "textBox_Pruefobjekt_Bemerkung";
            this.textBox_Pruefobjekt_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Bemerkung_TextChanged);
            this.textBox_Pruefobjekt_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Bemerkung_KeyPress);
            // 
            // label_Pruefobjekt_Ident
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Ident, "label_Pruefobjekt_Ident");
            this.label_Pruefobjekt_Ident.Name = "label_Pruefobjekt_Ident";
            // 
            // label_Pruefobjekt_Text
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Text, "label_Pruefobjekt_Text");
            this.label_Pruefobjekt_Text.Name = "label_Pruefobjekt_Text";
            // 
            // label_Pruefobjekt_Typ
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Typ, "label_Pruefobjekt_Typ");
            this.label_Pruefobjekt_Typ.Name = "label_Pruefobjekt_Typ";
            // 
            // label_Pruefobjekt_Hersteller
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Hersteller, "label_Pruefobjekt_Hersteller");
            this.label_Pruefobjekt_Hersteller.Name = "label_Pruefobjekt_Hersteller";
            // 
            // label_Pruefobjekt_Seriennummer
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Seriennummer, "label_Pruefobjekt_Seriennummer");
            this.label_Pruefobjekt_Seriennummer.Name = "label_Pruefobjekt_Seriennummer";
            // 
            // label_Pruefobjekt_Bemerkung
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Bemerkung, "label_Pruefobjekt_Bemerkung");
            this.label_Pruefobjekt_Bemerkung.Name = "label_Pruefobjekt_Bemerkung";
            // 
            // label_Pruefobjekt_Costcenter
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Costcenter, "label_Pruefobjekt_Costcenter");
            this.label_Pruefobjekt_Costcenter.Name = "label_Pruefobjekt_Costcenter";
            // 
            // label_Pruefobjekt_Department
            // 
            resources.ApplyResources(this.label_Pruefobjekt_Department, "label_Pruefobjekt_Department");
            this.label_Pruefobjekt_Department.Name = "label_Pruefobjekt_Department";
            // 
            // textBox_Pruefobjekt_Costcenter
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Costcenter, "textBox_Pruefobjekt_Costcenter");
            this.textBox_Pruefobjekt_Costcenter.Name = "textBox_Pruefobjekt_Costcenter";
            this.textBox_Pruefobjekt_Costcenter.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Costcenter_TextChanged);
            this.textBox_Pruefobjekt_Costcenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Costcenter_KeyPress);
            // 
            // textBox_Pruefobjekt_Department
            // 
            resources.ApplyResources(this.textBox_Pruefobjekt_Department, "textBox_Pruefobjekt_Department");
            this.textBox_Pruefobjekt_Department.Name = "textBox_Pruefobjekt_Department";
            this.textBox_Pruefobjekt_Department.TextChanged += new System.EventHandler(this.textBox_Pruefobjekt_Department_TextChanged);
            this.textBox_Pruefobjekt_Department.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pruefobjekt_Department_KeyPress);
            // 
            // UC_Details_Pruefobjekt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Pruefobjekt";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Pruefobjekt_Main.ResumeLayout(false);
            this.tableLayoutPanel_Pruefobjekt_Details.ResumeLayout(false);
            this.tableLayoutPanel_Pruefobjekt_Details.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Pruefobjekt_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Pruefobjekt_Details;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Ident;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Text;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Typ;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Hersteller;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Seriennummer;
        protected System.Windows.Forms.TextBox textBox_Pruefobjekt_Bemerkung;
        private System.Windows.Forms.Label label_Pruefobjekt_Ident;
        private System.Windows.Forms.Label label_Pruefobjekt_Text;
        private System.Windows.Forms.Label label_Pruefobjekt_Typ;
        private System.Windows.Forms.Label label_Pruefobjekt_Hersteller;
        private System.Windows.Forms.Label label_Pruefobjekt_Seriennummer;
        private System.Windows.Forms.Label label_Pruefobjekt_Bemerkung;
        private System.Windows.Forms.Label label_Pruefobjekt_Costcenter;
        private System.Windows.Forms.Label label_Pruefobjekt_Department;
        private System.Windows.Forms.TextBox textBox_Pruefobjekt_Costcenter;
        private System.Windows.Forms.TextBox textBox_Pruefobjekt_Department;
    }
}
