/*
 * Settings dialog for a PSI-family device. Initialize resets PSISettings and the device ID to
 * defaults before any passed-in values are taken. On Load the form builds its pages, lets them
 * load, and restores the splitter position from PSISettings. Which pages are built depends on
 * myDeviceID, so the parameterless constructor, which keeps No_Device_ID, yields only the
 * data-import page. Each page gets its own sub-object of PSISettings and is handed to the base
 * class through AddUserControl. Apply and OK run Speichern, which copies the splitter position and
 * page values into PSISettings and saves it, and closing the form saves PSISettings again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using QuariRo.Contracts.Enums;

using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms.Properties;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class SettingsPSIForm : BaseForm_Settings
    {
        #region Membervariable

        /// <summary>
        /// Decides which pages InsertUserControls adds; Initialize sets it to No_Device_ID until a
        /// constructor argument replaces it.
        /// </summary>
        private DeviceID myDeviceID;

        #endregion
        #region Eigenschaften

        
        /// <summary>
        /// Root settings object: its Datenimport, RCD, STKR and Maschine parts are passed to the
        /// pages, and SplitterDistanceSettings holds the splitter position between sessions.
        /// </summary>
        public Settings_DevicePSI PSISettings { get; set; }
        #endregion

        #region Konstruktoren

        public SettingsPSIForm()
        {
            InitializeComponent();
            // Initialize overwrites PSISettings and myDeviceID, so it must run before any values
            // are assigned to them.
            Initialize();

            // Die WPF-Controls werden hier nicht genutzt und müssen aus den Contro-Auflistungen entfernt werden.
            elementHost1.Parent.Controls.Remove(elementHost1);

            // Das Label dürdte im Standalone überflüssig sein.
            LabelUPDÜberschrift.Text = string.Empty;
        }

        public SettingsPSIForm(Settings_DevicePSI exportSettings, DeviceID deviceID)
        {
            InitializeComponent();
            Initialize();
            // Assigned after Initialize so the arguments replace the defaults instead of being
            // reset by them.
            PSISettings = exportSettings;
            myDeviceID = deviceID;

            // Die WPF-Controls werden hier nicht genutzt und müssen aus den Contro-Auflistungen entfernt werden.
            elementHost1.Parent.Controls.Remove(elementHost1);

            // Das Label dürdte im Standalone überflüssig sein.
            LabelUPDÜberschrift.Text = string.Empty;
        }

        #endregion

        // Event Handler
        #region EventHandler

        private void SettingsPSIForm_Load(object sender, EventArgs e)
        {
            // The pages must exist before Laden asks them to load, so this order is required.
            InsertUserControls();
            InitializeUserControls();
            Laden();
            // Applied after the pages are loaded; Speichern stores the current value back into
            // PSISettings.
            splitContainer_UC.SplitterDistance = PSISettings.SplitterDistanceSettings;

            SetLayoutForControls(this);
        }

        private void SettingsPSIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves PSISettings as it stands; page values and the splitter position reach it only
            // through Speichern.
            SaveSettings(PSISettings);
        }

        #endregion


        /// <summary>
        /// Initialisierung der Settings
        /// </summary>
        public void Initialize()
        {
            PSISettings = new Settings_DevicePSI();
            myDeviceID = DeviceID.No_Device_ID;
        }

        private void InsertUserControls()
        {
            // The data-import page is added for every device ID and always takes index 0.
            SettingsPSIUCDatenimport settingsUCDatenimport = new SettingsPSIUCDatenimport(PSISettings.Datenimport);
            settingsUCDatenimport.Dock = System.Windows.Forms.DockStyle.Fill;
            settingsUCDatenimport.TextUC = Resources.DATA_IMPORTING;
            settingsUCDatenimport.IndexUC = 0;
            settingsUCDatenimport.DelegateSetModus = DelegateSetModus;
            AddUserControl(settingsUCDatenimport);

            // The Profitest PSI gets residual-current and circuit pages;
            // the 204 and Metriso the machine page;
            // any other model only data import.
            if (myDeviceID == DeviceID.Profitest_PSI)
            {
                SettingsPSIUCRCD settingsUCRCD = new SettingsPSIUCRCD(PSISettings.RCD);
                settingsUCRCD.Dock = System.Windows.Forms.DockStyle.Fill;
                settingsUCRCD.TextUC = Resources.RCD;
                settingsUCRCD.IndexUC = 1;
                settingsUCRCD.DelegateSetModus = DelegateSetModus;
                AddUserControl(settingsUCRCD);

                SettingsPSIUCSTKR settingsUCSTKR = new SettingsPSIUCSTKR(PSISettings.STKR);
                settingsUCSTKR.Dock = System.Windows.Forms.DockStyle.Fill;
                settingsUCSTKR.TextUC = Resources.ELECTRICAL_CIRCUIT;
                settingsUCSTKR.IndexUC = 2;
                settingsUCSTKR.DelegateSetModus = DelegateSetModus;
                AddUserControl(settingsUCSTKR);
            }
            else if (myDeviceID == DeviceID.Profitest_204 || myDeviceID == DeviceID.Metriso_5000DPI)
            {
                SettingsPSIUCMaschine settingsUCMaschine = new SettingsPSIUCMaschine(PSISettings.Maschine);
                settingsUCMaschine.Dock = System.Windows.Forms.DockStyle.Fill;
                settingsUCMaschine.TextUC = Resources.MACHINE;
                settingsUCMaschine.IndexUC = 1;
                settingsUCMaschine.DelegateSetModus = DelegateSetModus;
                AddUserControl(settingsUCMaschine);
            }

            // Für die Initialisierung bzw. das Anzeigen muss die Index-Property auf 0 gesetzt werden.
            // Einen SelectedIndex auf -1 zu setzen ist nicht möglich.
            listBox_Einstellungen.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the values first, then leaves the rest of the click to the base class; OK below
        /// works the same way.
        /// </summary>
        public override void button_Übernehmen_Click(object sender, EventArgs e)
        {
            Speichern();
            base.button_Übernehmen_Click(sender, e);
        }

        public override void button_Okay_Click(object sender, EventArgs e)
        {
            Speichern();
            base.button_Okay_Click(sender, e);
        }

        public override void button_Abbrechen_Click(object sender, EventArgs e)
        {
            base.button_Abbrechen_Click(sender, e);
        }

        #region Core

        private void Laden()
        {
            LoadUserControlSettings();            
        }

        private void Speichern()
        {
            // Captured before saving so the next Load restores the same splitter position.
            PSISettings.SplitterDistanceSettings = splitContainer_UC.SplitterDistance;

            SaveUserControlSettings();

            // Runs after the pages have written their values into PSISettings, so the saved object
            // includes them.
            SaveSettings(PSISettings);
        }
        #endregion
    }
}
