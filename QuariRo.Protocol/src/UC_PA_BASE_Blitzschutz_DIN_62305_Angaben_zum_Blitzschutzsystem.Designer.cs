namespace QuariRo.Protocol
{
    partial class UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem));
            this.tableLayoutPanel_Blitzschutz_Template = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_Angaben_zum_Blitzschutzsystem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel_Blitzschutzsystem = new System.Windows.Forms.TableLayoutPanel();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2 = new System.Windows.Forms.TextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox_Erdungsanlage_Werkstoff_NIRO = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_Werkstoff_Kupfer = new System.Windows.Forms.CheckBox();
            this.checkBox_Erdungsanlage_Werkstoff_Stahl = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox_Werkstoff_andere = new System.Windows.Forms.TextBox();
            this.textBox1_Maschenweite = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer = new System.Windows.Forms.TextBox();
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1 = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1 = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten = new System.Windows.Forms.TextBox();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1 = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung = new System.Windows.Forms.TextBox();
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort = new System.Windows.Forms.TextBox();
            this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Dachaufbauten = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Werkstoff = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Schutzwinkel = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Maschenweite = new System.Windows.Forms.Label();
            this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges = new System.Windows.Forms.TextBox();
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen = new System.Windows.Forms.Label();
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt = new System.Windows.Forms.TextBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand = new System.Windows.Forms.TextBox();
            this.checkBox1_Maschenweite = new System.Windows.Forms.CheckBox();
            this.checkBox2_Maschenweite = new System.Windows.Forms.CheckBox();
            this.checkBox3_Maschenweite = new System.Windows.Forms.CheckBox();
            this.checkBox5_Maschenweite = new System.Windows.Forms.CheckBox();
            this.checkBox6_Maschenweite = new System.Windows.Forms.CheckBox();
            this.checkBox_Werkstoff_Alu = new System.Windows.Forms.CheckBox();
            this.checkBox_Werkstoff_Kupfer = new System.Windows.Forms.CheckBox();
            this.checkBox_Werkstoff_NIRO = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.checkBox_Systemform_TT = new System.Windows.Forms.CheckBox();
            this.checkBox_Systemform_TN_C = new System.Windows.Forms.CheckBox();
            this.checkBox_Systemform_TN_S = new System.Windows.Forms.CheckBox();
            this.checkBox_Systemform_TN_C_S = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel_Blitzschutz_Template.SuspendLayout();
            this.groupBox_Angaben_zum_Blitzschutzsystem.SuspendLayout();
            this.tableLayoutPanel_Blitzschutzsystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Blitzschutz_Template
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutz_Template, "tableLayoutPanel_Blitzschutz_Template");
            this.tableLayoutPanel_Blitzschutz_Template.Controls.Add(this.groupBox_Angaben_zum_Blitzschutzsystem, 0, 0);
            this.tableLayoutPanel_Blitzschutz_Template.Name = "tableLayoutPanel_Blitzschutz_Template";
            // 
            // groupBox_Angaben_zum_Blitzschutzsystem
            // 
            this.groupBox_Angaben_zum_Blitzschutzsystem.Controls.Add(this.tableLayoutPanel_Blitzschutzsystem);
            resources.ApplyResources(this.groupBox_Angaben_zum_Blitzschutzsystem, "groupBox_Angaben_zum_Blitzschutzsystem");
            this.groupBox_Angaben_zum_Blitzschutzsystem.Name = "groupBox_Angaben_zum_Blitzschutzsystem";
            this.groupBox_Angaben_zum_Blitzschutzsystem.TabStop = false;
            this.groupBox_Angaben_zum_Blitzschutzsystem.Enter += new System.EventHandler(this.groupBox_Angaben_zum_Blitzschutzsystem_Enter);
            // 
            // tableLayoutPanel_Blitzschutzsystem
            // 
            resources.ApplyResources(this.tableLayoutPanel_Blitzschutzsystem, "tableLayoutPanel_Blitzschutzsystem");
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1, 6, 13);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label2, 3, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label1, 1, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2, 6, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.comboBox3, 6, 8);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox2, 2, 20);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Erdungsanlage_Werkstoff_NIRO, 3, 19);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Erdungsanlage_Werkstoff_Kupfer, 2, 20);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Erdungsanlage_Werkstoff_Stahl, 2, 19);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox1, 3, 13);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox3, 3, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox2, 2, 13);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox1, 2, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Werkstoff_andere, 3, 7);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox1_Maschenweite, 3, 3);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik, 6, 18);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges, 6, 10);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, 2, 22);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, 2, 17);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, 2, 16);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, 2, 14);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, 2, 11);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, 2, 9);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten, 2, 8);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, 2, 5);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel, 2, 4);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, 2, 1);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage, 0, 18);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen, 0, 10);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges, 5, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1, 5, 20);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung, 5, 19);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik, 5, 18);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten, 5, 17);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst, 5, 16);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges, 5, 14);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1, 5, 13);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform, 5, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst, 5, 11);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges, 5, 10);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort, 5, 9);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser, 5, 8);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst, 5, 7);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand, 5, 0);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges, 5, 4);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen, 5, 3);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand, 5, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt, 5, 1);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten, 6, 17);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, 0, 17);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1, 6, 20);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung, 6, 19);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, 0, 22);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art, 0, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff, 0, 19);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, 0, 15);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, 0, 14);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff, 0, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, 0, 11);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort, 6, 9);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, 0, 9);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Dachaufbauten, 0, 8);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Werkstoff, 0, 6);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, 0, 5);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Schutzwinkel, 0, 4);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, 0, 1);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Maschenweite, 0, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen, 0, 0);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen, 6, 3);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges, 6, 4);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges, 6, 14);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, 0, 16);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt, 6, 1);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand, 6, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox1_Maschenweite, 2, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox2_Maschenweite, 2, 3);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox3_Maschenweite, 3, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox5_Maschenweite, 4, 2);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox6_Maschenweite, 4, 3);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Werkstoff_Alu, 2, 6);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Werkstoff_Kupfer, 2, 7);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Werkstoff_NIRO, 3, 6);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.comboBox1, 2, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.comboBox2, 4, 21);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Systemform_TT, 6, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Systemform_TN_C, 7, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Systemform_TN_S, 8, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox_Systemform_TN_C_S, 9, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.checkBox8, 10, 12);
            this.tableLayoutPanel_Blitzschutzsystem.Controls.Add(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, 1, 15);
            this.tableLayoutPanel_Blitzschutzsystem.Name = "tableLayoutPanel_Blitzschutzsystem";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2";
            // 
            // comboBox3
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.comboBox3, 6);
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1")});
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            // 
            // textBox2
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox2, 2);
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // checkBox_Erdungsanlage_Werkstoff_NIRO
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Werkstoff_NIRO, "checkBox_Erdungsanlage_Werkstoff_NIRO");
            this.checkBox_Erdungsanlage_Werkstoff_NIRO.Name = "checkBox_Erdungsanlage_Werkstoff_NIRO";
            this.checkBox_Erdungsanlage_Werkstoff_NIRO.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Werkstoff_NIRO.Click += new System.EventHandler(this.checkBox_Erdungsanlage_Werkstoff_NIRO_Click);
            // 
            // checkBox_Erdungsanlage_Werkstoff_Kupfer
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Werkstoff_Kupfer, "checkBox_Erdungsanlage_Werkstoff_Kupfer");
            this.checkBox_Erdungsanlage_Werkstoff_Kupfer.Name = "checkBox_Erdungsanlage_Werkstoff_Kupfer";
            this.checkBox_Erdungsanlage_Werkstoff_Kupfer.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Werkstoff_Kupfer.Click += new System.EventHandler(this.checkBox_Erdungsanlage_Werkstoff_Kupfer_Click);
            // 
            // checkBox_Erdungsanlage_Werkstoff_Stahl
            // 
            resources.ApplyResources(this.checkBox_Erdungsanlage_Werkstoff_Stahl, "checkBox_Erdungsanlage_Werkstoff_Stahl");
            this.checkBox_Erdungsanlage_Werkstoff_Stahl.Name = "checkBox_Erdungsanlage_Werkstoff_Stahl";
            this.checkBox_Erdungsanlage_Werkstoff_Stahl.UseVisualStyleBackColor = true;
            this.checkBox_Erdungsanlage_Werkstoff_Stahl.Click += new System.EventHandler(this.checkBox_Erdungsanlage_Werkstoff_Stahl_Click);
            // 
            // textBox1
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox1, 2);
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.checkBox3, 2);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Click += new System.EventHandler(this.checkBox3_Click);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // textBox_Werkstoff_andere
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Werkstoff_andere, 2);
            resources.ApplyResources(this.textBox_Werkstoff_andere, "textBox_Werkstoff_andere");
            this.textBox_Werkstoff_andere.Name = "textBox_Werkstoff_andere";
            // 
            // textBox1_Maschenweite
            // 
            resources.ApplyResources(this.textBox1_Maschenweite, "textBox1_Maschenweite");
            this.textBox1_Maschenweite.Name = "textBox1_Maschenweite";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, "textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges");
            this.textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges.Name = "textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges");
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges.Name = "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen");
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen.Name = "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt");
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt.Name = "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung");
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung.Name = "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, "textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen");
            this.textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen.Name = "textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten, "textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten");
            this.textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten.Name = "textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, "textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung");
            this.textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung.Name = "textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel, "textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel");
            this.textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel.Name = "textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer
            // 
            this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, "textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer");
            this.textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer.Name = "textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Erdungsanlage
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage, "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage");
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage.Name = "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst, 7);
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst";
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst.Click += new System.EventHandler(this.label15_Click);
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst, 7);
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser");
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst, "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst, 7);
            this.label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst.Name = "label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Trennungsabstand
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand, "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand");
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand.Name = "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges, "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges");
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen, "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen");
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen.Name = "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen";
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen.Click += new System.EventHandler(this.label4_Click);
            // 
            // label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand, "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand");
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand.Name = "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt, "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt");
            this.label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt.Name = "label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges.Name = "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art, "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art");
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art.Name = "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff, "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff.Name = "label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl";
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl.Click += new System.EventHandler(this.label_Allgemeines_Anschrift_Pruefer_Telefon_Click);
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen, "label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen");
            this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen.Name = "label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen";
            this.label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen.Click += new System.EventHandler(this.label__Allgemeines_Objekteigentuemer_PLZ_ORT_Strasse_Click);
            // 
            // label_Angaben_zum_Blitzschutzsystem_Dachaufbauten
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Dachaufbauten, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Dachaufbauten, "label_Angaben_zum_Blitzschutzsystem_Dachaufbauten");
            this.label_Angaben_zum_Blitzschutzsystem_Dachaufbauten.Name = "label_Angaben_zum_Blitzschutzsystem_Dachaufbauten";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Werkstoff
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Werkstoff, "label_Angaben_zum_Blitzschutzsystem_Werkstoff");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Werkstoff, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Werkstoff.Name = "label_Angaben_zum_Blitzschutzsystem_Werkstoff";
            this.label_Angaben_zum_Blitzschutzsystem_Werkstoff.Click += new System.EventHandler(this.label_Allgemeines_Objekteigentuemer_Name_Click);
            // 
            // label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, "label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung.Name = "label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Schutzwinkel
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Schutzwinkel, "label_Angaben_zum_Blitzschutzsystem_Schutzwinkel");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Schutzwinkel, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Schutzwinkel.Name = "label_Angaben_zum_Blitzschutzsystem_Schutzwinkel";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, "label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer.Name = "label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Maschenweite
            // 
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Maschenweite, "label_Angaben_zum_Blitzschutzsystem_Maschenweite");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Maschenweite, 2);
            this.label_Angaben_zum_Blitzschutzsystem_Maschenweite.Name = "label_Angaben_zum_Blitzschutzsystem_Maschenweite";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen, "label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen");
            this.label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen.Name = "label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen, "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen");
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen.Name = "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges, "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges");
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges.Name = "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges, 5);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges, "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges");
            this.textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges.Name = "textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges";
            // 
            // label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, 2);
            resources.ApplyResources(this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen, "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen");
            this.label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen.Name = "label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt, "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt");
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt.Name = "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt";
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand, 6);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand, "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand");
            this.textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand.Name = "textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand";
            // 
            // checkBox1_Maschenweite
            // 
            resources.ApplyResources(this.checkBox1_Maschenweite, "checkBox1_Maschenweite");
            this.checkBox1_Maschenweite.Name = "checkBox1_Maschenweite";
            this.checkBox1_Maschenweite.UseVisualStyleBackColor = true;
            this.checkBox1_Maschenweite.Click += new System.EventHandler(this.checkBox1_Maschenweite_Click);
            // 
            // checkBox2_Maschenweite
            // 
            resources.ApplyResources(this.checkBox2_Maschenweite, "checkBox2_Maschenweite");
            this.checkBox2_Maschenweite.Name = "checkBox2_Maschenweite";
            this.checkBox2_Maschenweite.UseVisualStyleBackColor = true;
            this.checkBox2_Maschenweite.Click += new System.EventHandler(this.checkBox2_Maschenweite_Click);
            // 
            // checkBox3_Maschenweite
            // 
            resources.ApplyResources(this.checkBox3_Maschenweite, "checkBox3_Maschenweite");
            this.checkBox3_Maschenweite.Name = "checkBox3_Maschenweite";
            this.checkBox3_Maschenweite.UseVisualStyleBackColor = true;
            this.checkBox3_Maschenweite.Click += new System.EventHandler(this.checkBox3_Maschenweite_Click);
            // 
            // checkBox5_Maschenweite
            // 
            resources.ApplyResources(this.checkBox5_Maschenweite, "checkBox5_Maschenweite");
            this.checkBox5_Maschenweite.Name = "checkBox5_Maschenweite";
            this.checkBox5_Maschenweite.UseVisualStyleBackColor = true;
            this.checkBox5_Maschenweite.Click += new System.EventHandler(this.checkBox5_Maschenweite_Click);
            // 
            // checkBox6_Maschenweite
            // 
            resources.ApplyResources(this.checkBox6_Maschenweite, "checkBox6_Maschenweite");
            this.checkBox6_Maschenweite.Name = "checkBox6_Maschenweite";
            this.checkBox6_Maschenweite.UseVisualStyleBackColor = true;
            this.checkBox6_Maschenweite.Click += new System.EventHandler(this.checkBox6_Maschenweite_Click);
            // 
            // checkBox_Werkstoff_Alu
            // 
            resources.ApplyResources(this.checkBox_Werkstoff_Alu, "checkBox_Werkstoff_Alu");
            this.checkBox_Werkstoff_Alu.Name = "checkBox_Werkstoff_Alu";
            this.checkBox_Werkstoff_Alu.UseVisualStyleBackColor = true;
            this.checkBox_Werkstoff_Alu.Click += new System.EventHandler(this.checkBox_Werkstoff_Alu_Click);
            // 
            // checkBox_Werkstoff_Kupfer
            // 
            resources.ApplyResources(this.checkBox_Werkstoff_Kupfer, "checkBox_Werkstoff_Kupfer");
            this.checkBox_Werkstoff_Kupfer.Name = "checkBox_Werkstoff_Kupfer";
            this.checkBox_Werkstoff_Kupfer.UseVisualStyleBackColor = true;
            this.checkBox_Werkstoff_Kupfer.Click += new System.EventHandler(this.checkBox_Werkstoff_Kupfer_Click);
            // 
            // checkBox_Werkstoff_NIRO
            // 
            resources.ApplyResources(this.checkBox_Werkstoff_NIRO, "checkBox_Werkstoff_NIRO");
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.checkBox_Werkstoff_NIRO, 2);
            this.checkBox_Werkstoff_NIRO.Name = "checkBox_Werkstoff_NIRO";
            this.checkBox_Werkstoff_NIRO.UseVisualStyleBackColor = true;
            this.checkBox_Werkstoff_NIRO.Click += new System.EventHandler(this.checkBox_Werkstoff_NIRO_Click);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1")});
            this.comboBox1.Name = "comboBox1";
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1")});
            this.comboBox2.Name = "comboBox2";
            // 
            // checkBox_Systemform_TT
            // 
            resources.ApplyResources(this.checkBox_Systemform_TT, "checkBox_Systemform_TT");
            this.checkBox_Systemform_TT.Name = "checkBox_Systemform_TT";
            this.checkBox_Systemform_TT.UseVisualStyleBackColor = true;
            this.checkBox_Systemform_TT.Click += new System.EventHandler(this.checkBox_Systemform_TT_Click);
            // 
            // checkBox_Systemform_TN_C
            // 
            resources.ApplyResources(this.checkBox_Systemform_TN_C, "checkBox_Systemform_TN_C");
            this.checkBox_Systemform_TN_C.Name = "checkBox_Systemform_TN_C";
            this.checkBox_Systemform_TN_C.UseVisualStyleBackColor = true;
            this.checkBox_Systemform_TN_C.Click += new System.EventHandler(this.checkBox_Systemform_TN_C_Click);
            // 
            // checkBox_Systemform_TN_S
            // 
            resources.ApplyResources(this.checkBox_Systemform_TN_S, "checkBox_Systemform_TN_S");
            this.checkBox_Systemform_TN_S.Name = "checkBox_Systemform_TN_S";
            this.checkBox_Systemform_TN_S.UseVisualStyleBackColor = true;
            this.checkBox_Systemform_TN_S.Click += new System.EventHandler(this.checkBox_Systemform_TN_S_Click);
            // 
            // checkBox_Systemform_TN_C_S
            // 
            resources.ApplyResources(this.checkBox_Systemform_TN_C_S, "checkBox_Systemform_TN_C_S");
            this.checkBox_Systemform_TN_C_S.Name = "checkBox_Systemform_TN_C_S";
            this.checkBox_Systemform_TN_C_S.UseVisualStyleBackColor = true;
            this.checkBox_Systemform_TN_C_S.Click += new System.EventHandler(this.checkBox_Systemform_TN_C_S_Click);
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Click += new System.EventHandler(this.checkBox8_Click);
            // 
            // textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl
            // 
            this.tableLayoutPanel_Blitzschutzsystem.SetColumnSpan(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, 3);
            resources.ApplyResources(this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl, "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl");
            this.textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl.Name = "textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl";
            // 
            // UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel_Blitzschutz_Template);
            this.Name = "UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem";
            this.tableLayoutPanel_Blitzschutz_Template.ResumeLayout(false);
            this.groupBox_Angaben_zum_Blitzschutzsystem.ResumeLayout(false);
            this.tableLayoutPanel_Blitzschutzsystem.ResumeLayout(false);
            this.tableLayoutPanel_Blitzschutzsystem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Angaben_zum_Blitzschutzsystem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutz_Template;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Blitzschutzsystem;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Maschenweite;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Fangeinrichtungen;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Fangeinrichtung;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Schutzwinkel;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges;
        public System.Windows.Forms.Label label_Allgemeines_Objekteigentümer_Name;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Werkstoff;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Dachaufbauten;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Werkstoff;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Art;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Erdungsanlage_Werkstoff;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Erdungsanlage_sonstiges;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Sonstiges;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anz_Ableitungen;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Querschnitt;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Ableitung;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Sonstiges_Fangeintichtungen;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Dachaufbauten;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Fangeinrichtung;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Schutzwinkel;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Zeichnungsnummer;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Erdungsanlage;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_KoaxialeLeitung;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_MSR_Technik;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_Daten;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_Systemform;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Anschlussort;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst_Wasser;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Blitzschutz_metallenInst;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Trennungsabstand;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Sonstiges;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Massnahmen;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Trennungsabstand;
        private System.Windows.Forms.Label label_Angaben_zum_Blitzschutzsystem_Trennungsabstand_Gefahrenpunkt;
        private System.Windows.Forms.TextBox textBox1_Maschenweite;
        private System.Windows.Forms.CheckBox checkBox1_Maschenweite;
        private System.Windows.Forms.CheckBox checkBox2_Maschenweite;
        private System.Windows.Forms.CheckBox checkBox3_Maschenweite;
        private System.Windows.Forms.CheckBox checkBox5_Maschenweite;
        private System.Windows.Forms.CheckBox checkBox6_Maschenweite;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox_Werkstoff_andere;
        private System.Windows.Forms.CheckBox checkBox_Werkstoff_Alu;
        private System.Windows.Forms.CheckBox checkBox_Werkstoff_Kupfer;
        private System.Windows.Forms.CheckBox checkBox_Werkstoff_NIRO;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox checkBox_Erdungsanlage_Werkstoff_NIRO;
        private System.Windows.Forms.CheckBox checkBox_Erdungsanlage_Werkstoff_Kupfer;
        private System.Windows.Forms.CheckBox checkBox_Erdungsanlage_Werkstoff_Stahl;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox checkBox_Systemform_TT;
        private System.Windows.Forms.CheckBox checkBox_Systemform_TN_C;
        private System.Windows.Forms.CheckBox checkBox_Systemform_TN_S;
        private System.Windows.Forms.CheckBox checkBox_Systemform_TN_C_S;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_informationstechnischen_Inst_BlitzstromTyp1_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Ableitungseintichtungen_Anzahl;
        private System.Windows.Forms.TextBox textBox_Angaben_zum_Blitzschutzsystem_Blitzschutz_energischenInst_SPD_Typ1;
    }
}
