/*
 * Lets the user choose two values from drop-down lists taken from a Settings_RCD object, plus one
 * flag on a check box. LoadUC binds the IN and TYP lists and selects the stored values or the
 * first entries. SaveUC writes the selections back as text and copies the check box into
 * ImportAusDB. The combo boxes stay empty until LoadUC binds them. A SaveUC before that therefore
 * leaves IN and TYP unchanged and only copies the check box, which starts checked.
 */
using System;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Contracts;
using QuariRo.Device;
using Infralution.Localization;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class SettingsPSIUCRCD : BaseUserControl
    {
        private Settings_RCD mySettings;

        public Settings_RCD Settings
        {
            get { return mySettings; }
            set { mySettings = value; }
        }

        /// <summary>Konstruktor für Einstellungen der PSIUC für RCD</summary>
        /// <param name="settings">Einstellungen für RCD</param>
        public SettingsPSIUCRCD(Settings_RCD settings)
        {
            InitializeComponent();
            mySettings = settings;
        }

        /// <summary>Einstellungen anzeigen</summary>
        private void ShowSettings()
        {
            // IN
            comboBox_RCD_IN.DataSource = mySettings.ListIN;
            // Typ
            comboBox_RCD_Typ.DataSource = mySettings.ListTYP;


            // Einstellungen in die enstprechenden ComboBox übernehmen
            if (comboBox_RCD_IN.Items.Contains(mySettings.IN)) { comboBox_RCD_IN.SelectedItem = mySettings.IN; }
            else if (comboBox_RCD_IN.Items.Count > 0) { comboBox_RCD_IN.SelectedIndex = 0; }

            // Selection happens only after both lists are bound. A stored TYP not in ListTYP shows
            // the first type, which SaveUC would then store.
            if (comboBox_RCD_Typ.Items.Contains(mySettings.TYP)) { comboBox_RCD_Typ.SelectedItem = mySettings.TYP; }
            else if (comboBox_RCD_Typ.Items.Count > 0) { comboBox_RCD_Typ.SelectedIndex = 0; }

            checkBox_RCD_Vorhandene_ID.Checked = mySettings.ImportAusDB;
        }

        /// <summary>userControl laden</summary>
        public override void LoadUC()
        {
            this.ShowSettings();
        }

        /// <summary>Userseinstellungen speichern</summary>
        public override void SaveUC()
        {
            // einstellungen sichern
            if (comboBox_RCD_IN.SelectedItem != null && comboBox_RCD_IN.SelectedItem.ToString() != string.Empty)
            {
                mySettings.IN = comboBox_RCD_IN.SelectedItem.ToString();
            }
            if (comboBox_RCD_Typ.SelectedItem != null && comboBox_RCD_Typ.SelectedItem.ToString() != string.Empty)
            {
                mySettings.TYP = comboBox_RCD_Typ.SelectedItem.ToString();
            }
            mySettings.ImportAusDB = checkBox_RCD_Vorhandene_ID.Checked;
        }
    }
}
