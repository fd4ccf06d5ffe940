namespace QuariRo.ETC
{
    partial class UC_Details_Gebäude
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Gebäude));
			this.tableLayoutPanel_Gebäude_Details = new System.Windows.Forms.TableLayoutPanel();
			this.textBox_Gebäude_Ident = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Text = new System.Windows.Forms.TextBox();
			this.label_Gebäude_Ident = new System.Windows.Forms.Label();
			this.label_Gebäude_Text = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Gebäude = new System.Windows.Forms.TableLayoutPanel();
			this.label_Gebäude_Adresse = new System.Windows.Forms.Label();
			this.label_Gebäude_PLZ = new System.Windows.Forms.Label();
			this.label_Gebäude_Ort = new System.Windows.Forms.Label();
			this.textBox_Gebäude_Adresse = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_PLZ = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Ort = new System.Windows.Forms.TextBox();
			this.label_Gebäude_Def1 = new System.Windows.Forms.Label();
			this.label_Gebäude_Def2 = new System.Windows.Forms.Label();
			this.label_Gebäude_Def3 = new System.Windows.Forms.Label();
			this.label_Gebäude_Def4 = new System.Windows.Forms.Label();
			this.label_Gebäude_Def5 = new System.Windows.Forms.Label();
			this.label_Gebäude_Def6 = new System.Windows.Forms.Label();
			this.textBox_Gebäude_Def1 = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Def2 = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Def3 = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Def4 = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Def5 = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Def6 = new System.Windows.Forms.TextBox();
			this.label_Gebäude_Land = new System.Windows.Forms.Label();
			this.textBox_Gebäude_Land = new System.Windows.Forms.TextBox();
			this.label_Gebäude_Netzart = new System.Windows.Forms.Label();
			this.label_Gebäude_Nennspannung = new System.Windows.Forms.Label();
			this.label_Gebäude_Anlage = new System.Windows.Forms.Label();
			this.label_Gebäude_Zählerstand = new System.Windows.Forms.Label();
			this.label_Gebäude_Zählernummer = new System.Windows.Forms.Label();
			this.label_Gebäude_EVU = new System.Windows.Forms.Label();
			this.textBox_Gebäude_Zählerstand = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Zählernummer = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_EVU = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Anlage = new System.Windows.Forms.TextBox();
			this.comboBox_Gebäude_Netzart = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanel_Netz = new System.Windows.Forms.TableLayoutPanel();
			this.textBox_Gebäude_Netzfrequenz = new System.Windows.Forms.TextBox();
			this.textBox_Gebäude_Nennspannung = new System.Windows.Forms.TextBox();
			this.label_Gebäude_NetzFrequenz = new System.Windows.Forms.Label();
			this.textBox_Gebäude_Bemerkung = new System.Windows.Forms.TextBox();
			this.label_Gebäude_Bemerkung = new System.Windows.Forms.Label();
			this.tableLayoutPanel_Gebäude_Main = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox_Details_Eigenschaften.SuspendLayout();
			this.tableLayoutPanel_Gebäude_Details.SuspendLayout();
			this.tableLayoutPanel_Gebäude.SuspendLayout();
			this.tableLayoutPanel_Netz.SuspendLayout();
			this.tableLayoutPanel_Gebäude_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox_Details_Eigenschaften
			// 
			this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Gebäude_Main);
			resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
			// 
			// tableLayoutPanel_Gebäude_Details
			// 
			resources.ApplyResources(this.tableLayoutPanel_Gebäude_Details, "tableLayoutPanel_Gebäude_Details");
			this.tableLayoutPanel_Gebäude_Details.Controls.Add(this.textBox_Gebäude_Ident, 2, 0);
			this.tableLayoutPanel_Gebäude_Details.Controls.Add(this.textBox_Gebäude_Text, 2, 1);
			this.tableLayoutPanel_Gebäude_Details.Controls.Add(this.label_Gebäude_Ident, 1, 0);
			this.tableLayoutPanel_Gebäude_Details.Controls.Add(this.label_Gebäude_Text, 1, 1);
			this.tableLayoutPanel_Gebäude_Details.Name = "tableLayoutPanel_Gebäude_Details";
			// 
			// textBox_Gebäude_Ident
			// 
			resources.ApplyResources(this.textBox_Gebäude_Ident, "textBox_Gebäude_Ident");
			this.textBox_Gebäude_Ident.Name = "textBox_Gebäude_Ident";
			this.textBox_Gebäude_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
			this.textBox_Gebäude_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
			// 
			// textBox_Gebäude_Text
			// 
			resources.ApplyResources(this.textBox_Gebäude_Text, "textBox_Gebäude_Text");
			this.textBox_Gebäude_Text.Name = "textBox_Gebäude_Text";
			this.textBox_Gebäude_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_Ident
			// 
			resources.ApplyResources(this.label_Gebäude_Ident, "label_Gebäude_Ident");
			this.label_Gebäude_Ident.Name = "label_Gebäude_Ident";
			// 
			// label_Gebäude_Text
			// 
			resources.ApplyResources(this.label_Gebäude_Text, "label_Gebäude_Text");
			this.label_Gebäude_Text.Name = "label_Gebäude_Text";
			// 
			// tableLayoutPanel_Gebäude
			// 
			resources.ApplyResources(this.tableLayoutPanel_Gebäude, "tableLayoutPanel_Gebäude");
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Adresse, 1, 0);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_PLZ, 1, 1);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Ort, 1, 2);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Adresse, 2, 0);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_PLZ, 2, 1);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Ort, 2, 2);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def1, 1, 7);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def2, 1, 8);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def3, 1, 9);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def4, 3, 7);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def5, 3, 8);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def6, 3, 9);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def1, 2, 7);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def2, 2, 8);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def3, 2, 9);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def4, 4, 7);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def5, 4, 8);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def6, 4, 9);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Land, 1, 3);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Land, 2, 3);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Netzart, 1, 4);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Nennspannung, 1, 5);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Anlage, 3, 0);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Zählerstand, 3, 3);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Zählernummer, 3, 2);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_EVU, 3, 1);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Zählerstand, 4, 3);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Zählernummer, 4, 2);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_EVU, 4, 1);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Anlage, 4, 0);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.comboBox_Gebäude_Netzart, 2, 4);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Netz, 2, 5);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Bemerkung, 4, 4);
			this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Bemerkung, 3, 4);
			this.tableLayoutPanel_Gebäude.Name = "tableLayoutPanel_Gebäude";
			// 
			// label_Gebäude_Adresse
			// 
			resources.ApplyResources(this.label_Gebäude_Adresse, "label_Gebäude_Adresse");
			this.label_Gebäude_Adresse.Name = "label_Gebäude_Adresse";
			// 
			// label_Gebäude_PLZ
			// 
			resources.ApplyResources(this.label_Gebäude_PLZ, "label_Gebäude_PLZ");
			this.label_Gebäude_PLZ.Name = "label_Gebäude_PLZ";
			// 
			// label_Gebäude_Ort
			// 
			resources.ApplyResources(this.label_Gebäude_Ort, "label_Gebäude_Ort");
			this.label_Gebäude_Ort.Name = "label_Gebäude_Ort";
			// 
			// textBox_Gebäude_Adresse
			// 
			resources.ApplyResources(this.textBox_Gebäude_Adresse, "textBox_Gebäude_Adresse");
			this.textBox_Gebäude_Adresse.Name = "textBox_Gebäude_Adresse";
			this.textBox_Gebäude_Adresse.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Adresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_PLZ
			// 
			resources.ApplyResources(this.textBox_Gebäude_PLZ, "textBox_Gebäude_PLZ");
			this.textBox_Gebäude_PLZ.Name = "textBox_Gebäude_PLZ";
			this.textBox_Gebäude_PLZ.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_PLZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Ort
			// 
			resources.ApplyResources(this.textBox_Gebäude_Ort, "textBox_Gebäude_Ort");
			this.textBox_Gebäude_Ort.Name = "textBox_Gebäude_Ort";
			this.textBox_Gebäude_Ort.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Ort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_Def1
			// 
			resources.ApplyResources(this.label_Gebäude_Def1, "label_Gebäude_Def1");
			this.label_Gebäude_Def1.Name = "label_Gebäude_Def1";
			this.label_Gebäude_Def1.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
			this.label_Gebäude_Def1.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// label_Gebäude_Def2
			// 
			resources.ApplyResources(this.label_Gebäude_Def2, "label_Gebäude_Def2");
			this.label_Gebäude_Def2.Name = "label_Gebäude_Def2";
			this.label_Gebäude_Def2.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def2.Click += new System.EventHandler(this.label_Gebäude_Def2_Click);
			this.label_Gebäude_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// label_Gebäude_Def3
			// 
			resources.ApplyResources(this.label_Gebäude_Def3, "label_Gebäude_Def3");
			this.label_Gebäude_Def3.Name = "label_Gebäude_Def3";
			this.label_Gebäude_Def3.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def3.Click += new System.EventHandler(this.label_Gebäude_Def3_Click);
			this.label_Gebäude_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// label_Gebäude_Def4
			// 
			resources.ApplyResources(this.label_Gebäude_Def4, "label_Gebäude_Def4");
			this.label_Gebäude_Def4.Name = "label_Gebäude_Def4";
			this.label_Gebäude_Def4.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def4.Click += new System.EventHandler(this.label_Gebäude_Def4_Click);
			this.label_Gebäude_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// label_Gebäude_Def5
			// 
			resources.ApplyResources(this.label_Gebäude_Def5, "label_Gebäude_Def5");
			this.label_Gebäude_Def5.Name = "label_Gebäude_Def5";
			this.label_Gebäude_Def5.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def5.Click += new System.EventHandler(this.label_Gebäude_Def5_Click);
			this.label_Gebäude_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// label_Gebäude_Def6
			// 
			resources.ApplyResources(this.label_Gebäude_Def6, "label_Gebäude_Def6");
			this.label_Gebäude_Def6.Name = "label_Gebäude_Def6";
			this.label_Gebäude_Def6.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
			this.label_Gebäude_Def6.Click += new System.EventHandler(this.label_Gebäude_Def6_Click);
			this.label_Gebäude_Def6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
			// 
			// textBox_Gebäude_Def1
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def1, "textBox_Gebäude_Def1");
			this.textBox_Gebäude_Def1.Name = "textBox_Gebäude_Def1";
			this.textBox_Gebäude_Def1.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Def2
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def2, "textBox_Gebäude_Def2");
			this.textBox_Gebäude_Def2.Name = "textBox_Gebäude_Def2";
			this.textBox_Gebäude_Def2.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Def3
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def3, "textBox_Gebäude_Def3");
			this.textBox_Gebäude_Def3.Name = "textBox_Gebäude_Def3";
			this.textBox_Gebäude_Def3.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Def4
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def4, "textBox_Gebäude_Def4");
			this.textBox_Gebäude_Def4.Name = "textBox_Gebäude_Def4";
			this.textBox_Gebäude_Def4.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Def5
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def5, "textBox_Gebäude_Def5");
			this.textBox_Gebäude_Def5.Name = "textBox_Gebäude_Def5";
			this.textBox_Gebäude_Def5.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Def6
			// 
			resources.ApplyResources(this.textBox_Gebäude_Def6, "textBox_Gebäude_Def6");
			this.textBox_Gebäude_Def6.Name = "textBox_Gebäude_Def6";
			this.textBox_Gebäude_Def6.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Def6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_Land
			// 
			resources.ApplyResources(this.label_Gebäude_Land, "label_Gebäude_Land");
			this.label_Gebäude_Land.Name = "label_Gebäude_Land";
			// 
			// textBox_Gebäude_Land
			// 
			resources.ApplyResources(this.textBox_Gebäude_Land, "textBox_Gebäude_Land");
			this.textBox_Gebäude_Land.Name = "textBox_Gebäude_Land";
			this.textBox_Gebäude_Land.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Land.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_Netzart
			// 
			resources.ApplyResources(this.label_Gebäude_Netzart, "label_Gebäude_Netzart");
			this.label_Gebäude_Netzart.Name = "label_Gebäude_Netzart";
			// 
			// label_Gebäude_Nennspannung
			// 
			resources.ApplyResources(this.label_Gebäude_Nennspannung, "label_Gebäude_Nennspannung");
			this.label_Gebäude_Nennspannung.Name = "label_Gebäude_Nennspannung";
			// 
			// label_Gebäude_Anlage
			// 
			resources.ApplyResources(this.label_Gebäude_Anlage, "label_Gebäude_Anlage");
			this.label_Gebäude_Anlage.Name = "label_Gebäude_Anlage";
			// 
			// label_Gebäude_Zählerstand
			// 
			resources.ApplyResources(this.label_Gebäude_Zählerstand, "label_Gebäude_Zählerstand");
			this.label_Gebäude_Zählerstand.Name = "label_Gebäude_Zählerstand";
			// 
			// label_Gebäude_Zählernummer
			// 
			resources.ApplyResources(this.label_Gebäude_Zählernummer, "label_Gebäude_Zählernummer");
			this.label_Gebäude_Zählernummer.Name = "label_Gebäude_Zählernummer";
			// 
			// label_Gebäude_EVU
			// 
			resources.ApplyResources(this.label_Gebäude_EVU, "label_Gebäude_EVU");
			this.label_Gebäude_EVU.Name = "label_Gebäude_EVU";
			// 
			// textBox_Gebäude_Zählerstand
			// 
			resources.ApplyResources(this.textBox_Gebäude_Zählerstand, "textBox_Gebäude_Zählerstand");
			this.textBox_Gebäude_Zählerstand.Name = "textBox_Gebäude_Zählerstand";
			this.textBox_Gebäude_Zählerstand.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Zählerstand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Zählernummer
			// 
			resources.ApplyResources(this.textBox_Gebäude_Zählernummer, "textBox_Gebäude_Zählernummer");
			this.textBox_Gebäude_Zählernummer.Name = "textBox_Gebäude_Zählernummer";
			this.textBox_Gebäude_Zählernummer.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Zählernummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_EVU
			// 
			resources.ApplyResources(this.textBox_Gebäude_EVU, "textBox_Gebäude_EVU");
			this.textBox_Gebäude_EVU.Name = "textBox_Gebäude_EVU";
			this.textBox_Gebäude_EVU.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_EVU.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Anlage
			// 
			resources.ApplyResources(this.textBox_Gebäude_Anlage, "textBox_Gebäude_Anlage");
			this.textBox_Gebäude_Anlage.Name = "textBox_Gebäude_Anlage";
			this.textBox_Gebäude_Anlage.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Anlage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// comboBox_Gebäude_Netzart
			// 
			resources.ApplyResources(this.comboBox_Gebäude_Netzart, "comboBox_Gebäude_Netzart");
			this.comboBox_Gebäude_Netzart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Gebäude_Netzart.FormattingEnabled = true;
			this.comboBox_Gebäude_Netzart.Name = "comboBox_Gebäude_Netzart";
			this.comboBox_Gebäude_Netzart.SelectedIndexChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.comboBox_Gebäude_Netzart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// tableLayoutPanel_Netz
			// 
			resources.ApplyResources(this.tableLayoutPanel_Netz, "tableLayoutPanel_Netz");
			this.tableLayoutPanel_Netz.Controls.Add(this.textBox_Gebäude_Netzfrequenz, 2, 0);
			this.tableLayoutPanel_Netz.Controls.Add(this.textBox_Gebäude_Nennspannung, 0, 0);
			this.tableLayoutPanel_Netz.Controls.Add(this.label_Gebäude_NetzFrequenz, 1, 0);
			this.tableLayoutPanel_Netz.Name = "tableLayoutPanel_Netz";
			// 
			// textBox_Gebäude_Netzfrequenz
			// 
			resources.ApplyResources(this.textBox_Gebäude_Netzfrequenz, "textBox_Gebäude_Netzfrequenz");
			this.textBox_Gebäude_Netzfrequenz.Name = "textBox_Gebäude_Netzfrequenz";
			this.textBox_Gebäude_Netzfrequenz.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Netzfrequenz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// textBox_Gebäude_Nennspannung
			// 
			resources.ApplyResources(this.textBox_Gebäude_Nennspannung, "textBox_Gebäude_Nennspannung");
			this.textBox_Gebäude_Nennspannung.Name = "textBox_Gebäude_Nennspannung";
			this.textBox_Gebäude_Nennspannung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Nennspannung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_NetzFrequenz
			// 
			resources.ApplyResources(this.label_Gebäude_NetzFrequenz, "label_Gebäude_NetzFrequenz");
			this.label_Gebäude_NetzFrequenz.Name = "label_Gebäude_NetzFrequenz";
			// 
			// textBox_Gebäude_Bemerkung
			// 
			resources.ApplyResources(this.textBox_Gebäude_Bemerkung, "textBox_Gebäude_Bemerkung");
			this.textBox_Gebäude_Bemerkung.Name = "textBox_Gebäude_Bemerkung";
			this.textBox_Gebäude_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
			this.textBox_Gebäude_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
			// 
			// label_Gebäude_Bemerkung
			// 
			resources.ApplyResources(this.label_Gebäude_Bemerkung, "label_Gebäude_Bemerkung");
			this.label_Gebäude_Bemerkung.Name = "label_Gebäude_Bemerkung";
			// 
			// tableLayoutPanel_Gebäude_Main
			// 
			resources.ApplyResources(this.tableLayoutPanel_Gebäude_Main, "tableLayoutPanel_Gebäude_Main");
			this.tableLayoutPanel_Gebäude_Main.Controls.Add(this.tableLayoutPanel_Gebäude, 0, 1);
			this.tableLayoutPanel_Gebäude_Main.Controls.Add(this.tableLayoutPanel_Gebäude_Details, 0, 0);
			this.tableLayoutPanel_Gebäude_Main.Name = "tableLayoutPanel_Gebäude_Main";
			// 
			// UC_Details_Gebäude
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "UC_Details_Gebäude";
			this.groupBox_Details_Eigenschaften.ResumeLayout(false);
			this.tableLayoutPanel_Gebäude_Details.ResumeLayout(false);
			this.tableLayoutPanel_Gebäude_Details.PerformLayout();
			this.tableLayoutPanel_Gebäude.ResumeLayout(false);
			this.tableLayoutPanel_Gebäude.PerformLayout();
			this.tableLayoutPanel_Netz.ResumeLayout(false);
			this.tableLayoutPanel_Netz.PerformLayout();
			this.tableLayoutPanel_Gebäude_Main.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Details;
        protected System.Windows.Forms.TextBox textBox_Gebäude_Ident;
        protected System.Windows.Forms.TextBox textBox_Gebäude_Text;
        private System.Windows.Forms.Label label_Gebäude_Ident;
        private System.Windows.Forms.Label label_Gebäude_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude;
        private System.Windows.Forms.Label label_Gebäude_Adresse;
        private System.Windows.Forms.Label label_Gebäude_PLZ;
        private System.Windows.Forms.Label label_Gebäude_Ort;
        private System.Windows.Forms.TextBox textBox_Gebäude_Adresse;
        private System.Windows.Forms.TextBox textBox_Gebäude_PLZ;
        private System.Windows.Forms.TextBox textBox_Gebäude_Ort;
        private System.Windows.Forms.Label label_Gebäude_Def1;
        private System.Windows.Forms.Label label_Gebäude_Def2;
        private System.Windows.Forms.Label label_Gebäude_Def3;
        private System.Windows.Forms.Label label_Gebäude_Def4;
        private System.Windows.Forms.Label label_Gebäude_Def5;
        private System.Windows.Forms.Label label_Gebäude_Def6;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def1;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def2;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def3;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def4;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def5;
        private System.Windows.Forms.TextBox textBox_Gebäude_Def6;
        private System.Windows.Forms.Label label_Gebäude_Netzart;
        private System.Windows.Forms.Label label_Gebäude_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Gebäude_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Gebäude_Land;
        private System.Windows.Forms.Label label_Gebäude_Land;
        private System.Windows.Forms.Label label_Gebäude_Nennspannung;
        private System.Windows.Forms.Label label_Gebäude_Anlage;
        private System.Windows.Forms.Label label_Gebäude_Zählerstand;
        private System.Windows.Forms.Label label_Gebäude_Zählernummer;
        private System.Windows.Forms.Label label_Gebäude_EVU;
        private System.Windows.Forms.TextBox textBox_Gebäude_Zählerstand;
        private System.Windows.Forms.TextBox textBox_Gebäude_Zählernummer;
        private System.Windows.Forms.TextBox textBox_Gebäude_EVU;
        private System.Windows.Forms.TextBox textBox_Gebäude_Anlage;
        private System.Windows.Forms.ComboBox comboBox_Gebäude_Netzart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Netz;
        private System.Windows.Forms.Label label_Gebäude_NetzFrequenz;
        private System.Windows.Forms.TextBox textBox_Gebäude_Netzfrequenz;
        private System.Windows.Forms.TextBox textBox_Gebäude_Nennspannung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Main;
    }
}
