namespace QuariRo.ETC
{
    partial class ETCMainForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETCMainForm));
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.toolSMI_Datei = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Datei_Neu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Datei_Öffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Datei_Speichern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Datei_Beenden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Objekt_Einfügen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Objekt_Löschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Kopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Ausschneiden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Einfügen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Duplizieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Tabelle_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Suchen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Suchen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Auswahllisten_Senden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Auswahllisten_Empfangen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Prüfsequenzen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Extras = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Stromkreis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Betriebsmittel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Maschinen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_ESD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Geräte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Prüfobjekte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Import_Datenbank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Protokoll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Protokoll_Erstellen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Protokoll_Vorlage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Grenzwerte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Auswahllisten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Auswahllisten_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Auswahllisten_Laden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Auswahllisten_Speichern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Barcode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Prüforganisation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Einstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Sprache = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Hilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Hilfe_Geräteinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Hilfe_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Aktivierung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.toolSB_DatenEmpfangen = new System.Windows.Forms.ToolStripButton();
            this.toolSB_DatenSenden = new System.Windows.Forms.ToolStripButton();
            this.splitContainer_Explorer = new System.Windows.Forms.SplitContainer();
            this.treeView_Explorer = new System.Windows.Forms.TreeView();
            this.splitContainer_Details_Eigenschaften = new System.Windows.Forms.SplitContainer();
            this.elementHost_Details = new System.Windows.Forms.Integration.ElementHost();
            this.button_Details_Übernehmen = new System.Windows.Forms.Button();
            this.toolSMI_Gerät_DatenAuslesen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_DatenSenden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_DatenMWSenden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Datensicherung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Prüfsequenzen_Senden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Prüfsequenzen_Empfangen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Gerät_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_Senden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_Empfangen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_MWSenden = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_MWÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_MWSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_Export_MesswerteBM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_CMS_Export_Uebergabebericht = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_Messwerte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_MesswerteSTKR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_Uebergabebericht = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_STKRListe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_BMListe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_DeviceReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_Dokumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Export_AnzahlObjekte = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Auswahllisten_Default = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Profile_Wählen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Profile_Bearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Profile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_OptimiertFür = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Extras_Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSMI_Extras_Pro2SecuBildstarten = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Extras_Separator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSMI_Extras_Bluetooth_Suchen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Extras_Bluetooth_Comport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Hilfe_GeräteinfoSetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSMI_Hilfe_Inhalt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSMI_Hilfe_Bedienungsanleitung = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSB_Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.button_StrukturEmpfangen = new System.Windows.Forms.ToolStripButton();
            this.button_StrukturSenden = new System.Windows.Forms.ToolStripButton();
            this.button_StrukturMesswerteSenden = new System.Windows.Forms.ToolStripButton();
            this.toolSB_ExtrasProSecuBild = new System.Windows.Forms.ToolStripButton();
            this.toolSMI_CMS = new System.Windows.Forms.ToolStripMenuItem();
            this.button_Details_Prüfung_starten = new System.Windows.Forms.Button();
            this.menuStrip_Main.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Explorer)).BeginInit();
            this.splitContainer_Explorer.Panel1.SuspendLayout();
            this.splitContainer_Explorer.Panel2.SuspendLayout();
            this.splitContainer_Explorer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Details_Eigenschaften)).BeginInit();
            this.splitContainer_Details_Eigenschaften.Panel2.SuspendLayout();
            this.splitContainer_Details_Eigenschaften.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Datei,
            this.toolSMI_Bearbeiten,
            this.toolSMI_Gerät,
            this.toolSMI_Extras,
            this.toolSMI_CMS,
            this.toolSMI_Hilfe});
            this.menuStrip_Main.Name = "menuStrip_Main";
            // 
            // toolSMI_Datei
            // 
            this.toolSMI_Datei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Datei_Neu,
            this.toolSMI_Datei_Öffnen,
            this.toolSMI_Datei_Speichern,
            this.toolSMI_Datei_Beenden});
            this.toolSMI_Datei.Name = "toolSMI_Datei";
            resources.ApplyResources(this.toolSMI_Datei, "toolSMI_Datei");
            this.toolSMI_Datei_Neu.Name = "toolSMI_Datei_Neu";
            resources.ApplyResources(this.toolSMI_Datei_Neu, "toolSMI_Datei_Neu");
            this.toolSMI_Datei_Neu.Click += new System.EventHandler(this.toolSMI_Datei_Neu_Click);
            this.toolSMI_Datei_Öffnen.Name = "toolSMI_Datei_Öffnen";
            resources.ApplyResources(this.toolSMI_Datei_Öffnen, "toolSMI_Datei_Öffnen");
            this.toolSMI_Datei_Öffnen.Click += new System.EventHandler(this.toolSMI_Datei_Öffnen_Click);
            this.toolSMI_Datei_Speichern.Name = "toolSMI_Datei_Speichern";
            resources.ApplyResources(this.toolSMI_Datei_Speichern, "toolSMI_Datei_Speichern");
            this.toolSMI_Datei_Speichern.Click += new System.EventHandler(this.toolSMI_Datei_Speichern_Click);
            this.toolSMI_Datei_Beenden.Name = "toolSMI_Datei_Beenden";
            resources.ApplyResources(this.toolSMI_Datei_Beenden, "toolSMI_Datei_Beenden");
            this.toolSMI_Datei_Beenden.Click += new System.EventHandler(this.toolSMI_Datei_Beenden_Click);
            // 
            // toolSMI_Bearbeiten
            // 
            this.toolSMI_Bearbeiten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Objekt_Einfügen,
            this.toolSMI_Objekt_Löschen,
            this.toolSMI_Kopieren,
            this.toolSMI_Ausschneiden,
            this.toolSMI_Einfügen,
            this.toolSMI_Duplizieren,
            this.toolSMI_Tabelle_Bearbeiten,
            this.toolSMI_Suchen});
            this.toolSMI_Bearbeiten.Name = "toolSMI_Bearbeiten";
            resources.ApplyResources(this.toolSMI_Bearbeiten, "toolSMI_Bearbeiten");
            this.toolSMI_Objekt_Einfügen.Name = "toolSMI_Objekt_Einfügen";
            resources.ApplyResources(this.toolSMI_Objekt_Einfügen, "toolSMI_Objekt_Einfügen");
            this.toolSMI_Objekt_Löschen.Name = "toolSMI_Objekt_Löschen";
            resources.ApplyResources(this.toolSMI_Objekt_Löschen, "toolSMI_Objekt_Löschen");
            this.toolSMI_Objekt_Löschen.Click += new System.EventHandler(this.toolSMI_Objekt_Löschen_Click);
            this.toolSMI_Kopieren.Name = "toolSMI_Kopieren";
            resources.ApplyResources(this.toolSMI_Kopieren, "toolSMI_Kopieren");
            this.toolSMI_Kopieren.Click += new System.EventHandler(this.toolSMI_Kopieren_Click);
            this.toolSMI_Ausschneiden.Name = "toolSMI_Ausschneiden";
            resources.ApplyResources(this.toolSMI_Ausschneiden, "toolSMI_Ausschneiden");
            this.toolSMI_Ausschneiden.Click += new System.EventHandler(this.toolSMI_Ausschneiden_Click);
            this.toolSMI_Einfügen.Name = "toolSMI_Einfügen";
            resources.ApplyResources(this.toolSMI_Einfügen, "toolSMI_Einfügen");
            this.toolSMI_Einfügen.Click += new System.EventHandler(this.toolSMI_Einfügen_Click);
            this.toolSMI_Duplizieren.Name = "toolSMI_Duplizieren";
            resources.ApplyResources(this.toolSMI_Duplizieren, "toolSMI_Duplizieren");
            this.toolSMI_Duplizieren.Click += new System.EventHandler(this.toolSMI_Duplizieren_Click);
            this.toolSMI_Tabelle_Bearbeiten.Name = "toolSMI_Tabelle_Bearbeiten";
            resources.ApplyResources(this.toolSMI_Tabelle_Bearbeiten, "toolSMI_Tabelle_Bearbeiten");
            this.toolSMI_Tabelle_Bearbeiten.Click += new System.EventHandler(this.toolSMI_Tabelle_Bearbeiten_Click);
            this.toolSMI_Suchen.Name = "toolSMI_Suchen";
            resources.ApplyResources(this.toolSMI_Suchen, "toolSMI_Suchen");
            this.toolSMI_Suchen.Click += new System.EventHandler(this.toolSMI_Suchen_Click);
            // 
            // toolSMI_Gerät
            // 
            this.toolSMI_Gerät.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Gerät_Suchen,
            this.toolSMI_Gerät_Auswahllisten_Senden,
            this.toolSMI_Gerät_Auswahllisten_Empfangen,
            this.toolSMI_Gerät_Prüfsequenzen});
            this.toolSMI_Gerät.Name = "toolSMI_Gerät";
            resources.ApplyResources(this.toolSMI_Gerät, "toolSMI_Gerät");
            this.toolSMI_Gerät_Suchen.Name = "toolSMI_Gerät_Suchen";
            resources.ApplyResources(this.toolSMI_Gerät_Suchen, "toolSMI_Gerät_Suchen");
            this.toolSMI_Gerät_Suchen.Click += new System.EventHandler(this.toolSMI_Gerät_Suchen_Click);
            this.toolSMI_Gerät_Auswahllisten_Senden.Name = "toolSMI_Gerät_Auswahllisten_Senden";
            resources.ApplyResources(this.toolSMI_Gerät_Auswahllisten_Senden, "toolSMI_Gerät_Auswahllisten_Senden");
            this.toolSMI_Gerät_Auswahllisten_Senden.Click += new System.EventHandler(this.toolSMI_Gerät_Auswahllisten_Senden_Click);
            this.toolSMI_Gerät_Auswahllisten_Empfangen.Name = "toolSMI_Gerät_Auswahllisten_Empfangen";
            resources.ApplyResources(this.toolSMI_Gerät_Auswahllisten_Empfangen, "toolSMI_Gerät_Auswahllisten_Empfangen");
            this.toolSMI_Gerät_Auswahllisten_Empfangen.Click += new System.EventHandler(this.toolSMI_Gerät_Auswahllisten_Empfangen_Click);
            this.toolSMI_Gerät_Prüfsequenzen.Name = "toolSMI_Gerät_Prüfsequenzen";
            resources.ApplyResources(this.toolSMI_Gerät_Prüfsequenzen, "toolSMI_Gerät_Prüfsequenzen");
            this.toolSMI_Gerät_Prüfsequenzen.Click += new System.EventHandler(this.toolSMI_Gerät_Prüfsequenzen_Click);
            // 
            // toolSMI_Extras
            // 
            this.toolSMI_Extras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Import,
            this.toolSMI_Export,
            this.toolSMI_Protokoll,
            this.toolSMI_Grenzwerte,
            this.toolSMI_Auswahllisten,
            this.toolSMI_Barcode,
            this.toolSMI_Prüforganisation,
            this.toolSMI_Einstellungen,
            this.toolSMI_Sprache});
            this.toolSMI_Extras.Name = "toolSMI_Extras";
            resources.ApplyResources(this.toolSMI_Extras, "toolSMI_Extras");
            this.toolSMI_Import.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Import_Stromkreis,
            this.toolSMI_Import_Betriebsmittel,
            this.toolSMI_Import_Maschinen,
            this.toolSMI_Import_ESD,
            this.toolSMI_Import_Geräte,
            this.toolSMI_Import_Prüfobjekte,
            this.toolSMI_Import_Datenbank});
            this.toolSMI_Import.Name = "toolSMI_Import";
            resources.ApplyResources(this.toolSMI_Import, "toolSMI_Import");
            this.toolSMI_Import_Stromkreis.Name = "toolSMI_Import_Stromkreis";
            resources.ApplyResources(this.toolSMI_Import_Stromkreis, "toolSMI_Import_Stromkreis");
            this.toolSMI_Import_Stromkreis.Click += new System.EventHandler(this.toolSMI_Import_Stromkreis_Click);
            this.toolSMI_Import_Betriebsmittel.Name = "toolSMI_Import_Betriebsmittel";
            resources.ApplyResources(this.toolSMI_Import_Betriebsmittel, "toolSMI_Import_Betriebsmittel");
            this.toolSMI_Import_Betriebsmittel.Click += new System.EventHandler(this.toolSMI_Import_Betriebsmittel_Click);
            this.toolSMI_Import_Maschinen.Name = "toolSMI_Import_Maschinen";
            resources.ApplyResources(this.toolSMI_Import_Maschinen, "toolSMI_Import_Maschinen");
            this.toolSMI_Import_Maschinen.Click += new System.EventHandler(this.toolSMI_Import_Maschinen_Click);
            this.toolSMI_Import_ESD.Name = "toolSMI_Import_ESD";
            resources.ApplyResources(this.toolSMI_Import_ESD, "toolSMI_Import_ESD");
            this.toolSMI_Import_ESD.Click += new System.EventHandler(this.toolSMI_Import_ESD_Click);
            this.toolSMI_Import_Geräte.Name = "toolSMI_Import_Geräte";
            resources.ApplyResources(this.toolSMI_Import_Geräte, "toolSMI_Import_Geräte");
            this.toolSMI_Import_Geräte.Click += new System.EventHandler(this.toolSMI_Import_Geräte_Click);
            this.toolSMI_Import_Prüfobjekte.Name = "toolSMI_Import_Prüfobjekte";
            resources.ApplyResources(this.toolSMI_Import_Prüfobjekte, "toolSMI_Import_Prüfobjekte");
            this.toolSMI_Import_Prüfobjekte.Click += new System.EventHandler(this.toolSMI_Import_Prüfobjekte_Click);
            this.toolSMI_Import_Datenbank.Name = "toolSMI_Import_Datenbank";
            resources.ApplyResources(this.toolSMI_Import_Datenbank, "toolSMI_Import_Datenbank");
            this.toolSMI_Import_Datenbank.Click += new System.EventHandler(this.toolSMI_Import_Datenbank_Click);
            this.toolSMI_Export.Name = "toolSMI_Export";
            resources.ApplyResources(this.toolSMI_Export, "toolSMI_Export");
            this.toolSMI_Protokoll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Protokoll_Erstellen,
            this.toolSMI_Protokoll_Vorlage});
            this.toolSMI_Protokoll.Name = "toolSMI_Protokoll";
            resources.ApplyResources(this.toolSMI_Protokoll, "toolSMI_Protokoll");
            this.toolSMI_Protokoll_Erstellen.Name = "toolSMI_Protokoll_Erstellen";
            resources.ApplyResources(this.toolSMI_Protokoll_Erstellen, "toolSMI_Protokoll_Erstellen");
            this.toolSMI_Protokoll_Erstellen.Click += new System.EventHandler(this.toolSMI_Protokoll_Erstellen_Click);
            this.toolSMI_Protokoll_Vorlage.Name = "toolSMI_Protokoll_Vorlage";
            resources.ApplyResources(this.toolSMI_Protokoll_Vorlage, "toolSMI_Protokoll_Vorlage");
            this.toolSMI_Grenzwerte.Name = "toolSMI_Grenzwerte";
            resources.ApplyResources(this.toolSMI_Grenzwerte, "toolSMI_Grenzwerte");
            this.toolSMI_Grenzwerte.Click += new System.EventHandler(this.toolSMI_Grenzwerte_Click);
            this.toolSMI_Auswahllisten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Auswahllisten_Bearbeiten,
            this.toolSMI_Auswahllisten_Laden,
            this.toolSMI_Auswahllisten_Speichern});
            this.toolSMI_Auswahllisten.Name = "toolSMI_Auswahllisten";
            resources.ApplyResources(this.toolSMI_Auswahllisten, "toolSMI_Auswahllisten");
            this.toolSMI_Auswahllisten_Bearbeiten.Name = "toolSMI_Auswahllisten_Bearbeiten";
            resources.ApplyResources(this.toolSMI_Auswahllisten_Bearbeiten, "toolSMI_Auswahllisten_Bearbeiten");
            this.toolSMI_Auswahllisten_Bearbeiten.Click += new System.EventHandler(this.toolSMI_Auswahllisten_Bearbeiten_Click);
            this.toolSMI_Auswahllisten_Laden.Name = "toolSMI_Auswahllisten_Laden";
            resources.ApplyResources(this.toolSMI_Auswahllisten_Laden, "toolSMI_Auswahllisten_Laden");
            this.toolSMI_Auswahllisten_Laden.Click += new System.EventHandler(this.toolSMI_Auswahllisten_Laden_Click);
            this.toolSMI_Auswahllisten_Speichern.Name = "toolSMI_Auswahllisten_Speichern";
            resources.ApplyResources(this.toolSMI_Auswahllisten_Speichern, "toolSMI_Auswahllisten_Speichern");
            this.toolSMI_Auswahllisten_Speichern.Click += new System.EventHandler(this.toolSMI_Auswahllisten_Speichern_Click);
            this.toolSMI_Barcode.Name = "toolSMI_Barcode";
            resources.ApplyResources(this.toolSMI_Barcode, "toolSMI_Barcode");
            this.toolSMI_Barcode.Click += new System.EventHandler(this.toolSMI_Barcode_Click);
            this.toolSMI_Prüforganisation.Name = "toolSMI_Prüforganisation";
            resources.ApplyResources(this.toolSMI_Prüforganisation, "toolSMI_Prüforganisation");
            this.toolSMI_Prüforganisation.Click += new System.EventHandler(this.toolSMI_Prüforganisation_Click);
            this.toolSMI_Einstellungen.Name = "toolSMI_Einstellungen";
            resources.ApplyResources(this.toolSMI_Einstellungen, "toolSMI_Einstellungen");
            this.toolSMI_Einstellungen.Click += new System.EventHandler(this.toolSMI_Einstellungen_Click);
            this.toolSMI_Sprache.Name = "toolSMI_Sprache";
            resources.ApplyResources(this.toolSMI_Sprache, "toolSMI_Sprache");
            // 
            // toolSMI_Hilfe
            // 
            this.toolSMI_Hilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Hilfe_Geräteinfo,
            this.toolSMI_Hilfe_Info,
            this.toolSMI_Aktivierung});
            this.toolSMI_Hilfe.Name = "toolSMI_Hilfe";
            resources.ApplyResources(this.toolSMI_Hilfe, "toolSMI_Hilfe");
            this.toolSMI_Hilfe_Geräteinfo.Name = "toolSMI_Hilfe_Geräteinfo";
            resources.ApplyResources(this.toolSMI_Hilfe_Geräteinfo, "toolSMI_Hilfe_Geräteinfo");
            this.toolSMI_Hilfe_Geräteinfo.Click += new System.EventHandler(this.toolSMI_Hilfe_Geräteinfo_Click);
            this.toolSMI_Hilfe_Info.Name = "toolSMI_Hilfe_Info";
            resources.ApplyResources(this.toolSMI_Hilfe_Info, "toolSMI_Hilfe_Info");
            this.toolSMI_Hilfe_Info.Click += new System.EventHandler(this.toolSMI_Hilfe_Info_Click);
            this.toolSMI_Aktivierung.Name = "toolSMI_Aktivierung";
            resources.ApplyResources(this.toolSMI_Aktivierung, "toolSMI_Aktivierung");
            this.toolSMI_Aktivierung.Click += new System.EventHandler(this.toolSMI_Aktivierung_Click);
            // 
            // toolStrip_Main
            // 
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSB_DatenEmpfangen,
            this.toolSB_DatenSenden});
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolSB_DatenEmpfangen.Name = "toolSB_DatenEmpfangen";
            this.toolSB_DatenEmpfangen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            resources.ApplyResources(this.toolSB_DatenEmpfangen, "toolSB_DatenEmpfangen");
            this.toolSB_DatenEmpfangen.Click += new System.EventHandler(this.toolSB_DatenEmpfangen_Click);
            this.toolSB_DatenSenden.Name = "toolSB_DatenSenden";
            this.toolSB_DatenSenden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            resources.ApplyResources(this.toolSB_DatenSenden, "toolSB_DatenSenden");
            this.toolSB_DatenSenden.Click += new System.EventHandler(this.toolSB_DatenSenden_Click);
            this.toolSMI_Gerät_DatenAuslesen.Name = "toolSMI_Gerät_DatenAuslesen";
            resources.ApplyResources(this.toolSMI_Gerät_DatenAuslesen, "toolSMI_Gerät_DatenAuslesen");
            this.toolSMI_Gerät_DatenAuslesen.Click += new System.EventHandler(this.toolSB_DatenEmpfangen_Click);
            this.toolSMI_Gerät_DatenSenden.Name = "toolSMI_Gerät_DatenSenden";
            resources.ApplyResources(this.toolSMI_Gerät_DatenSenden, "toolSMI_Gerät_DatenSenden");
            this.toolSMI_Gerät_DatenSenden.Click += new System.EventHandler(this.toolSB_DatenSenden_Click);
            this.toolSMI_Gerät_DatenMWSenden.Name = "toolSMI_Gerät_DatenMWSenden";
            resources.ApplyResources(this.toolSMI_Gerät_DatenMWSenden, "toolSMI_Gerät_DatenMWSenden");
            this.toolSMI_Gerät_DatenMWSenden.Click += new System.EventHandler(this.toolSMI_Gerät_DatenMWSenden_Click);
            this.toolSMI_Gerät_Datensicherung.Name = "toolSMI_Gerät_Datensicherung";
            resources.ApplyResources(this.toolSMI_Gerät_Datensicherung, "toolSMI_Gerät_Datensicherung");
            this.toolSMI_Gerät_Datensicherung.Click += new System.EventHandler(this.toolSMI_Gerät_Datensicherung_Click);
            this.toolSMI_Gerät_Prüfsequenzen_Senden.Name = "toolSMI_Gerät_Prüfsequenzen_Senden";
            resources.ApplyResources(this.toolSMI_Gerät_Prüfsequenzen_Senden, "toolSMI_Gerät_Prüfsequenzen_Senden");
            this.toolSMI_Gerät_Prüfsequenzen_Senden.Click += new System.EventHandler(this.toolSMI_Gerät_Prüfsequenzen_Senden_Click);
            this.toolSMI_Gerät_Prüfsequenzen_Empfangen.Name = "toolSMI_Gerät_Prüfsequenzen_Empfangen";
            resources.ApplyResources(this.toolSMI_Gerät_Prüfsequenzen_Empfangen, "toolSMI_Gerät_Prüfsequenzen_Empfangen");
            this.toolSMI_Gerät_Prüfsequenzen_Empfangen.Click += new System.EventHandler(this.toolSMI_Gerät_Prüfsequenzen_Empfangen_Click);
            this.toolSMI_Gerät_Config.Name = "toolSMI_Gerät_Config";
            resources.ApplyResources(this.toolSMI_Gerät_Config, "toolSMI_Gerät_Config");
            this.toolSMI_Gerät_Config.Click += new System.EventHandler(this.toolSMI_Gerät_Config_Click);
            this.toolSMI_Gerät_Update.Name = "toolSMI_Gerät_Update";
            resources.ApplyResources(this.toolSMI_Gerät_Update, "toolSMI_Gerät_Update");
            this.toolSMI_Gerät_Update.Click += new System.EventHandler(this.toolSMI_Gerät_Update_Click);
            this.toolSMI_Gerät.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Gerät_DatenAuslesen,
            this.toolSMI_Gerät_DatenSenden,
            this.toolSMI_Gerät_DatenMWSenden,
            this.toolSMI_Gerät_Datensicherung,
            this.toolSMI_Gerät_Prüfsequenzen_Senden,
            this.toolSMI_Gerät_Prüfsequenzen_Empfangen,
            this.toolSMI_Gerät_Config,
            this.toolSMI_Gerät_Update});
            this.toolSMI_CMS_Senden.Name = "toolSMI_CMS_Senden";
            resources.ApplyResources(this.toolSMI_CMS_Senden, "toolSMI_CMS_Senden");
            this.toolSMI_CMS_Senden.Click += new System.EventHandler(this.button_StrukturSenden_Click);
            this.toolSMI_CMS_Empfangen.Name = "toolSMI_CMS_Empfangen";
            resources.ApplyResources(this.toolSMI_CMS_Empfangen, "toolSMI_CMS_Empfangen");
            this.toolSMI_CMS_Empfangen.Click += new System.EventHandler(this.toolSB_DatenEmpfangen_Click);
            this.toolSMI_CMS_MWSenden.Name = "toolSMI_CMS_MWSenden";
            resources.ApplyResources(this.toolSMI_CMS_MWSenden, "toolSMI_CMS_MWSenden");
            this.toolSMI_CMS_MWSenden.Click += new System.EventHandler(this.toolSMI_Gerät_DatenMWSenden_Click);
            this.toolSMI_CMS_MWÖffnen.Name = "toolSMI_CMS_MWÖffnen";
            resources.ApplyResources(this.toolSMI_CMS_MWÖffnen, "toolSMI_CMS_MWÖffnen");
            this.toolSMI_CMS_MWÖffnen.Click += new System.EventHandler(this.toolSMI_CMS_MWÖffnen_Click);
            this.toolSMI_CMS_MWSpeichern.Name = "toolSMI_CMS_MWSpeichern";
            resources.ApplyResources(this.toolSMI_CMS_MWSpeichern, "toolSMI_CMS_MWSpeichern");
            this.toolSMI_CMS_MWSpeichern.Click += new System.EventHandler(this.toolSMI_CMS_MWSpeichern_Click);
            this.toolSMI_CMS_Export_MesswerteBM.Name = "toolSMI_CMS_Export_MesswerteBM";
            resources.ApplyResources(this.toolSMI_CMS_Export_MesswerteBM, "toolSMI_CMS_Export_MesswerteBM");
            this.toolSMI_CMS_Export_MesswerteBM.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_CMS_Export_Uebergabebericht.Name = "toolSMI_CMS_Export_Uebergabebericht";
            resources.ApplyResources(this.toolSMI_CMS_Export_Uebergabebericht, "toolSMI_CMS_Export_Uebergabebericht");
            this.toolSMI_CMS_Export_Uebergabebericht.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_CMS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_CMS_Senden,
            this.toolSMI_CMS_Empfangen,
            this.toolSMI_CMS_MWSenden,
            this.toolSMI_CMS_MWÖffnen,
            this.toolSMI_CMS_MWSpeichern,
            this.toolSMI_CMS_Export_MesswerteBM,
            this.toolSMI_CMS_Export_Uebergabebericht});
            this.toolSMI_Export_Messwerte.Name = "toolSMI_Export_Messwerte";
            resources.ApplyResources(this.toolSMI_Export_Messwerte, "toolSMI_Export_Messwerte");
            this.toolSMI_Export_Messwerte.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_MesswerteSTKR.Name = "toolSMI_Export_MesswerteSTKR";
            resources.ApplyResources(this.toolSMI_Export_MesswerteSTKR, "toolSMI_Export_MesswerteSTKR");
            this.toolSMI_Export_MesswerteSTKR.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_Uebergabebericht.Name = "toolSMI_Export_Uebergabebericht";
            resources.ApplyResources(this.toolSMI_Export_Uebergabebericht, "toolSMI_Export_Uebergabebericht");
            this.toolSMI_Export_Uebergabebericht.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_STKRListe.Name = "toolSMI_Export_STKRListe";
            resources.ApplyResources(this.toolSMI_Export_STKRListe, "toolSMI_Export_STKRListe");
            this.toolSMI_Export_STKRListe.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_BMListe.Name = "toolSMI_Export_BMListe";
            resources.ApplyResources(this.toolSMI_Export_BMListe, "toolSMI_Export_BMListe");
            this.toolSMI_Export_BMListe.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_DeviceReport.Name = "toolSMI_Export_DeviceReport";
            resources.ApplyResources(this.toolSMI_Export_DeviceReport, "toolSMI_Export_DeviceReport");
            this.toolSMI_Export_DeviceReport.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_Dokumentation.Name = "toolSMI_Export_Dokumentation";
            resources.ApplyResources(this.toolSMI_Export_Dokumentation, "toolSMI_Export_Dokumentation");
            this.toolSMI_Export_Dokumentation.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export_AnzahlObjekte.Name = "toolSMI_Export_AnzahlObjekte";
            resources.ApplyResources(this.toolSMI_Export_AnzahlObjekte, "toolSMI_Export_AnzahlObjekte");
            this.toolSMI_Export_AnzahlObjekte.Click += new System.EventHandler(this.toolSMI_Export_Eintrag_Click);
            this.toolSMI_Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Export_Messwerte,
            this.toolSMI_Export_MesswerteSTKR,
            this.toolSMI_Export_Uebergabebericht,
            this.toolSMI_Export_STKRListe,
            this.toolSMI_Export_BMListe,
            this.toolSMI_Export_DeviceReport,
            this.toolSMI_Export_Dokumentation,
            this.toolSMI_Export_AnzahlObjekte});
            this.toolSMI_Auswahllisten_Default.Name = "toolSMI_Auswahllisten_Default";
            resources.ApplyResources(this.toolSMI_Auswahllisten_Default, "toolSMI_Auswahllisten_Default");
            this.toolSMI_Auswahllisten_Default.Click += new System.EventHandler(this.toolSMI_Auswahllisten_Default_Click);
            this.toolSMI_Auswahllisten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Auswahllisten_Default});
            this.toolSMI_Profile_Wählen.Name = "toolSMI_Profile_Wählen";
            resources.ApplyResources(this.toolSMI_Profile_Wählen, "toolSMI_Profile_Wählen");
            this.toolSMI_Profile_Bearbeiten.Name = "toolSMI_Profile_Bearbeiten";
            resources.ApplyResources(this.toolSMI_Profile_Bearbeiten, "toolSMI_Profile_Bearbeiten");
            this.toolSMI_Profile_Bearbeiten.Click += new System.EventHandler(this.toolSMI_Profile_Bearbeiten_Click);
            this.toolSMI_Profile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Profile_Wählen,
            this.toolSMI_Profile_Bearbeiten});
            this.toolSMI_Profile.Name = "toolSMI_Profile";
            resources.ApplyResources(this.toolSMI_Profile, "toolSMI_Profile");
            this.toolSMI_OptimiertFür.Name = "toolSMI_OptimiertFür";
            resources.ApplyResources(this.toolSMI_OptimiertFür, "toolSMI_OptimiertFür");
            this.toolSMI_OptimiertFür.Click += new System.EventHandler(this.toolSMI_OptimiertFür_Click);
            this.toolSMI_Extras_Separator5.Name = "toolSMI_Extras_Separator5";
            this.toolSMI_Extras_Pro2SecuBildstarten.Name = "toolSMI_Extras_Pro2SecuBildstarten";
            resources.ApplyResources(this.toolSMI_Extras_Pro2SecuBildstarten, "toolSMI_Extras_Pro2SecuBildstarten");
            this.toolSMI_Extras_Pro2SecuBildstarten.Click += new System.EventHandler(this.toolSMI_Extras_Pro2SecuBildstarten_Click);
            this.toolSMI_Extras_Separator8.Name = "toolSMI_Extras_Separator8";
            this.toolSMI_Extras_Bluetooth_Suchen.Name = "toolSMI_Extras_Bluetooth_Suchen";
            resources.ApplyResources(this.toolSMI_Extras_Bluetooth_Suchen, "toolSMI_Extras_Bluetooth_Suchen");
            this.toolSMI_Extras_Bluetooth_Suchen.Click += new System.EventHandler(this.toolSMI_Extras_Bluetooth_Suchen_Click);
            this.toolSMI_Extras_Bluetooth_Comport.Name = "toolSMI_Extras_Bluetooth_Comport";
            resources.ApplyResources(this.toolSMI_Extras_Bluetooth_Comport, "toolSMI_Extras_Bluetooth_Comport");
            this.toolSMI_Extras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Profile,
            this.toolSMI_OptimiertFür,
            this.toolSMI_Extras_Separator5,
            this.toolSMI_Extras_Pro2SecuBildstarten,
            this.toolSMI_Extras_Separator8,
            this.toolSMI_Extras_Bluetooth_Suchen,
            this.toolSMI_Extras_Bluetooth_Comport});
            this.toolSMI_Hilfe_GeräteinfoSetzen.Name = "toolSMI_Hilfe_GeräteinfoSetzen";
            resources.ApplyResources(this.toolSMI_Hilfe_GeräteinfoSetzen, "toolSMI_Hilfe_GeräteinfoSetzen");
            this.toolSMI_Hilfe_GeräteinfoSetzen.Click += new System.EventHandler(this.toolSMI_Hilfe_GeräteinfoSetzen_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolSMI_Hilfe_Inhalt.Name = "toolSMI_Hilfe_Inhalt";
            resources.ApplyResources(this.toolSMI_Hilfe_Inhalt, "toolSMI_Hilfe_Inhalt");
            this.toolSMI_Hilfe_Inhalt.Click += new System.EventHandler(this.toolSMI_Hilfe_Inhalt_Click);
            this.toolSMI_Hilfe_Bedienungsanleitung.Name = "toolSMI_Hilfe_Bedienungsanleitung";
            resources.ApplyResources(this.toolSMI_Hilfe_Bedienungsanleitung, "toolSMI_Hilfe_Bedienungsanleitung");
            this.toolSMI_Hilfe_Bedienungsanleitung.Click += new System.EventHandler(this.toolSMI_Hilfe_Bedienungsanleitung_Click);
            this.toolSMI_Hilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSMI_Hilfe_GeräteinfoSetzen,
            this.toolStripSeparator5,
            this.toolSMI_Hilfe_Inhalt,
            this.toolSMI_Hilfe_Bedienungsanleitung});
            this.toolSB_Separator5.Name = "toolSB_Separator5";
            this.button_StrukturEmpfangen.Name = "button_StrukturEmpfangen";
            resources.ApplyResources(this.button_StrukturEmpfangen, "button_StrukturEmpfangen");
            this.button_StrukturEmpfangen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.button_StrukturEmpfangen.Click += new System.EventHandler(this.toolSB_DatenEmpfangen_Click);
            this.button_StrukturSenden.Name = "button_StrukturSenden";
            resources.ApplyResources(this.button_StrukturSenden, "button_StrukturSenden");
            this.button_StrukturSenden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.button_StrukturSenden.Click += new System.EventHandler(this.button_StrukturSenden_Click);
            this.button_StrukturMesswerteSenden.Name = "button_StrukturMesswerteSenden";
            resources.ApplyResources(this.button_StrukturMesswerteSenden, "button_StrukturMesswerteSenden");
            this.button_StrukturMesswerteSenden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.button_StrukturMesswerteSenden.Click += new System.EventHandler(this.toolSMI_Gerät_DatenMWSenden_Click);
            this.toolSB_ExtrasProSecuBild.Name = "toolSB_ExtrasProSecuBild";
            resources.ApplyResources(this.toolSB_ExtrasProSecuBild, "toolSB_ExtrasProSecuBild");
            this.toolSB_ExtrasProSecuBild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolSB_ExtrasProSecuBild.Click += new System.EventHandler(this.toolSMI_Extras_Pro2SecuBildstarten_Click);
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSB_Separator5,
            this.button_StrukturEmpfangen,
            this.button_StrukturSenden,
            this.button_StrukturMesswerteSenden,
            this.toolSB_ExtrasProSecuBild});
            this.toolSMI_Profile.DropDownOpening += new System.EventHandler(this.toolSMI_Profile_DropDownOpening);
            this.toolSMI_CMS.Name = "toolSMI_CMS";
            resources.ApplyResources(this.toolSMI_CMS, "toolSMI_CMS");
            this.button_Details_Prüfung_starten.Dock = System.Windows.Forms.DockStyle.Left;
            this.button_Details_Prüfung_starten.Name = "button_Details_Prüfung_starten";
            this.button_Details_Prüfung_starten.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            resources.ApplyResources(this.button_Details_Prüfung_starten, "button_Details_Prüfung_starten");
            this.button_Details_Prüfung_starten.Click += new System.EventHandler(this.toolSB_DatenEmpfangen_Click);
            this.splitContainer_Details_Eigenschaften.Panel2.Controls.Add(this.button_Details_Prüfung_starten);
            // 
            // splitContainer_Explorer
            // 
            this.splitContainer_Explorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Explorer.Name = "splitContainer_Explorer";
            this.splitContainer_Explorer.Panel1.Controls.Add(this.treeView_Explorer);
            this.splitContainer_Explorer.Panel2.Controls.Add(this.splitContainer_Details_Eigenschaften);
            // 
            // treeView_Explorer
            // 
            this.treeView_Explorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Explorer.HideSelection = false;
            this.treeView_Explorer.Name = "treeView_Explorer";
            this.treeView_Explorer.ShowNodeToolTips = true;
            this.treeView_Explorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Explorer_AfterSelect);
            // 
            // splitContainer_Details_Eigenschaften
            // 
            this.splitContainer_Details_Eigenschaften.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Details_Eigenschaften.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_Details_Eigenschaften.Name = "splitContainer_Details_Eigenschaften";
            this.splitContainer_Details_Eigenschaften.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_Details_Eigenschaften.Panel2.Controls.Add(this.button_Details_Übernehmen);
            // 
            // elementHost_Details
            // 
            this.elementHost_Details.Name = "elementHost_Details";
            // 
            // button_Details_Übernehmen
            // 
            this.button_Details_Übernehmen.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Details_Übernehmen.Enabled = false;
            this.button_Details_Übernehmen.Name = "button_Details_Übernehmen";
            resources.ApplyResources(this.button_Details_Übernehmen, "button_Details_Übernehmen");
            this.button_Details_Übernehmen.Click += new System.EventHandler(this.button_Details_Übernehmen_Click);
            // 
            // ETCMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_Explorer);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.menuStrip_Main);
            // The explorer fills what the menu, the tool bar and the status bar of BaseForm leave.
            this.Controls.SetChildIndex(this.splitContainer_Explorer, 0);
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "ETCMainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETCMainForm_FormClosing);
            this.Load += new System.EventHandler(this.ETCMainForm_Load);
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.splitContainer_Explorer.Panel1.ResumeLayout(false);
            this.splitContainer_Explorer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Explorer)).EndInit();
            this.splitContainer_Explorer.ResumeLayout(false);
            this.splitContainer_Details_Eigenschaften.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Details_Eigenschaften)).EndInit();
            this.splitContainer_Details_Eigenschaften.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Datei;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Datei_Neu;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Datei_Öffnen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Datei_Speichern;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Datei_Beenden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Objekt_Einfügen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Objekt_Löschen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Kopieren;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Ausschneiden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Einfügen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Duplizieren;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Tabelle_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Suchen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Suchen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Auswahllisten_Senden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Auswahllisten_Empfangen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Prüfsequenzen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Extras;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Stromkreis;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Betriebsmittel;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Maschinen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_ESD;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Geräte;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Prüfobjekte;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Import_Datenbank;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Protokoll;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Protokoll_Erstellen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Protokoll_Vorlage;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Grenzwerte;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Auswahllisten;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Auswahllisten_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Auswahllisten_Laden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Auswahllisten_Speichern;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Barcode;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Prüforganisation;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Einstellungen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Sprache;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe_Geräteinfo;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe_Info;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Aktivierung;
        private System.Windows.Forms.ToolStrip toolStrip_Main;
        private System.Windows.Forms.ToolStripButton toolSB_DatenEmpfangen;
        private System.Windows.Forms.ToolStripButton toolSB_DatenSenden;
        private System.Windows.Forms.SplitContainer splitContainer_Explorer;
        private System.Windows.Forms.TreeView treeView_Explorer;
        private System.Windows.Forms.SplitContainer splitContainer_Details_Eigenschaften;
        private System.Windows.Forms.Integration.ElementHost elementHost_Details;
        private System.Windows.Forms.Button button_Details_Übernehmen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_DatenAuslesen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_DatenSenden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_DatenMWSenden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Datensicherung;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Prüfsequenzen_Senden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Prüfsequenzen_Empfangen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Config;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Gerät_Update;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_Senden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_Empfangen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_MWSenden;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_MWÖffnen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_MWSpeichern;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_Export_MesswerteBM;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS_Export_Uebergabebericht;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_Messwerte;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_MesswerteSTKR;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_Uebergabebericht;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_STKRListe;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_BMListe;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_DeviceReport;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_Dokumentation;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Export_AnzahlObjekte;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Auswahllisten_Default;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Profile_Wählen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Profile_Bearbeiten;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Profile;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_OptimiertFür;
        private System.Windows.Forms.ToolStripSeparator toolSMI_Extras_Separator5;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Extras_Pro2SecuBildstarten;
        private System.Windows.Forms.ToolStripSeparator toolSMI_Extras_Separator8;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Extras_Bluetooth_Suchen;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Extras_Bluetooth_Comport;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe_GeräteinfoSetzen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe_Inhalt;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_Hilfe_Bedienungsanleitung;
        private System.Windows.Forms.ToolStripSeparator toolSB_Separator5;
        private System.Windows.Forms.ToolStripButton button_StrukturEmpfangen;
        private System.Windows.Forms.ToolStripButton button_StrukturSenden;
        private System.Windows.Forms.ToolStripButton button_StrukturMesswerteSenden;
        private System.Windows.Forms.ToolStripButton toolSB_ExtrasProSecuBild;
        private System.Windows.Forms.ToolStripMenuItem toolSMI_CMS;
        private System.Windows.Forms.Button button_Details_Prüfung_starten;
    }
}
