namespace QuariRo.ETC
{
    partial class UC_Details_Liegenschaft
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Liegenschaft));
            this.tableLayoutPanel_Liegenschaft_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Liegenschaft_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Text = new System.Windows.Forms.TextBox();
            this.label_Liegenschaft_Ident = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Liegenschaft = new System.Windows.Forms.TableLayoutPanel();
            this.label_Liegenschaft_Adresse = new System.Windows.Forms.Label();
            this.label_Liegenschaft_PLZ = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Ort = new System.Windows.Forms.Label();
            this.textBox_Liegenschaft_Adresse = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_PLZ = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Ort = new System.Windows.Forms.TextBox();
            this.label_Liegenschaft_Def1 = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Def2 = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Def3 = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Def4 = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Def5 = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Def6 = new System.Windows.Forms.Label();
            this.textBox_Liegenschaft_Def1 = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Def2 = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Def3 = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Def4 = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Def5 = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Def6 = new System.Windows.Forms.TextBox();
            this.label_Liegenschaft_Flaeche = new System.Windows.Forms.Label();
            this.label_Liegenschaft_Bemerkung = new System.Windows.Forms.Label();
            this.textBox_Liegenschaft_Flaeche = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Bemerkung = new System.Windows.Forms.TextBox();
            this.textBox_Liegenschaft_Land = new System.Windows.Forms.TextBox();
            this.label_Liegenschaft_Land = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Liegenschaft_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Liegenschaft_Details.SuspendLayout();
            this.tableLayoutPanel_Liegenschaft.SuspendLayout();
            this.tableLayoutPanel_Liegenschaft_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Details_Eigenschaften
            // 
            this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Liegenschaft_Main);
            resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
            // 
            // tableLayoutPanel_Liegenschaft_Details
            // 
            resources.ApplyResources(this.tableLayoutPanel_Liegenschaft_Details, "tableLayoutPanel_Liegenschaft_Details");
            this.tableLayoutPanel_Liegenschaft_Details.Controls.Add(this.textBox_Liegenschaft_Ident, 2, 0);
            this.tableLayoutPanel_Liegenschaft_Details.Controls.Add(this.textBox_Liegenschaft_Text, 2, 1);
            this.tableLayoutPanel_Liegenschaft_Details.Controls.Add(this.label_Liegenschaft_Ident, 1, 0);
            this.tableLayoutPanel_Liegenschaft_Details.Controls.Add(this.label_Liegenschaft_Text, 1, 1);
            this.tableLayoutPanel_Liegenschaft_Details.Name = "tableLayoutPanel_Liegenschaft_Details";
            // 
            // textBox_Liegenschaft_Ident
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Ident, "textBox_Liegenschaft_Ident");
            this.textBox_Liegenschaft_Ident.Name = "textBox_Liegenschaft_Ident";
            this.textBox_Liegenschaft_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
            this.textBox_Liegenschaft_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
            // 
            // textBox_Liegenschaft_Text
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Text, "textBox_Liegenschaft_Text");
            this.textBox_Liegenschaft_Text.Name = "textBox_Liegenschaft_Text";
            this.textBox_Liegenschaft_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Liegenschaft_Ident
            // 
            resources.ApplyResources(this.label_Liegenschaft_Ident, "label_Liegenschaft_Ident");
            this.label_Liegenschaft_Ident.Name = "label_Liegenschaft_Ident";
            // 
            // label_Liegenschaft_Text
            // 
            resources.ApplyResources(this.label_Liegenschaft_Text, "label_Liegenschaft_Text");
            this.label_Liegenschaft_Text.Name = "label_Liegenschaft_Text";
            // 
            // tableLayoutPanel_Liegenschaft
            // 
            resources.ApplyResources(this.tableLayoutPanel_Liegenschaft, "tableLayoutPanel_Liegenschaft");
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Adresse, 1, 0);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_PLZ, 1, 1);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Ort, 1, 2);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Adresse, 2, 0);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_PLZ, 2, 1);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Ort, 2, 2);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def1, 1, 4);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def2, 1, 5);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def3, 1, 6);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def4, 3, 4);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def5, 3, 5);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Def6, 3, 6);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def1, 2, 4);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def2, 2, 5);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def3, 2, 6);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def4, 4, 4);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def5, 4, 5);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Def6, 4, 6);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Flaeche, 3, 1);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Bemerkung, 3, 2);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Flaeche, 4, 1);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Bemerkung, 4, 2);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.textBox_Liegenschaft_Land, 4, 0);
            this.tableLayoutPanel_Liegenschaft.Controls.Add(this.label_Liegenschaft_Land, 3, 0);
            this.tableLayoutPanel_Liegenschaft.Name = "tableLayoutPanel_Liegenschaft";
            // 
            // label_Liegenschaft_Adresse
            // 
            resources.ApplyResources(this.label_Liegenschaft_Adresse, "label_Liegenschaft_Adresse");
            this.label_Liegenschaft_Adresse.Name = "label_Liegenschaft_Adresse";
            // 
            // label_Liegenschaft_PLZ
            // 
            resources.ApplyResources(this.label_Liegenschaft_PLZ, "label_Liegenschaft_PLZ");
            this.label_Liegenschaft_PLZ.Name = "label_Liegenschaft_PLZ";
            // 
            // label_Liegenschaft_Ort
            // 
            resources.ApplyResources(this.label_Liegenschaft_Ort, "label_Liegenschaft_Ort");
            this.label_Liegenschaft_Ort.Name = "label_Liegenschaft_Ort";
            // 
            // textBox_Liegenschaft_Adresse
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Adresse, "textBox_Liegenschaft_Adresse");
            this.textBox_Liegenschaft_Adresse.Name = "textBox_Liegenschaft_Adresse";
            this.textBox_Liegenschaft_Adresse.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Adresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_PLZ
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_PLZ, "textBox_Liegenschaft_PLZ");
            this.textBox_Liegenschaft_PLZ.Name = "textBox_Liegenschaft_PLZ";
            this.textBox_Liegenschaft_PLZ.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_PLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Ort
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Ort, "textBox_Liegenschaft_Ort");
            this.textBox_Liegenschaft_Ort.Name = "textBox_Liegenschaft_Ort";
            this.textBox_Liegenschaft_Ort.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Ort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Liegenschaft_Def1
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def1, "label_Liegenschaft_Def1");
            this.label_Liegenschaft_Def1.Name = "label_Liegenschaft_Def1";
            this.label_Liegenschaft_Def1.Click += new System.EventHandler(this.label_Liegenschaft_Def1_Click);
            this.label_Liegenschaft_Def1.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // label_Liegenschaft_Def2
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def2, "label_Liegenschaft_Def2");
            this.label_Liegenschaft_Def2.Name = "label_Liegenschaft_Def2";
            this.label_Liegenschaft_Def2.Click += new System.EventHandler(this.label_Liegenschaft_Def2_Click);
            this.label_Liegenschaft_Def2.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // label_Liegenschaft_Def3
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def3, "label_Liegenschaft_Def3");
            this.label_Liegenschaft_Def3.Name = "label_Liegenschaft_Def3";
            this.label_Liegenschaft_Def3.Click += new System.EventHandler(this.label_Liegenschaft_Def3_Click);
            this.label_Liegenschaft_Def3.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // label_Liegenschaft_Def4
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def4, "label_Liegenschaft_Def4");
            this.label_Liegenschaft_Def4.Name = "label_Liegenschaft_Def4";
            this.label_Liegenschaft_Def4.Click += new System.EventHandler(this.label_Liegenschaft_Def4_Click);
            this.label_Liegenschaft_Def4.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // label_Liegenschaft_Def5
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def5, "label_Liegenschaft_Def5");
            this.label_Liegenschaft_Def5.Name = "label_Liegenschaft_Def5";
            this.label_Liegenschaft_Def5.Click += new System.EventHandler(this.label_Liegenschaft_Def5_Click);
            this.label_Liegenschaft_Def5.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // label_Liegenschaft_Def6
            // 
            resources.ApplyResources(this.label_Liegenschaft_Def6, "label_Liegenschaft_Def6");
            this.label_Liegenschaft_Def6.Name = "label_Liegenschaft_Def6";
            this.label_Liegenschaft_Def6.Click += new System.EventHandler(this.label_Liegenschaft_Def6_Click);
            this.label_Liegenschaft_Def6.MouseLeave += new System.EventHandler(this.label_Liegenschaft_Def1_MouseLeave);
            this.label_Liegenschaft_Def6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Liegenschaft_Def1_MouseMove);
            // 
            // textBox_Liegenschaft_Def1
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def1, "textBox_Liegenschaft_Def1");
            this.textBox_Liegenschaft_Def1.Name = "textBox_Liegenschaft_Def1";
            this.textBox_Liegenschaft_Def1.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Def2
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def2, "textBox_Liegenschaft_Def2");
            this.textBox_Liegenschaft_Def2.Name = "textBox_Liegenschaft_Def2";
            this.textBox_Liegenschaft_Def2.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Def3
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def3, "textBox_Liegenschaft_Def3");
            this.textBox_Liegenschaft_Def3.Name = "textBox_Liegenschaft_Def3";
            this.textBox_Liegenschaft_Def3.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Def4
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def4, "textBox_Liegenschaft_Def4");
            this.textBox_Liegenschaft_Def4.Name = "textBox_Liegenschaft_Def4";
            this.textBox_Liegenschaft_Def4.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Def5
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def5, "textBox_Liegenschaft_Def5");
            this.textBox_Liegenschaft_Def5.Name = "textBox_Liegenschaft_Def5";
            this.textBox_Liegenschaft_Def5.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Def6
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Def6, "textBox_Liegenschaft_Def6");
            this.textBox_Liegenschaft_Def6.Name = "textBox_Liegenschaft_Def6";
            this.textBox_Liegenschaft_Def6.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Def6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Liegenschaft_Flaeche
            // 
            resources.ApplyResources(this.label_Liegenschaft_Flaeche, "label_Liegenschaft_Flaeche");
            this.label_Liegenschaft_Flaeche.Name = "label_Liegenschaft_Flaeche";
            // 
            // label_Liegenschaft_Bemerkung
            // 
            resources.ApplyResources(this.label_Liegenschaft_Bemerkung, "label_Liegenschaft_Bemerkung");
            this.label_Liegenschaft_Bemerkung.Name = "label_Liegenschaft_Bemerkung";
            // 
            // textBox_Liegenschaft_Flaeche
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Flaeche, "textBox_Liegenschaft_Flaeche");
            this.textBox_Liegenschaft_Flaeche.Name = "textBox_Liegenschaft_Flaeche";
            this.textBox_Liegenschaft_Flaeche.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Flaeche.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Bemerkung
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Bemerkung, "textBox_Liegenschaft_Bemerkung");
            this.textBox_Liegenschaft_Bemerkung.Name = "textBox_Liegenschaft_Bemerkung";
            this.textBox_Liegenschaft_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // textBox_Liegenschaft_Land
            // 
            resources.ApplyResources(this.textBox_Liegenschaft_Land, "textBox_Liegenschaft_Land");
            this.textBox_Liegenschaft_Land.Name = "textBox_Liegenschaft_Land";
            this.textBox_Liegenschaft_Land.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Liegenschaft_Land.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Liegenschaft_Land
            // 
            resources.ApplyResources(this.label_Liegenschaft_Land, "label_Liegenschaft_Land");
            this.label_Liegenschaft_Land.Name = "label_Liegenschaft_Land";
            // 
            // tableLayoutPanel_Liegenschaft_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Liegenschaft_Main, "tableLayoutPanel_Liegenschaft_Main");
            this.tableLayoutPanel_Liegenschaft_Main.Controls.Add(this.tableLayoutPanel_Liegenschaft, 0, 1);
            this.tableLayoutPanel_Liegenschaft_Main.Controls.Add(this.tableLayoutPanel_Liegenschaft_Details, 0, 0);
            this.tableLayoutPanel_Liegenschaft_Main.Name = "tableLayoutPanel_Liegenschaft_Main";
            // 
            // UC_Details_Liegenschaft
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Liegenschaft";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Liegenschaft_Details.ResumeLayout(false);
            this.tableLayoutPanel_Liegenschaft_Details.PerformLayout();
            this.tableLayoutPanel_Liegenschaft.ResumeLayout(false);
            this.tableLayoutPanel_Liegenschaft.PerformLayout();
            this.tableLayoutPanel_Liegenschaft_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Liegenschaft_Details;
        protected System.Windows.Forms.TextBox textBox_Liegenschaft_Ident;
        protected System.Windows.Forms.TextBox textBox_Liegenschaft_Text;
        private System.Windows.Forms.Label label_Liegenschaft_Ident;
        private System.Windows.Forms.Label label_Liegenschaft_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Liegenschaft;
        private System.Windows.Forms.Label label_Liegenschaft_Adresse;
        private System.Windows.Forms.Label label_Liegenschaft_PLZ;
        private System.Windows.Forms.Label label_Liegenschaft_Ort;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Adresse;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_PLZ;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Ort;
        private System.Windows.Forms.Label label_Liegenschaft_Def1;
        private System.Windows.Forms.Label label_Liegenschaft_Def2;
        private System.Windows.Forms.Label label_Liegenschaft_Def3;
        private System.Windows.Forms.Label label_Liegenschaft_Def4;
        private System.Windows.Forms.Label label_Liegenschaft_Def5;
        private System.Windows.Forms.Label label_Liegenschaft_Def6;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def1;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def2;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def3;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def4;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def5;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Def6;
        private System.Windows.Forms.Label label_Liegenschaft_Flaeche;
        private System.Windows.Forms.Label label_Liegenschaft_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Flaeche;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Liegenschaft_Land;
        private System.Windows.Forms.Label label_Liegenschaft_Land;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Liegenschaft_Main;
    }
}
