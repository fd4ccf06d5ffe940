using QuariRo.ETC.Properties;
namespace QuariRo.ETC
{
    partial class UC_Details_Raum
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Details_Raum));
      this.tableLayoutPanel_Raum_Details = new System.Windows.Forms.TableLayoutPanel();
      this.textBox_Raum_Ident = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Text = new System.Windows.Forms.TextBox();
      this.label_Raum_Ident = new System.Windows.Forms.Label();
      this.label_Raum_Text = new System.Windows.Forms.Label();
      this.tableLayoutPanel_Raum = new System.Windows.Forms.TableLayoutPanel();
      this.label_Raum_Länge = new System.Windows.Forms.Label();
      this.label_Raum_Breite = new System.Windows.Forms.Label();
      this.label_Raum_Höhe = new System.Windows.Forms.Label();
      this.label_Raum_Boden_Brutto = new System.Windows.Forms.Label();
      this.label_Raum_Boden_Netto = new System.Windows.Forms.Label();
      this.label_Raum_Inhalt_Brutto = new System.Windows.Forms.Label();
      this.textBox_Raum_Länge = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Breite = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Höhe = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Flaeche_Brutto = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Flaeche_Netto = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Inhalt_Brutto = new System.Windows.Forms.TextBox();
      this.label_Raum_Def1 = new System.Windows.Forms.Label();
      this.label_Raum_Def2 = new System.Windows.Forms.Label();
      this.label_Raum_Def3 = new System.Windows.Forms.Label();
      this.label_Raum_Def4 = new System.Windows.Forms.Label();
      this.label_Raum_Def5 = new System.Windows.Forms.Label();
      this.label_Raum_Def6 = new System.Windows.Forms.Label();
      this.textBox_Raum_Def1 = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Def2 = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Def3 = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Def4 = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Def5 = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Def6 = new System.Windows.Forms.TextBox();
      this.label_Raum_Belag_Hersteller = new System.Windows.Forms.Label();
      this.label_Raum_Belag_Kennung = new System.Windows.Forms.Label();
      this.label_Raum_Belag_Farbe = new System.Windows.Forms.Label();
      this.label_Raum_Bemerkung = new System.Windows.Forms.Label();
      this.textBox_Raum_Belag_Hersteller = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Belag_Kennung = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Belag_Farbe = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Bemerkung = new System.Windows.Forms.TextBox();
      this.label_Raum_Inhalt_Netto = new System.Windows.Forms.Label();
      this.textBox_Raum_Inhalt_Netto = new System.Windows.Forms.TextBox();
      this.textBox_Raum_Belag_Art = new System.Windows.Forms.TextBox();
      this.label_Raum_Belag_Art = new System.Windows.Forms.Label();
      this.tableLayoutPanel_Raum_Main = new System.Windows.Forms.TableLayoutPanel();
      this.groupBox_Details_Eigenschaften.SuspendLayout();
      this.tableLayoutPanel_Raum_Details.SuspendLayout();
      this.tableLayoutPanel_Raum.SuspendLayout();
      this.tableLayoutPanel_Raum_Main.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox_Details_Eigenschaften
      // 
      this.groupBox_Details_Eigenschaften.Controls.Add(this.tableLayoutPanel_Raum_Main);
      resources.ApplyResources(this.groupBox_Details_Eigenschaften, "groupBox_Details_Eigenschaften");
      // 
      // tableLayoutPanel_Raum_Details
      // 
      resources.ApplyResources(this.tableLayoutPanel_Raum_Details, "tableLayoutPanel_Raum_Details");
      this.tableLayoutPanel_Raum_Details.Controls.Add(this.textBox_Raum_Ident, 2, 0);
      this.tableLayoutPanel_Raum_Details.Controls.Add(this.textBox_Raum_Text, 2, 1);
      this.tableLayoutPanel_Raum_Details.Controls.Add(this.label_Raum_Ident, 1, 0);
      this.tableLayoutPanel_Raum_Details.Controls.Add(this.label_Raum_Text, 1, 1);
      this.tableLayoutPanel_Raum_Details.Name = "tableLayoutPanel_Raum_Details";
      // 
      // textBox_Raum_Ident
      // 
      resources.ApplyResources(this.textBox_Raum_Ident, "textBox_Raum_Ident");
      this.textBox_Raum_Ident.Name = "textBox_Raum_Ident";
      this.textBox_Raum_Ident.TextChanged += new System.EventHandler(this.textBox_Details_Identnummer_TextChanged);
      this.textBox_Raum_Ident.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Identnummer_KeyPress);
      // 
      // textBox_Raum_Text
      // 
      resources.ApplyResources(this.textBox_Raum_Text, "textBox_Raum_Text");
      this.textBox_Raum_Text.Name = "textBox_Raum_Text";
      this.textBox_Raum_Text.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // label_Raum_Ident
      // 
      resources.ApplyResources(this.label_Raum_Ident, "label_Raum_Ident");
      this.label_Raum_Ident.Name = "label_Raum_Ident";
      // 
      // label_Raum_Text
      // 
      resources.ApplyResources(this.label_Raum_Text, "label_Raum_Text");
      this.label_Raum_Text.Name = "label_Raum_Text";
      // 
      // tableLayoutPanel_Raum
      // 
      resources.ApplyResources(this.tableLayoutPanel_Raum, "tableLayoutPanel_Raum");
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Länge, 1, 0);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Breite, 1, 1);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Höhe, 1, 2);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Boden_Brutto, 1, 3);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Boden_Netto, 1, 4);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Inhalt_Brutto, 1, 5);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Länge, 2, 0);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Breite, 2, 1);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Höhe, 2, 2);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Flaeche_Brutto, 2, 3);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Flaeche_Netto, 2, 4);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Inhalt_Brutto, 2, 5);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def1, 1, 8);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def2, 1, 9);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def3, 1, 10);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def4, 3, 8);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def5, 3, 9);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Def6, 3, 10);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def1, 2, 8);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def2, 2, 9);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def3, 2, 10);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def4, 4, 8);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def5, 4, 9);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Def6, 4, 10);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Belag_Hersteller, 3, 1);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Belag_Kennung, 3, 2);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Belag_Farbe, 3, 3);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Bemerkung, 3, 4);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Belag_Hersteller, 4, 1);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Belag_Kennung, 4, 2);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Belag_Farbe, 4, 3);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Bemerkung, 4, 4);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Inhalt_Netto, 1, 6);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Inhalt_Netto, 2, 6);
      this.tableLayoutPanel_Raum.Controls.Add(this.textBox_Raum_Belag_Art, 4, 0);
      this.tableLayoutPanel_Raum.Controls.Add(this.label_Raum_Belag_Art, 3, 0);
      this.tableLayoutPanel_Raum.Name = "tableLayoutPanel_Raum";
      // 
      // label_Raum_Länge
      // 
      resources.ApplyResources(this.label_Raum_Länge, "label_Raum_Länge");
      this.label_Raum_Länge.Name = "label_Raum_Länge";
      // 
      // label_Raum_Breite
      // 
      resources.ApplyResources(this.label_Raum_Breite, "label_Raum_Breite");
      this.label_Raum_Breite.Name = "label_Raum_Breite";
      // 
      // label_Raum_Höhe
      // 
      resources.ApplyResources(this.label_Raum_Höhe, "label_Raum_Höhe");
      this.label_Raum_Höhe.Name = "label_Raum_Höhe";
      // 
      // label_Raum_Boden_Brutto
      // 
      resources.ApplyResources(this.label_Raum_Boden_Brutto, "label_Raum_Boden_Brutto");
      this.label_Raum_Boden_Brutto.Name = "label_Raum_Boden_Brutto";
      // 
      // label_Raum_Boden_Netto
      // 
      resources.ApplyResources(this.label_Raum_Boden_Netto, "label_Raum_Boden_Netto");
      this.label_Raum_Boden_Netto.Name = "label_Raum_Boden_Netto";
      // 
      // label_Raum_Inhalt_Brutto
      // 
      resources.ApplyResources(this.label_Raum_Inhalt_Brutto, "label_Raum_Inhalt_Brutto");
      this.label_Raum_Inhalt_Brutto.Name = "label_Raum_Inhalt_Brutto";
      // 
      // textBox_Raum_Länge
      // 
      resources.ApplyResources(this.textBox_Raum_Länge, "textBox_Raum_Länge");
      this.textBox_Raum_Länge.Name = "textBox_Raum_Länge";
      this.textBox_Raum_Länge.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Länge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Breite
      // 
      resources.ApplyResources(this.textBox_Raum_Breite, "textBox_Raum_Breite");
      this.textBox_Raum_Breite.Name = "textBox_Raum_Breite";
      this.textBox_Raum_Breite.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Breite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Höhe
      // 
      resources.ApplyResources(this.textBox_Raum_Höhe, "textBox_Raum_Höhe");
      this.textBox_Raum_Höhe.Name = "textBox_Raum_Höhe";
      this.textBox_Raum_Höhe.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Höhe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Flaeche_Brutto
      // 
      resources.ApplyResources(this.textBox_Raum_Flaeche_Brutto, "textBox_Raum_Flaeche_Brutto");
      this.textBox_Raum_Flaeche_Brutto.Name = "textBox_Raum_Flaeche_Brutto";
      this.textBox_Raum_Flaeche_Brutto.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Flaeche_Brutto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Flaeche_Netto
      // 
      resources.ApplyResources(this.textBox_Raum_Flaeche_Netto, "textBox_Raum_Flaeche_Netto");
      this.textBox_Raum_Flaeche_Netto.Name = "textBox_Raum_Flaeche_Netto";
      this.textBox_Raum_Flaeche_Netto.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Flaeche_Netto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Inhalt_Brutto
      // 
      resources.ApplyResources(this.textBox_Raum_Inhalt_Brutto, "textBox_Raum_Inhalt_Brutto");
      this.textBox_Raum_Inhalt_Brutto.Name = "textBox_Raum_Inhalt_Brutto";
      this.textBox_Raum_Inhalt_Brutto.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Inhalt_Brutto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // label_Raum_Def1
      // 
      resources.ApplyResources(this.label_Raum_Def1, "label_Raum_Def1");
      this.label_Raum_Def1.Name = "label_Raum_Def1";
      this.label_Raum_Def1.Click += new System.EventHandler(this.label_Raum_Def1_Click);
      this.label_Raum_Def1.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // label_Raum_Def2
      // 
      resources.ApplyResources(this.label_Raum_Def2, "label_Raum_Def2");
      this.label_Raum_Def2.Name = "label_Raum_Def2";
      this.label_Raum_Def2.Click += new System.EventHandler(this.label_Raum_Def2_Click);
      this.label_Raum_Def2.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // label_Raum_Def3
      // 
      resources.ApplyResources(this.label_Raum_Def3, "label_Raum_Def3");
      this.label_Raum_Def3.Name = "label_Raum_Def3";
      this.label_Raum_Def3.Click += new System.EventHandler(this.label_Raum_Def3_Click);
      this.label_Raum_Def3.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // label_Raum_Def4
      // 
      resources.ApplyResources(this.label_Raum_Def4, "label_Raum_Def4");
      this.label_Raum_Def4.Name = "label_Raum_Def4";
      this.label_Raum_Def4.Click += new System.EventHandler(this.label_Raum_Def4_Click);
      this.label_Raum_Def4.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // label_Raum_Def5
      // 
      resources.ApplyResources(this.label_Raum_Def5, "label_Raum_Def5");
      this.label_Raum_Def5.Name = "label_Raum_Def5";
      this.label_Raum_Def5.Click += new System.EventHandler(this.label_Raum_Def5_Click);
      this.label_Raum_Def5.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // label_Raum_Def6
      // 
      resources.ApplyResources(this.label_Raum_Def6, "label_Raum_Def6");
      this.label_Raum_Def6.Name = "label_Raum_Def6";
      this.label_Raum_Def6.Click += new System.EventHandler(this.label_Raum_Def6_Click);
      this.label_Raum_Def6.MouseLeave += new System.EventHandler(this.label_Raum_Def1_MouseLeave);
      this.label_Raum_Def6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_Raum_Def1_MouseMove);
      // 
      // textBox_Raum_Def1
      // 
      resources.ApplyResources(this.textBox_Raum_Def1, "textBox_Raum_Def1");
      this.textBox_Raum_Def1.Name = "textBox_Raum_Def1";
      this.textBox_Raum_Def1.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Def1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Def2
      // 
      resources.ApplyResources(this.textBox_Raum_Def2, "textBox_Raum_Def2");
      this.textBox_Raum_Def2.Name = "textBox_Raum_Def2";
      this.textBox_Raum_Def2.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Def2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Def3
      // 
      resources.ApplyResources(this.textBox_Raum_Def3, "textBox_Raum_Def3");
      this.textBox_Raum_Def3.Name = "textBox_Raum_Def3";
      this.textBox_Raum_Def3.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      // 
      // textBox_Raum_Def4
      // 
      resources.ApplyResources(this.textBox_Raum_Def4, "textBox_Raum_Def4");
      this.textBox_Raum_Def4.Name = "textBox_Raum_Def4";
      this.textBox_Raum_Def4.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Def4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Def5
      // 
      resources.ApplyResources(this.textBox_Raum_Def5, "textBox_Raum_Def5");
      this.textBox_Raum_Def5.Name = "textBox_Raum_Def5";
      this.textBox_Raum_Def5.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Def5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Def6
      // 
      resources.ApplyResources(this.textBox_Raum_Def6, "textBox_Raum_Def6");
      this.textBox_Raum_Def6.Name = "textBox_Raum_Def6";
      this.textBox_Raum_Def6.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Def6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // label_Raum_Belag_Hersteller
      // 
      resources.ApplyResources(this.label_Raum_Belag_Hersteller, "label_Raum_Belag_Hersteller");
      this.label_Raum_Belag_Hersteller.Name = "label_Raum_Belag_Hersteller";
      // 
      // label_Raum_Belag_Kennung
      // 
      resources.ApplyResources(this.label_Raum_Belag_Kennung, "label_Raum_Belag_Kennung");
      this.label_Raum_Belag_Kennung.Name = "label_Raum_Belag_Kennung";
      // 
      // label_Raum_Belag_Farbe
      // 
      resources.ApplyResources(this.label_Raum_Belag_Farbe, "label_Raum_Belag_Farbe");
      this.label_Raum_Belag_Farbe.Name = "label_Raum_Belag_Farbe";
      // 
      // label_Raum_Bemerkung
      // 
      resources.ApplyResources(this.label_Raum_Bemerkung, "label_Raum_Bemerkung");
      this.label_Raum_Bemerkung.Name = "label_Raum_Bemerkung";
      // 
      // textBox_Raum_Belag_Hersteller
      // 
      resources.ApplyResources(this.textBox_Raum_Belag_Hersteller, "textBox_Raum_Belag_Hersteller");
      this.textBox_Raum_Belag_Hersteller.Name = "textBox_Raum_Belag_Hersteller";
      this.textBox_Raum_Belag_Hersteller.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Belag_Hersteller.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Belag_Kennung
      // 
      resources.ApplyResources(this.textBox_Raum_Belag_Kennung, "textBox_Raum_Belag_Kennung");
      this.textBox_Raum_Belag_Kennung.Name = "textBox_Raum_Belag_Kennung";
      this.textBox_Raum_Belag_Kennung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Belag_Kennung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Belag_Farbe
      // 
      resources.ApplyResources(this.textBox_Raum_Belag_Farbe, "textBox_Raum_Belag_Farbe");
      this.textBox_Raum_Belag_Farbe.Name = "textBox_Raum_Belag_Farbe";
      this.textBox_Raum_Belag_Farbe.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Belag_Farbe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Bemerkung
      // 
      resources.ApplyResources(this.textBox_Raum_Bemerkung, "textBox_Raum_Bemerkung");
      this.textBox_Raum_Bemerkung.Name = "textBox_Raum_Bemerkung";
      this.textBox_Raum_Bemerkung.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Bemerkung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // label_Raum_Inhalt_Netto
      // 
      resources.ApplyResources(this.label_Raum_Inhalt_Netto, "label_Raum_Inhalt_Netto");
      this.label_Raum_Inhalt_Netto.Name = "label_Raum_Inhalt_Netto";
      // 
      // textBox_Raum_Inhalt_Netto
      // 
      resources.ApplyResources(this.textBox_Raum_Inhalt_Netto, "textBox_Raum_Inhalt_Netto");
      this.textBox_Raum_Inhalt_Netto.Name = "textBox_Raum_Inhalt_Netto";
      this.textBox_Raum_Inhalt_Netto.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Inhalt_Netto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // textBox_Raum_Belag_Art
      // 
      resources.ApplyResources(this.textBox_Raum_Belag_Art, "textBox_Raum_Belag_Art");
      this.textBox_Raum_Belag_Art.Name = "textBox_Raum_Belag_Art";
      this.textBox_Raum_Belag_Art.TextChanged += new System.EventHandler(this.textBox_Details_Bezeichnung_TextChanged);
      this.textBox_Raum_Belag_Art.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Details_Bezeichnung_KeyPress);
      // 
      // label_Raum_Belag_Art
      // 
      resources.ApplyResources(this.label_Raum_Belag_Art, "label_Raum_Belag_Art");
      this.label_Raum_Belag_Art.Name = "label_Raum_Belag_Art";
      // 
      // tableLayoutPanel_Raum_Main
      // 
      resources.ApplyResources(this.tableLayoutPanel_Raum_Main, "tableLayoutPanel_Raum_Main");
      this.tableLayoutPanel_Raum_Main.Controls.Add(this.tableLayoutPanel_Raum_Details, 0, 0);
      this.tableLayoutPanel_Raum_Main.Controls.Add(this.tableLayoutPanel_Raum, 0, 1);
      this.tableLayoutPanel_Raum_Main.Name = "tableLayoutPanel_Raum_Main";
      // 
      // UC_Details_Raum
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "UC_Details_Raum";
      this.groupBox_Details_Eigenschaften.ResumeLayout(false);
      this.tableLayoutPanel_Raum_Details.ResumeLayout(false);
      this.tableLayoutPanel_Raum_Details.PerformLayout();
      this.tableLayoutPanel_Raum.ResumeLayout(false);
      this.tableLayoutPanel_Raum.PerformLayout();
      this.tableLayoutPanel_Raum_Main.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Raum_Details;
        protected System.Windows.Forms.TextBox textBox_Raum_Ident;
        protected System.Windows.Forms.TextBox textBox_Raum_Text;
        private System.Windows.Forms.Label label_Raum_Ident;
        private System.Windows.Forms.Label label_Raum_Text;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Raum;
        private System.Windows.Forms.Label label_Raum_Länge;
        private System.Windows.Forms.Label label_Raum_Breite;
        private System.Windows.Forms.Label label_Raum_Höhe;
        private System.Windows.Forms.Label label_Raum_Boden_Brutto;
        private System.Windows.Forms.Label label_Raum_Boden_Netto;
        private System.Windows.Forms.Label label_Raum_Def1;
        private System.Windows.Forms.Label label_Raum_Def2;
        private System.Windows.Forms.Label label_Raum_Def3;
        private System.Windows.Forms.Label label_Raum_Def4;
        private System.Windows.Forms.Label label_Raum_Def5;
        private System.Windows.Forms.Label label_Raum_Def6;
        private System.Windows.Forms.Label label_Raum_Inhalt_Brutto;
        private System.Windows.Forms.TextBox textBox_Raum_Länge;
        private System.Windows.Forms.TextBox textBox_Raum_Breite;
        private System.Windows.Forms.TextBox textBox_Raum_Höhe;
        private System.Windows.Forms.TextBox textBox_Raum_Flaeche_Brutto;
        private System.Windows.Forms.TextBox textBox_Raum_Flaeche_Netto;
        private System.Windows.Forms.TextBox textBox_Raum_Inhalt_Brutto;
        private System.Windows.Forms.TextBox textBox_Raum_Def1;
        private System.Windows.Forms.TextBox textBox_Raum_Def2;
        private System.Windows.Forms.TextBox textBox_Raum_Def3;
        private System.Windows.Forms.TextBox textBox_Raum_Def4;
        private System.Windows.Forms.TextBox textBox_Raum_Def5;
        private System.Windows.Forms.TextBox textBox_Raum_Def6;
        private System.Windows.Forms.TextBox textBox_Raum_Inhalt_Netto;
        private System.Windows.Forms.Label label_Raum_Inhalt_Netto;
        private System.Windows.Forms.Label label_Raum_Belag_Hersteller;
        private System.Windows.Forms.Label label_Raum_Belag_Kennung;
        private System.Windows.Forms.Label label_Raum_Belag_Farbe;
        private System.Windows.Forms.Label label_Raum_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Raum_Belag_Hersteller;
        private System.Windows.Forms.TextBox textBox_Raum_Belag_Kennung;
        private System.Windows.Forms.TextBox textBox_Raum_Belag_Farbe;
        private System.Windows.Forms.TextBox textBox_Raum_Bemerkung;
        private System.Windows.Forms.TextBox textBox_Raum_Belag_Art;
        private System.Windows.Forms.Label label_Raum_Belag_Art;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Raum_Main;


    }
}
