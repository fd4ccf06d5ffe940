using System;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Dialogs.BaseForms;


namespace QuariRo.ETC
{
    /// <summary>
    /// Die Kindklasse Settingsform besitzt eine konkrete Liste von Benutzersteuerelementen, 
    /// welche von der Elternklasse für relevant gehalten wird. 
    /// Das ist auch von der Logik her sinnvoll: Die SettingsForm wird für sich gesehen, 
    /// eigentlich in jedem Projekt immer gleich benötigt. Lediglich die Anzahl und 
    /// der Inhalt der Einstellungsseiten (UserControl) unterscheiden sich. 
    /// 
    /// Abhängigkeiten: 
    /// - Eigenschaft 'ETCEinstellungen' ist der Container, welche die Einstellungsobjekte des Gesamtprogramms enthält.
    ///   ETCSettings [ETC_Settings_01_UC_Generell]
    /// 
    /// Über folgende Methoden geschieht die Zuweisung der Objekte an die Benutzerschnittstelle: 
    /// public override void InitializeUserControls()  
    /// LoadUserControlSettings() 
    /// SaveUserControlSettings() 
    /// 
    /// Die Eingabezuweisung der Einstellungsobjekte an das Benutzersteuerelement erfolgt über den Konstruktor: 
    /// new ETC_Settings_01_UC_Generell(myETCEinstellungen.Generell);
    /// </summary>
    public partial class ETCSettingsForm : BaseForm_Settings
    {
        private ETCSettings myETCEinstellungen = null;

        public ETCSettings ETCEinstellungen
        {
            get { return myETCEinstellungen; }
            set { myETCEinstellungen = value; }
        }

        /// <summary>
        /// The caller's settings object replaces the default one created by Initialize, so pages
        /// edit and save that same instance. If settings is null, the Load handler throws when it
        /// reads SelectedIndex.
        /// </summary>
        public ETCSettingsForm(ETCSettings settings)
        {
            InitializeComponent();

            Initialize();

            myETCEinstellungen = settings;
        }

        private void ETC_SettingsForm_Load(object sender, EventArgs e)
        {
            // The stored page index and divider position are restored before the pages are built.
            // Pages are created here rather than in the constructor, so they receive the settings
            // passed in and not the default from Initialize.
            mySelectedIndex = myETCEinstellungen.SelectedIndex;
            splitContainer_UC.SplitterDistance = myETCEinstellungen.SplitterDistance;

            InitializeUserControls();
            LoadUserControlSettings();

            SetLayoutForControls(this);
        }

        private void ETC_SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }



        #region -Methoden-
        /// <summary>
        /// Gives the form a default settings object before the caller's settings are assigned.
        /// </summary>
        public void Initialize()
        {
            myETCEinstellungen = new ETCSettings();
        }

        /// <summary>
        /// Each page gets its settings sub-object through its constructor. IndexUC must match its
        /// ETCSettingsPage value, because the list box selection below uses that enum as the
        /// position.
        /// </summary>
        public override void InitializeUserControls()
        {
            // Verknüpfe die Einstellungsobjekte der ETCSettings mit den Benutzerkontrollelementen

            ETC_Settings_01_UC_Generell ETC_TabPage = new ETC_Settings_01_UC_Generell(myETCEinstellungen.Generell);
            ETC_TabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            ETC_TabPage.TextUC = ETC.Properties.Resources.GENERAL;
            ETC_TabPage.IndexUC = (int)ETCSettingsPage.Generell;
            ETC_TabPage.DelegateSetModus = DelegateSetModus;
            AddUserControl(ETC_TabPage);

            ETC_Settings_02_UC_Ansicht ETC_TabPageAnsicht = new ETC_Settings_02_UC_Ansicht(myETCEinstellungen.Ansicht);
            ETC_TabPageAnsicht.Dock = System.Windows.Forms.DockStyle.Fill;
            ETC_TabPageAnsicht.TextUC = ETC.Properties.Resources.VIEW;
            ETC_TabPageAnsicht.IndexUC = (int)ETCSettingsPage.Ansicht;
            ETC_TabPageAnsicht.DelegateSetModus = DelegateSetModus;
            AddUserControl(ETC_TabPageAnsicht);

            ETC_Settings_03_UC_Outlook ETC_TabPageOutlook = new ETC_Settings_03_UC_Outlook(myETCEinstellungen.Outlook);
            ETC_TabPageOutlook.Dock = System.Windows.Forms.DockStyle.Fill;
            ETC_TabPageOutlook.TextUC = ETC.Properties.Resources.OUTLOOK;
            ETC_TabPageOutlook.IndexUC = (int)ETCSettingsPage.Outlook;
            ETC_TabPageOutlook.DelegateSetModus = DelegateSetModus;
            AddUserControl(ETC_TabPageOutlook);

            // Selektiere eine Seite im Register Einstellung
            listBox_Einstellungen.SelectedIndex = (int)ETCSettingsPage.Generell;
        }

        public override void button_Übernehmen_Click(object sender, EventArgs e)
        {
            // The current page and divider position are copied into the settings before saving, so
            // the dialog reopens the same way.
            myETCEinstellungen.SelectedIndex = mySelectedIndex;
            myETCEinstellungen.SplitterDistance = splitContainer_UC.SplitterDistance;

            // As OK does, the page values are written into the settings object before saving.
            SaveUserControlSettings();
            SaveSettings(myETCEinstellungen);
            base.button_Übernehmen_Click(sender, e);
        }

        public override void button_Okay_Click(object sender, EventArgs e)
        {
            myETCEinstellungen.SelectedIndex = mySelectedIndex;
            myETCEinstellungen.SplitterDistance = splitContainer_UC.SplitterDistance;

            // Page values are written into the settings object first; otherwise SaveSettings would
            // persist the old values.
            SaveUserControlSettings();
            SaveSettings(myETCEinstellungen);
            base.button_Okay_Click(sender, e);
        }

        public override void button_Abbrechen_Click(object sender, EventArgs e)
        {
            base.button_Abbrechen_Click(sender, e);
        }
        #endregion
    }
}
