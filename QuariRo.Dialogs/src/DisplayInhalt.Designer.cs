namespace QuariRo.Dialogs
{
    partial class DisplayInhalt
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayInhalt));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Speichern = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_BildAktualisieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Beenden = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Menüleiste = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Toolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GeräteTasten = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ImVordergrund = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Transparent = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Farbe = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeHintergrundLinks = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeHintergrundRechts = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeButtonsLinks = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeButtonsRechts = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeSchriftRechts = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FarbeSchriftLinks = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Kopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.alleauswählenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Hintergrundfarbe = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Textfarbe = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Invertiert = new System.Windows.Forms.ToolStripMenuItem();
            this.rahmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schmalerRahmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mittlererRahmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.breiterRahmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drehenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeOriginal = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeMal2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeMal3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeMal4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeMal5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_GrößeMal6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Größer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Öffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.gerätToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitestSIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitestMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seculifeSRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Speichern = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Kopieren = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Aktualisieren = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_SkalierenMinus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SkalierenPlus = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel_RechteButtons = new System.Windows.Forms.TableLayoutPanel();
            this.button_09 = new System.Windows.Forms.Button();
            this.button_08 = new System.Windows.Forms.Button();
            this.button_07 = new System.Windows.Forms.Button();
            this.button_06 = new System.Windows.Forms.Button();
            this.button_10 = new System.Windows.Forms.Button();
            this.tableLayoutPanel_LinkeButtons = new System.Windows.Forms.TableLayoutPanel();
            this.button_05 = new System.Windows.Forms.Button();
            this.button_04 = new System.Windows.Forms.Button();
            this.button_03 = new System.Windows.Forms.Button();
            this.button_02 = new System.Windows.Forms.Button();
            this.button_01 = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.tableLayoutPanel_RechteButtons.SuspendLayout();
            this.tableLayoutPanel_LinkeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.ansichtToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.extrasToolStripMenuItem});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator,
            this.ToolStripMenuItem_Speichern,
            this.ToolStripMenuItem_SpeichernUnter,
            this.toolStripSeparator10,
            this.ToolStripMenuItem_BildAktualisieren,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_Beenden});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // ToolStripMenuItem_Speichern
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Speichern, "ToolStripMenuItem_Speichern");
            this.ToolStripMenuItem_Speichern.Name = "ToolStripMenuItem_Speichern";
            this.ToolStripMenuItem_Speichern.Click += new System.EventHandler(this.ToolStripMenuItem_Speichern_Click);
            // 
            // ToolStripMenuItem_SpeichernUnter
            // 
            this.ToolStripMenuItem_SpeichernUnter.Name = "ToolStripMenuItem_SpeichernUnter";
            resources.ApplyResources(this.ToolStripMenuItem_SpeichernUnter, "ToolStripMenuItem_SpeichernUnter");
            this.ToolStripMenuItem_SpeichernUnter.Click += new System.EventHandler(this.ToolStripMenuItem_SpeichernUnter_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // ToolStripMenuItem_BildAktualisieren
            // 
            resources.ApplyResources(this.ToolStripMenuItem_BildAktualisieren, "ToolStripMenuItem_BildAktualisieren");
            this.ToolStripMenuItem_BildAktualisieren.Name = "ToolStripMenuItem_BildAktualisieren";
            this.ToolStripMenuItem_BildAktualisieren.Click += new System.EventHandler(this.ToolStripMenuItem_BildAktualisieren_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ToolStripMenuItem_Beenden
            // 
            this.ToolStripMenuItem_Beenden.Name = "ToolStripMenuItem_Beenden";
            resources.ApplyResources(this.ToolStripMenuItem_Beenden, "ToolStripMenuItem_Beenden");
            this.ToolStripMenuItem_Beenden.Click += new System.EventHandler(this.ToolStripMenuItem_Beenden_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Menüleiste,
            this.ToolStripMenuItem_Toolbar,
            this.ToolStripMenuItem_GeräteTasten,
            this.ToolStripMenuItem_ImVordergrund,
            this.ToolStripMenuItem_Transparent,
            this.ToolStripMenuItem_Farbe});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            resources.ApplyResources(this.ansichtToolStripMenuItem, "ansichtToolStripMenuItem");
            // 
            // ToolStripMenuItem_Menüleiste
            // 
            this.ToolStripMenuItem_Menüleiste.Checked = true;
            this.ToolStripMenuItem_Menüleiste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_Menüleiste.Name = "ToolStripMenuItem_Menüleiste";
            resources.ApplyResources(this.ToolStripMenuItem_Menüleiste, "ToolStripMenuItem_Menüleiste");
            this.ToolStripMenuItem_Menüleiste.Click += new System.EventHandler(this.ToolStripMenuItem_Menüleiste_Click);
            // 
            // ToolStripMenuItem_Toolbar
            // 
            this.ToolStripMenuItem_Toolbar.Checked = true;
            this.ToolStripMenuItem_Toolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_Toolbar.Name = "ToolStripMenuItem_Toolbar";
            resources.ApplyResources(this.ToolStripMenuItem_Toolbar, "ToolStripMenuItem_Toolbar");
            this.ToolStripMenuItem_Toolbar.Click += new System.EventHandler(this.ToolStripMenuItem_Toolbar_Click);
            // 
            // ToolStripMenuItem_GeräteTasten
            // 
            this.ToolStripMenuItem_GeräteTasten.Checked = true;
            this.ToolStripMenuItem_GeräteTasten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_GeräteTasten.Name = "ToolStripMenuItem_GeräteTasten";
            resources.ApplyResources(this.ToolStripMenuItem_GeräteTasten, "ToolStripMenuItem_GeräteTasten");
            this.ToolStripMenuItem_GeräteTasten.Click += new System.EventHandler(this.ToolStripMenuItem_GeräteTasten_Click);
            // 
            // ToolStripMenuItem_ImVordergrund
            // 
            this.ToolStripMenuItem_ImVordergrund.Name = "ToolStripMenuItem_ImVordergrund";
            resources.ApplyResources(this.ToolStripMenuItem_ImVordergrund, "ToolStripMenuItem_ImVordergrund");
            this.ToolStripMenuItem_ImVordergrund.Click += new System.EventHandler(this.ToolStripMenuItem_ImVordergrund_Click);
            // 
            // ToolStripMenuItem_Transparent
            // 
            this.ToolStripMenuItem_Transparent.Name = "ToolStripMenuItem_Transparent";
            resources.ApplyResources(this.ToolStripMenuItem_Transparent, "ToolStripMenuItem_Transparent");
            this.ToolStripMenuItem_Transparent.Click += new System.EventHandler(this.ToolStripMenuItem_Transparent_Click);
            // 
            // ToolStripMenuItem_Farbe
            // 
            this.ToolStripMenuItem_Farbe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_FarbeHintergrundLinks,
            this.ToolStripMenuItem_FarbeHintergrundRechts,
            this.ToolStripMenuItem_FarbeButtonsLinks,
            this.ToolStripMenuItem_FarbeButtonsRechts,
            this.ToolStripMenuItem_FarbeSchriftRechts,
            this.ToolStripMenuItem_FarbeSchriftLinks});
            this.ToolStripMenuItem_Farbe.Name = "ToolStripMenuItem_Farbe";
            resources.ApplyResources(this.ToolStripMenuItem_Farbe, "ToolStripMenuItem_Farbe");
            // 
            // ToolStripMenuItem_FarbeHintergrundLinks
            // 
            this.ToolStripMenuItem_FarbeHintergrundLinks.Name = "ToolStripMenuItem_FarbeHintergrundLinks";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeHintergrundLinks, "ToolStripMenuItem_FarbeHintergrundLinks");
            this.ToolStripMenuItem_FarbeHintergrundLinks.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeHintergrundLinks_Click);
            // 
            // ToolStripMenuItem_FarbeHintergrundRechts
            // 
            this.ToolStripMenuItem_FarbeHintergrundRechts.Name = "ToolStripMenuItem_FarbeHintergrundRechts";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeHintergrundRechts, "ToolStripMenuItem_FarbeHintergrundRechts");
            this.ToolStripMenuItem_FarbeHintergrundRechts.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeHintergrundRechts_Click);
            // 
            // ToolStripMenuItem_FarbeButtonsLinks
            // 
            this.ToolStripMenuItem_FarbeButtonsLinks.Name = "ToolStripMenuItem_FarbeButtonsLinks";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeButtonsLinks, "ToolStripMenuItem_FarbeButtonsLinks");
            this.ToolStripMenuItem_FarbeButtonsLinks.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeButtonsLinks_Click);
            // 
            // ToolStripMenuItem_FarbeButtonsRechts
            // 
            this.ToolStripMenuItem_FarbeButtonsRechts.Name = "ToolStripMenuItem_FarbeButtonsRechts";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeButtonsRechts, "ToolStripMenuItem_FarbeButtonsRechts");
            this.ToolStripMenuItem_FarbeButtonsRechts.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeButtonsRechts_Click);
            // 
            // ToolStripMenuItem_FarbeSchriftRechts
            // 
            this.ToolStripMenuItem_FarbeSchriftRechts.Name = "ToolStripMenuItem_FarbeSchriftRechts";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeSchriftRechts, "ToolStripMenuItem_FarbeSchriftRechts");
            this.ToolStripMenuItem_FarbeSchriftRechts.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeSchriftRechts_Click);
            // 
            // ToolStripMenuItem_FarbeSchriftLinks
            // 
            this.ToolStripMenuItem_FarbeSchriftLinks.Name = "ToolStripMenuItem_FarbeSchriftLinks";
            resources.ApplyResources(this.ToolStripMenuItem_FarbeSchriftLinks, "ToolStripMenuItem_FarbeSchriftLinks");
            this.ToolStripMenuItem_FarbeSchriftLinks.Click += new System.EventHandler(this.ToolStripMenuItem_FarbeSchriftLinks_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.ToolStripMenuItem_Kopieren,
            this.toolStripSeparator4,
            this.alleauswählenToolStripMenuItem,
            this.rahmenToolStripMenuItem,
            this.drehenToolStripMenuItem,
            this.toolStripSeparator2,
            this.zoomInToolStripMenuItem,
            this.toolStripSeparator8});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            resources.ApplyResources(this.bearbeitenToolStripMenuItem, "bearbeitenToolStripMenuItem");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // ToolStripMenuItem_Kopieren
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Kopieren, "ToolStripMenuItem_Kopieren");
            this.ToolStripMenuItem_Kopieren.Name = "ToolStripMenuItem_Kopieren";
            this.ToolStripMenuItem_Kopieren.Click += new System.EventHandler(this.ToolStripMenuItem_Kopieren_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // alleauswählenToolStripMenuItem
            // 
            this.alleauswählenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Hintergrundfarbe,
            this.ToolStripMenuItem_Textfarbe,
            this.ToolStripMenuItem_Invertiert});
            this.alleauswählenToolStripMenuItem.Name = "alleauswählenToolStripMenuItem";
            resources.ApplyResources(this.alleauswählenToolStripMenuItem, "alleauswählenToolStripMenuItem");
            // 
            // ToolStripMenuItem_Hintergrundfarbe
            // 
            this.ToolStripMenuItem_Hintergrundfarbe.Name = "ToolStripMenuItem_Hintergrundfarbe";
            resources.ApplyResources(this.ToolStripMenuItem_Hintergrundfarbe, "ToolStripMenuItem_Hintergrundfarbe");
            this.ToolStripMenuItem_Hintergrundfarbe.Click += new System.EventHandler(this.ToolStripMenuItem_Hintergrundfarbe_Click);
            // 
            // ToolStripMenuItem_Textfarbe
            // 
            this.ToolStripMenuItem_Textfarbe.Name = "ToolStripMenuItem_Textfarbe";
            resources.ApplyResources(this.ToolStripMenuItem_Textfarbe, "ToolStripMenuItem_Textfarbe");
            this.ToolStripMenuItem_Textfarbe.Click += new System.EventHandler(this.ToolStripMenuItem_Textfarbe_Click);
            // 
            // ToolStripMenuItem_Invertiert
            // 
            this.ToolStripMenuItem_Invertiert.Checked = true;
            this.ToolStripMenuItem_Invertiert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_Invertiert.Name = "ToolStripMenuItem_Invertiert";
            resources.ApplyResources(this.ToolStripMenuItem_Invertiert, "ToolStripMenuItem_Invertiert");
            this.ToolStripMenuItem_Invertiert.Click += new System.EventHandler(this.ToolStripMenuItem_Invertiert_Click);
            // 
            // rahmenToolStripMenuItem
            // 
            this.rahmenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schmalerRahmenToolStripMenuItem,
            this.mittlererRahmenToolStripMenuItem,
            this.breiterRahmenToolStripMenuItem});
            this.rahmenToolStripMenuItem.Name = "rahmenToolStripMenuItem";
            resources.ApplyResources(this.rahmenToolStripMenuItem, "rahmenToolStripMenuItem");
            // 
            // schmalerRahmenToolStripMenuItem
            // 
            this.schmalerRahmenToolStripMenuItem.Name = "schmalerRahmenToolStripMenuItem";
            resources.ApplyResources(this.schmalerRahmenToolStripMenuItem, "schmalerRahmenToolStripMenuItem");
            // 
            // mittlererRahmenToolStripMenuItem
            // 
            this.mittlererRahmenToolStripMenuItem.Name = "mittlererRahmenToolStripMenuItem";
            resources.ApplyResources(this.mittlererRahmenToolStripMenuItem, "mittlererRahmenToolStripMenuItem");
            // 
            // breiterRahmenToolStripMenuItem
            // 
            this.breiterRahmenToolStripMenuItem.Name = "breiterRahmenToolStripMenuItem";
            resources.ApplyResources(this.breiterRahmenToolStripMenuItem, "breiterRahmenToolStripMenuItem");
            // 
            // drehenToolStripMenuItem
            // 
            this.drehenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4});
            this.drehenToolStripMenuItem.Name = "drehenToolStripMenuItem";
            resources.ApplyResources(this.drehenToolStripMenuItem, "drehenToolStripMenuItem");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_GrößeOriginal,
            this.ToolStripMenuItem_GrößeMal2,
            this.ToolStripMenuItem_GrößeMal3,
            this.ToolStripMenuItem_GrößeMal4,
            this.ToolStripMenuItem_GrößeMal5,
            this.ToolStripMenuItem_GrößeMal6,
            this.ToolStripMenuItem_Größer});
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            resources.ApplyResources(this.zoomInToolStripMenuItem, "zoomInToolStripMenuItem");
            this.zoomInToolStripMenuItem.DropDownOpening += new System.EventHandler(this.zoomInToolStripMenuItem_DropDownOpening);
            // 
            // ToolStripMenuItem_GrößeOriginal
            // 
            this.ToolStripMenuItem_GrößeOriginal.Checked = true;
            this.ToolStripMenuItem_GrößeOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_GrößeOriginal.Name = "ToolStripMenuItem_GrößeOriginal";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeOriginal, "ToolStripMenuItem_GrößeOriginal");
            this.ToolStripMenuItem_GrößeOriginal.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeOriginal_Click);
            // 
            // ToolStripMenuItem_GrößeMal2
            // 
            this.ToolStripMenuItem_GrößeMal2.Name = "ToolStripMenuItem_GrößeMal2";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeMal2, "ToolStripMenuItem_GrößeMal2");
            this.ToolStripMenuItem_GrößeMal2.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeMal2_Click);
            // 
            // ToolStripMenuItem_GrößeMal3
            // 
            this.ToolStripMenuItem_GrößeMal3.Name = "ToolStripMenuItem_GrößeMal3";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeMal3, "ToolStripMenuItem_GrößeMal3");
            this.ToolStripMenuItem_GrößeMal3.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeMal3_Click);
            // 
            // ToolStripMenuItem_GrößeMal4
            // 
            this.ToolStripMenuItem_GrößeMal4.Name = "ToolStripMenuItem_GrößeMal4";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeMal4, "ToolStripMenuItem_GrößeMal4");
            this.ToolStripMenuItem_GrößeMal4.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeMal4_Click);
            // 
            // ToolStripMenuItem_GrößeMal5
            // 
            this.ToolStripMenuItem_GrößeMal5.Name = "ToolStripMenuItem_GrößeMal5";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeMal5, "ToolStripMenuItem_GrößeMal5");
            this.ToolStripMenuItem_GrößeMal5.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeMal5_Click);
            // 
            // ToolStripMenuItem_GrößeMal6
            // 
            this.ToolStripMenuItem_GrößeMal6.Name = "ToolStripMenuItem_GrößeMal6";
            resources.ApplyResources(this.ToolStripMenuItem_GrößeMal6, "ToolStripMenuItem_GrößeMal6");
            this.ToolStripMenuItem_GrößeMal6.Click += new System.EventHandler(this.ToolStripMenuItem_GrößeMal6_Click);
            // 
            // ToolStripMenuItem_Größer
            // 
            resources.ApplyResources(this.ToolStripMenuItem_Größer, "ToolStripMenuItem_Größer");
            this.ToolStripMenuItem_Größer.Name = "ToolStripMenuItem_Größer";
            this.ToolStripMenuItem_Größer.Click += new System.EventHandler(this.ToolStripMenuItem_Größer_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Öffnen,
            this.gerätToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            resources.ApplyResources(this.extrasToolStripMenuItem, "extrasToolStripMenuItem");
            // 
            // toolStripMenuItem_Öffnen
            // 
            this.toolStripMenuItem_Öffnen.Name = "toolStripMenuItem_Öffnen";
            resources.ApplyResources(this.toolStripMenuItem_Öffnen, "toolStripMenuItem_Öffnen");
            this.toolStripMenuItem_Öffnen.Click += new System.EventHandler(this.toolStripMenuItem_Öffnen_Click);
            // 
            // gerätToolStripMenuItem
            // 
            this.gerätToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profitestSIIToolStripMenuItem,
            this.profitestMasterToolStripMenuItem,
            this.seculifeSRToolStripMenuItem});
            this.gerätToolStripMenuItem.Name = "gerätToolStripMenuItem";
            resources.ApplyResources(this.gerätToolStripMenuItem, "gerätToolStripMenuItem");
            // 
            // profitestSIIToolStripMenuItem
            // 
            this.profitestSIIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cOM1ToolStripMenuItem,
            this.cOM2ToolStripMenuItem});
            this.profitestSIIToolStripMenuItem.Name = "profitestSIIToolStripMenuItem";
            resources.ApplyResources(this.profitestSIIToolStripMenuItem, "profitestSIIToolStripMenuItem");
            // 
            // cOM1ToolStripMenuItem
            // 
            this.cOM1ToolStripMenuItem.Checked = true;
            this.cOM1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cOM1ToolStripMenuItem.Name = "cOM1ToolStripMenuItem";
            resources.ApplyResources(this.cOM1ToolStripMenuItem, "cOM1ToolStripMenuItem");
            // 
            // cOM2ToolStripMenuItem
            // 
            this.cOM2ToolStripMenuItem.Name = "cOM2ToolStripMenuItem";
            resources.ApplyResources(this.cOM2ToolStripMenuItem, "cOM2ToolStripMenuItem");
            // 
            // profitestMasterToolStripMenuItem
            // 
            this.profitestMasterToolStripMenuItem.Name = "profitestMasterToolStripMenuItem";
            resources.ApplyResources(this.profitestMasterToolStripMenuItem, "profitestMasterToolStripMenuItem");
            // 
            // seculifeSRToolStripMenuItem
            // 
            this.seculifeSRToolStripMenuItem.Checked = true;
            this.seculifeSRToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.seculifeSRToolStripMenuItem.Name = "seculifeSRToolStripMenuItem";
            resources.ApplyResources(this.seculifeSRToolStripMenuItem, "seculifeSRToolStripMenuItem");
            // 
            // toolStripButton_Speichern
            // 
            this.toolStripButton_Speichern.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_Speichern, "toolStripButton_Speichern");
            this.toolStripButton_Speichern.Name = "toolStripButton_Speichern";
            this.toolStripButton_Speichern.Click += new System.EventHandler(this.toolStripButton_Speichern_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripButton_Kopieren
            // 
            this.toolStripButton_Kopieren.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_Kopieren, "toolStripButton_Kopieren");
            this.toolStripButton_Kopieren.Name = "toolStripButton_Kopieren";
            this.toolStripButton_Kopieren.Click += new System.EventHandler(this.toolStripButton_Kopieren_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Speichern,
            this.toolStripSeparator6,
            this.toolStripButton_Kopieren,
            this.toolStripSeparator7,
            this.toolStripButton_Aktualisieren,
            this.toolStripSeparator5,
            this.toolStripButton_SkalierenMinus,
            this.toolStripButton_SkalierenPlus});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // toolStripButton_Aktualisieren
            // 
            this.toolStripButton_Aktualisieren.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_Aktualisieren, "toolStripButton_Aktualisieren");
            this.toolStripButton_Aktualisieren.Name = "toolStripButton_Aktualisieren";
            this.toolStripButton_Aktualisieren.Click += new System.EventHandler(this.toolStripButton_Aktualisieren_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButton_SkalierenMinus
            // 
            this.toolStripButton_SkalierenMinus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton_SkalierenMinus, "toolStripButton_SkalierenMinus");
            this.toolStripButton_SkalierenMinus.Name = "toolStripButton_SkalierenMinus";
            this.toolStripButton_SkalierenMinus.Click += new System.EventHandler(this.toolStripButton_SkalierenMinus_Click);
            // 
            // toolStripButton_SkalierenPlus
            // 
            this.toolStripButton_SkalierenPlus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButton_SkalierenPlus, "toolStripButton_SkalierenPlus");
            this.toolStripButton_SkalierenPlus.Name = "toolStripButton_SkalierenPlus";
            this.toolStripButton_SkalierenPlus.Click += new System.EventHandler(this.toolStripButton_SkalierenPlus_Click);
            // 
            // tableLayoutPanel_RechteButtons
            // 
            this.tableLayoutPanel_RechteButtons.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tableLayoutPanel_RechteButtons, "tableLayoutPanel_RechteButtons");
            this.tableLayoutPanel_RechteButtons.Controls.Add(this.button_09, 0, 3);
            this.tableLayoutPanel_RechteButtons.Controls.Add(this.button_08, 0, 2);
            this.tableLayoutPanel_RechteButtons.Controls.Add(this.button_07, 0, 1);
            this.tableLayoutPanel_RechteButtons.Controls.Add(this.button_06, 0, 0);
            this.tableLayoutPanel_RechteButtons.Controls.Add(this.button_10, 0, 4);
            this.tableLayoutPanel_RechteButtons.Name = "tableLayoutPanel_RechteButtons";
            // 
            // button_09
            // 
            this.button_09.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_09, "button_09");
            this.button_09.Name = "button_09";
            this.button_09.UseVisualStyleBackColor = false;
            this.button_09.Click += new System.EventHandler(this.button_09_Click);
            // 
            // button_08
            // 
            this.button_08.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_08, "button_08");
            this.button_08.Name = "button_08";
            this.button_08.UseVisualStyleBackColor = false;
            this.button_08.Click += new System.EventHandler(this.button_08_Click);
            // 
            // button_07
            // 
            this.button_07.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_07, "button_07");
            this.button_07.Name = "button_07";
            this.button_07.UseVisualStyleBackColor = false;
            this.button_07.Click += new System.EventHandler(this.button_07_Click);
            // 
            // button_06
            // 
            this.button_06.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_06, "button_06");
            this.button_06.Name = "button_06";
            this.button_06.UseVisualStyleBackColor = false;
            this.button_06.Click += new System.EventHandler(this.button_06_Click);
            // 
            // button_10
            // 
            this.button_10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_10, "button_10");
            this.button_10.Name = "button_10";
            this.button_10.UseVisualStyleBackColor = false;
            this.button_10.Click += new System.EventHandler(this.button_10_Click);
            // 
            // tableLayoutPanel_LinkeButtons
            // 
            this.tableLayoutPanel_LinkeButtons.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tableLayoutPanel_LinkeButtons, "tableLayoutPanel_LinkeButtons");
            this.tableLayoutPanel_LinkeButtons.Controls.Add(this.button_05, 0, 4);
            this.tableLayoutPanel_LinkeButtons.Controls.Add(this.button_04, 0, 3);
            this.tableLayoutPanel_LinkeButtons.Controls.Add(this.button_03, 0, 2);
            this.tableLayoutPanel_LinkeButtons.Controls.Add(this.button_02, 0, 1);
            this.tableLayoutPanel_LinkeButtons.Controls.Add(this.button_01, 0, 0);
            this.tableLayoutPanel_LinkeButtons.Name = "tableLayoutPanel_LinkeButtons";
            // 
            // button_05
            // 
            this.button_05.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_05, "button_05");
            this.button_05.ForeColor = System.Drawing.Color.White;
            this.button_05.Name = "button_05";
            this.button_05.UseVisualStyleBackColor = false;
            this.button_05.Click += new System.EventHandler(this.button_05_Click);
            // 
            // button_04
            // 
            this.button_04.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_04, "button_04");
            this.button_04.ForeColor = System.Drawing.Color.White;
            this.button_04.Name = "button_04";
            this.button_04.UseVisualStyleBackColor = false;
            this.button_04.Click += new System.EventHandler(this.button_04_Click);
            // 
            // button_03
            // 
            this.button_03.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_03, "button_03");
            this.button_03.ForeColor = System.Drawing.Color.White;
            this.button_03.Name = "button_03";
            this.button_03.UseVisualStyleBackColor = false;
            this.button_03.Click += new System.EventHandler(this.button_03_Click);
            // 
            // button_02
            // 
            this.button_02.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_02, "button_02");
            this.button_02.ForeColor = System.Drawing.Color.White;
            this.button_02.Name = "button_02";
            this.button_02.UseVisualStyleBackColor = false;
            this.button_02.Click += new System.EventHandler(this.button_02_Click);
            // 
            // button_01
            // 
            this.button_01.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.button_01, "button_01");
            this.button_01.ForeColor = System.Drawing.Color.White;
            this.button_01.Name = "button_01";
            this.button_01.UseVisualStyleBackColor = false;
            this.button_01.Click += new System.EventHandler(this.button_01_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel_Main, "tableLayoutPanel_Main");
            this.tableLayoutPanel_Main.Controls.Add(this.pictureBox, 1, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_RechteButtons, 2, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.tableLayoutPanel_LinkeButtons, 0, 0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "arrow_refresh.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // DisplayInhalt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DisplayInhalt";
            this.Load += new System.EventHandler(this.DisplayInhalt_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tableLayoutPanel_RechteButtons.ResumeLayout(false);
            this.tableLayoutPanel_LinkeButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Speichern;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_BildAktualisieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Beenden;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Kopieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem alleauswählenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Öffnen;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Hintergrundfarbe;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Textfarbe;
        private System.Windows.Forms.ToolStripMenuItem rahmenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schmalerRahmenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mittlererRahmenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem breiterRahmenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drehenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Invertiert;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeOriginal;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeMal2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeMal3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeMal4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeMal5;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GrößeMal6;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Menüleiste;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Toolbar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GeräteTasten;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ImVordergrund;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Transparent;
        private System.Windows.Forms.ToolStripMenuItem gerätToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profitestSIIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profitestMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seculifeSRToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_Speichern;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton_Kopieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_RechteButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_LinkeButtons;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.ToolStripButton toolStripButton_SkalierenMinus;
        private System.Windows.Forms.ToolStripButton toolStripButton_SkalierenPlus;
        private System.Windows.Forms.Button button_09;
        private System.Windows.Forms.Button button_08;
        private System.Windows.Forms.Button button_07;
        private System.Windows.Forms.Button button_06;
        private System.Windows.Forms.Button button_10;
        private System.Windows.Forms.Button button_05;
        private System.Windows.Forms.Button button_04;
        private System.Windows.Forms.Button button_03;
        private System.Windows.Forms.Button button_02;
        private System.Windows.Forms.Button button_01;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Größer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripButton toolStripButton_Aktualisieren;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SpeichernUnter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Farbe;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeHintergrundLinks;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeHintergrundRechts;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeButtonsLinks;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeButtonsRechts;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeSchriftRechts;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FarbeSchriftLinks;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
