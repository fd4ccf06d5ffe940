namespace QuariRo.ETC
{
    partial class UC_Details_Gebäude_NEU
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

        #region Components deklarieren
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
        private System.Windows.Forms.Label label_Gebäude_Zählerstand;
        private System.Windows.Forms.Label label_Gebäude_Zählernummer;
        private System.Windows.Forms.Label label_Gebäude_EVU;
        private System.Windows.Forms.TextBox textBox_Gebäude_Zählerstand;
        private System.Windows.Forms.TextBox textBox_Gebäude_Zählernummer;
        private System.Windows.Forms.Label label_Gebäude_Ansprechpartner;
        private System.Windows.Forms.TextBox textBox_Gebäude_Ansprechpartner;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_NetzSpg;
        private System.Windows.Forms.ComboBox comboBox_Gebäude_Spannung;
        private System.Windows.Forms.Button button_Gebäude_Spannung_bearbeiten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Netzfrequenz;
        private System.Windows.Forms.ComboBox comboBox_Gebäude_Frequenz;
        private System.Windows.Forms.Button button_Gebäude_Frequenz_bearbeiten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Netzart;
        private System.Windows.Forms.ComboBox comboBox_Gebäude_Netzform;
        private System.Windows.Forms.Button button_Gebäude_Netzart_bearbeiten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Adresse;
        private System.Windows.Forms.Button button_Gebäude_Adresse_bearbeiten;
        private System.Windows.Forms.Label label_Gebäude_Netzfrequenz;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_EVU;
        private System.Windows.Forms.ComboBox comboBox_Gebäude_EVU;
        private System.Windows.Forms.Button button_Gebäude_EVU_bearbeiten;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Gebäude_Main;
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Gebäude_NEU));
            this.tableLayoutPanel_Gebäude_Details = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Gebäude_Ident = new System.Windows.Forms.TextBox();
            this.textBox_Gebäude_Text = new System.Windows.Forms.TextBox();
            this.label_Gebäude_Ident = new System.Windows.Forms.Label();
            this.label_Gebäude_Text = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Gebäude = new System.Windows.Forms.TableLayoutPanel();
            this.label_Gebäude_Adresse = new System.Windows.Forms.Label();
            this.label_Gebäude_PLZ = new System.Windows.Forms.Label();
            this.label_Gebäude_Ort = new System.Windows.Forms.Label();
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
            this.label_Gebäude_Netzart = new System.Windows.Forms.Label();
            this.label_Gebäude_Bemerkung = new System.Windows.Forms.Label();
            this.textBox_Gebäude_Bemerkung = new System.Windows.Forms.TextBox();
            this.textBox_Gebäude_Land = new System.Windows.Forms.TextBox();
            this.label_Gebäude_Land = new System.Windows.Forms.Label();
            this.label_Gebäude_Nennspannung = new System.Windows.Forms.Label();
            this.label_Gebäude_Zählerstand = new System.Windows.Forms.Label();
            this.label_Gebäude_Zählernummer = new System.Windows.Forms.Label();
            this.label_Gebäude_EVU = new System.Windows.Forms.Label();
            this.textBox_Gebäude_Zählerstand = new System.Windows.Forms.TextBox();
            this.textBox_Gebäude_Zählernummer = new System.Windows.Forms.TextBox();
            this.label_Gebäude_Ansprechpartner = new System.Windows.Forms.Label();
            this.textBox_Gebäude_Ansprechpartner = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Gebäude_NetzSpg = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Gebäude_Spannung = new System.Windows.Forms.ComboBox();
            this.button_Gebäude_Spannung_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Gebäude_Netzfrequenz = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Gebäude_Frequenz = new System.Windows.Forms.ComboBox();
            this.button_Gebäude_Frequenz_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Gebäude_Netzart = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Gebäude_Netzform = new System.Windows.Forms.ComboBox();
            this.button_Gebäude_Netzart_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Gebäude_Adresse = new System.Windows.Forms.TableLayoutPanel();
            this.button_Gebäude_Adresse_bearbeiten = new System.Windows.Forms.Button();
            this.textBox_Gebäude_Adresse = new System.Windows.Forms.TextBox();
            this.label_Gebäude_Netzfrequenz = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Gebäude_EVU = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Gebäude_EVU = new System.Windows.Forms.ComboBox();
            this.button_Gebäude_EVU_bearbeiten = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Gebäude_Main = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Details_Eigenschaften.SuspendLayout();
            this.tableLayoutPanel_Gebäude_Details.SuspendLayout();
            this.tableLayoutPanel_Gebäude.SuspendLayout();
            this.tableLayoutPanel_Gebäude_NetzSpg.SuspendLayout();
            this.tableLayoutPanel_Gebäude_Netzfrequenz.SuspendLayout();
            this.tableLayoutPanel_Gebäude_Netzart.SuspendLayout();
            this.tableLayoutPanel_Gebäude_Adresse.SuspendLayout();
            this.tableLayoutPanel_Gebäude_EVU.SuspendLayout();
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
            // 
            // textBox_Gebäude_Text
            // 
            resources.ApplyResources(this.textBox_Gebäude_Text, "textBox_Gebäude_Text");
            this.textBox_Gebäude_Text.Name = "textBox_Gebäude_Text";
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
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_PLZ, 2, 1);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Ort, 2, 2);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def1, 1, 7);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def2, 1, 8);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def3, 1, 9);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def4, 4, 7);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def5, 4, 8);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Def6, 4, 9);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def1, 2, 7);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def2, 2, 8);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def3, 2, 9);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def4, 5, 7);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def5, 5, 8);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Def6, 5, 9);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Land, 1, 3);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Land, 2, 3);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Bemerkung, 5, 5);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Bemerkung, 4, 5);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Ansprechpartner, 2, 4);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Ansprechpartner, 1, 4);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_EVU, 1, 5);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Gebäude_Adresse, 2, 0);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Zählerstand, 5, 4);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Zählerstand, 4, 4);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.textBox_Gebäude_Zählernummer, 5, 3);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Zählernummer, 4, 3);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Netzfrequenz, 4, 2);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Nennspannung, 4, 1);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Gebäude_Netzfrequenz, 5, 2);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.label_Gebäude_Netzart, 4, 0);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Gebäude_NetzSpg, 5, 1);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Gebäude_Netzart, 5, 0);
            this.tableLayoutPanel_Gebäude.Controls.Add(this.tableLayoutPanel_Gebäude_EVU, 2, 5);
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
            this.label_Gebäude_Def2.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
            this.label_Gebäude_Def2.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
            this.label_Gebäude_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
            // 
            // label_Gebäude_Def3
            // 
            resources.ApplyResources(this.label_Gebäude_Def3, "label_Gebäude_Def3");
            this.label_Gebäude_Def3.Name = "label_Gebäude_Def3";
            this.label_Gebäude_Def3.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
            this.label_Gebäude_Def3.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
            this.label_Gebäude_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
            // 
            // label_Gebäude_Def4
            // 
            resources.ApplyResources(this.label_Gebäude_Def4, "label_Gebäude_Def4");
            this.label_Gebäude_Def4.Name = "label_Gebäude_Def4";
            this.label_Gebäude_Def4.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
            this.label_Gebäude_Def4.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
            this.label_Gebäude_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
            // 
            // label_Gebäude_Def5
            // 
            resources.ApplyResources(this.label_Gebäude_Def5, "label_Gebäude_Def5");
            this.label_Gebäude_Def5.Name = "label_Gebäude_Def5";
            this.label_Gebäude_Def5.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
            this.label_Gebäude_Def5.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
            this.label_Gebäude_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Gebäude_Def1_MouseMove);
            // 
            // label_Gebäude_Def6
            // 
            resources.ApplyResources(this.label_Gebäude_Def6, "label_Gebäude_Def6");
            this.label_Gebäude_Def6.Name = "label_Gebäude_Def6";
            this.label_Gebäude_Def6.Click += new System.EventHandler(this.label_Gebäude_Def1_Click);
            this.label_Gebäude_Def6.MouseLeave += new System.EventHandler(this.label_Gebäude_Def1_MouseLeave);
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
            // textBox_Gebäude_Ansprechpartner
            // 
            resources.ApplyResources(this.textBox_Gebäude_Ansprechpartner, "textBox_Gebäude_Ansprechpartner");
            this.textBox_Gebäude_Ansprechpartner.Name = "textBox_Gebäude_Ansprechpartner";
            this.textBox_Gebäude_Ansprechpartner.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Gebäude_Ansprechpartner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Gebäude_Ansprechpartner
            // 
            resources.ApplyResources(this.label_Gebäude_Ansprechpartner, "label_Gebäude_Ansprechpartner");
            this.label_Gebäude_Ansprechpartner.Name = "label_Gebäude_Ansprechpartner";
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
            // label_Gebäude_Zählerstand
            // 
            resources.ApplyResources(this.label_Gebäude_Zählerstand, "label_Gebäude_Zählerstand");
            this.label_Gebäude_Zählerstand.Name = "label_Gebäude_Zählerstand";
            // 
            // textBox_Gebäude_Zählernummer
            // 
            resources.ApplyResources(this.textBox_Gebäude_Zählernummer, "textBox_Gebäude_Zählernummer");
            this.textBox_Gebäude_Zählernummer.Name = "textBox_Gebäude_Zählernummer";
            this.textBox_Gebäude_Zählernummer.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            this.textBox_Gebäude_Zählernummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // label_Gebäude_Zählernummer
            // 
            resources.ApplyResources(this.label_Gebäude_Zählernummer, "label_Gebäude_Zählernummer");
            this.label_Gebäude_Zählernummer.Name = "label_Gebäude_Zählernummer";
            // 
            // label_Gebäude_Nennspannung
            // 
            resources.ApplyResources(this.label_Gebäude_Nennspannung, "label_Gebäude_Nennspannung");
            this.label_Gebäude_Nennspannung.Name = "label_Gebäude_Nennspannung";
            // 
            // label_Gebäude_Netzart
            // 
            resources.ApplyResources(this.label_Gebäude_Netzart, "label_Gebäude_Netzart");
            this.label_Gebäude_Netzart.Name = "label_Gebäude_Netzart";
            // 
            // tableLayoutPanel_Gebäude_NetzSpg
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_NetzSpg, "tableLayoutPanel_Gebäude_NetzSpg");
            this.tableLayoutPanel_Gebäude_NetzSpg.Controls.Add(this.comboBox_Gebäude_Spannung, 0, 0);
            this.tableLayoutPanel_Gebäude_NetzSpg.Controls.Add(this.button_Gebäude_Spannung_bearbeiten, 1, 0);
            this.tableLayoutPanel_Gebäude_NetzSpg.Name = "tableLayoutPanel_Gebäude_NetzSpg";
            // 
            // comboBox_Gebäude_Spannung
            // 
            resources.ApplyResources(this.comboBox_Gebäude_Spannung, "comboBox_Gebäude_Spannung");
            this.comboBox_Gebäude_Spannung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gebäude_Spannung.FormattingEnabled = true;
            this.comboBox_Gebäude_Spannung.Name = "comboBox_Gebäude_Spannung";
            this.comboBox_Gebäude_Spannung.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gebäude_Netzform_SelectedIndexChanged);
            this.comboBox_Gebäude_Spannung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Gebäude_Spannung_bearbeiten
            // 
            resources.ApplyResources(this.button_Gebäude_Spannung_bearbeiten, "button_Gebäude_Spannung_bearbeiten");
            this.button_Gebäude_Spannung_bearbeiten.Name = "button_Gebäude_Spannung_bearbeiten";
            this.button_Gebäude_Spannung_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Gebäude_Spannung_bearbeiten.Click += new System.EventHandler(this.button_Gebäude_Spannung_bearbeiten_Click);
            // 
            // tableLayoutPanel_Gebäude_Netzfrequenz
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_Netzfrequenz, "tableLayoutPanel_Gebäude_Netzfrequenz");
            this.tableLayoutPanel_Gebäude_Netzfrequenz.Controls.Add(this.comboBox_Gebäude_Frequenz, 0, 0);
            this.tableLayoutPanel_Gebäude_Netzfrequenz.Controls.Add(this.button_Gebäude_Frequenz_bearbeiten, 1, 0);
            this.tableLayoutPanel_Gebäude_Netzfrequenz.Name = "tableLayoutPanel_Gebäude_Netzfrequenz";
            // 
            // comboBox_Gebäude_Frequenz
            // 
            resources.ApplyResources(this.comboBox_Gebäude_Frequenz, "comboBox_Gebäude_Frequenz");
            this.comboBox_Gebäude_Frequenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gebäude_Frequenz.FormattingEnabled = true;
            this.comboBox_Gebäude_Frequenz.Name = "comboBox_Gebäude_Frequenz";
            this.comboBox_Gebäude_Frequenz.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gebäude_Netzform_SelectedIndexChanged);
            this.comboBox_Gebäude_Frequenz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Gebäude_Frequenz_bearbeiten
            // 
            resources.ApplyResources(this.button_Gebäude_Frequenz_bearbeiten, "button_Gebäude_Frequenz_bearbeiten");
            this.button_Gebäude_Frequenz_bearbeiten.Name = "button_Gebäude_Frequenz_bearbeiten";
            this.button_Gebäude_Frequenz_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Gebäude_Frequenz_bearbeiten.Click += new System.EventHandler(this.button_Gebäude_Frequenz_bearbeiten_Click);
            // 
            // tableLayoutPanel_Gebäude_Netzart
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_Netzart, "tableLayoutPanel_Gebäude_Netzart");
            this.tableLayoutPanel_Gebäude_Netzart.Controls.Add(this.comboBox_Gebäude_Netzform, 0, 0);
            this.tableLayoutPanel_Gebäude_Netzart.Controls.Add(this.button_Gebäude_Netzart_bearbeiten, 1, 0);
            this.tableLayoutPanel_Gebäude_Netzart.Name = "tableLayoutPanel_Gebäude_Netzart";
            // 
            // comboBox_Gebäude_Netzform
            // 
            resources.ApplyResources(this.comboBox_Gebäude_Netzform, "comboBox_Gebäude_Netzform");
            this.comboBox_Gebäude_Netzform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gebäude_Netzform.FormattingEnabled = true;
            this.comboBox_Gebäude_Netzform.Name = "comboBox_Gebäude_Netzform";
            this.comboBox_Gebäude_Netzform.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gebäude_Netzform_SelectedIndexChanged);
            this.comboBox_Gebäude_Netzform.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Gebäude_Netzart_bearbeiten
            // 
            resources.ApplyResources(this.button_Gebäude_Netzart_bearbeiten, "button_Gebäude_Netzart_bearbeiten");
            this.button_Gebäude_Netzart_bearbeiten.Name = "button_Gebäude_Netzart_bearbeiten";
            this.button_Gebäude_Netzart_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Gebäude_Netzart_bearbeiten.Click += new System.EventHandler(this.button_Gebäude_Netzart_bearbeiten_Click);
            // 
            // tableLayoutPanel_Gebäude_Adresse
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_Adresse, "tableLayoutPanel_Gebäude_Adresse");
            this.tableLayoutPanel_Gebäude_Adresse.Controls.Add(this.button_Gebäude_Adresse_bearbeiten, 1, 0);
            this.tableLayoutPanel_Gebäude_Adresse.Controls.Add(this.textBox_Gebäude_Adresse, 0, 0);
            this.tableLayoutPanel_Gebäude_Adresse.Name = "tableLayoutPanel_Gebäude_Adresse";
            // 
            // button_Gebäude_Adresse_bearbeiten
            // 
            resources.ApplyResources(this.button_Gebäude_Adresse_bearbeiten, "button_Gebäude_Adresse_bearbeiten");
            this.button_Gebäude_Adresse_bearbeiten.Name = "button_Gebäude_Adresse_bearbeiten";
            this.button_Gebäude_Adresse_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Gebäude_Adresse_bearbeiten.Click += new System.EventHandler(this.button_Gebäude_Adresse_bearbeiten_Click);
            // 
            // textBox_Gebäude_Adresse
            // 
            resources.ApplyResources(this.textBox_Gebäude_Adresse, "textBox_Gebäude_Adresse");
            this.textBox_Gebäude_Adresse.Name = "textBox_Gebäude_Adresse";
            this.textBox_Gebäude_Adresse.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
            // 
            // label_Gebäude_Netzfrequenz
            // 
            resources.ApplyResources(this.label_Gebäude_Netzfrequenz, "label_Gebäude_Netzfrequenz");
            this.label_Gebäude_Netzfrequenz.Name = "label_Gebäude_Netzfrequenz";
            // 
            // tableLayoutPanel_Gebäude_EVU
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_EVU, "tableLayoutPanel_Gebäude_EVU");
            this.tableLayoutPanel_Gebäude_EVU.Controls.Add(this.comboBox_Gebäude_EVU, 0, 0);
            this.tableLayoutPanel_Gebäude_EVU.Controls.Add(this.button_Gebäude_EVU_bearbeiten, 1, 0);
            this.tableLayoutPanel_Gebäude_EVU.Name = "tableLayoutPanel_Gebäude_EVU";
            // 
            // comboBox_Gebäude_EVU
            // 
            resources.ApplyResources(this.comboBox_Gebäude_EVU, "comboBox_Gebäude_EVU");
            this.comboBox_Gebäude_EVU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gebäude_EVU.FormattingEnabled = true;
            this.comboBox_Gebäude_EVU.Name = "comboBox_Gebäude_EVU";
            this.comboBox_Gebäude_EVU.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gebäude_Netzform_SelectedIndexChanged);
            this.comboBox_Gebäude_EVU.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
            // 
            // button_Gebäude_EVU_bearbeiten
            // 
            resources.ApplyResources(this.button_Gebäude_EVU_bearbeiten, "button_Gebäude_EVU_bearbeiten");
            this.button_Gebäude_EVU_bearbeiten.Name = "button_Gebäude_EVU_bearbeiten";
            this.button_Gebäude_EVU_bearbeiten.UseVisualStyleBackColor = true;
            this.button_Gebäude_EVU_bearbeiten.Click += new System.EventHandler(this.button_Gebäude_EVU_bearbeiten_Click);
            // 
            // tableLayoutPanel_Gebäude_Main
            // 
            resources.ApplyResources(this.tableLayoutPanel_Gebäude_Main, "tableLayoutPanel_Gebäude_Main");
            this.tableLayoutPanel_Gebäude_Main.Controls.Add(this.tableLayoutPanel_Gebäude, 0, 1);
            this.tableLayoutPanel_Gebäude_Main.Controls.Add(this.tableLayoutPanel_Gebäude_Details, 0, 0);
            this.tableLayoutPanel_Gebäude_Main.Name = "tableLayoutPanel_Gebäude_Main";
            // 
            // UC_Details_Gebäude_NEU
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_Details_Gebäude_NEU";
            this.groupBox_Details_Eigenschaften.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Details.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Details.PerformLayout();
            this.tableLayoutPanel_Gebäude.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude.PerformLayout();
            this.tableLayoutPanel_Gebäude_NetzSpg.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Netzfrequenz.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Netzart.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Adresse.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Adresse.PerformLayout();
            this.tableLayoutPanel_Gebäude_EVU.ResumeLayout(false);
            this.tableLayoutPanel_Gebäude_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
