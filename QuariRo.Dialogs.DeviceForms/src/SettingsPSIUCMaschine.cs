/*
 * Lets the user pick five values from drop-down lists filled from lists held by a settings object,
 * plus one flag on a check box. LoadUC binds each list, then selects the stored value or, failing
 * that, the first entry. SaveUC writes each current selection back as text into the same object.
 * The object is read only in those two calls, so it must be set through the constructor or the
 * Settings property before either runs.
 */
using System;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Contracts;
using QuariRo.Device;
using Infralution.Localization;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class SettingsPSIUCMaschine : BaseUserControl
    {
        private Settings_Maschine mySettings;

        /// <summary>
        /// Replacing the object here does not refresh the controls; its values appear only at the
        /// next LoadUC.
        /// </summary>
        public Settings_Maschine Settings
        {
            get { return mySettings; }
            set { mySettings = value; }
        }

        public SettingsPSIUCMaschine(Settings_Maschine settings)
        {
            InitializeComponent();
            mySettings = settings;
        }

        /// <summary>
        /// Einstellungen anzeigen
        /// </summary>
        private void ShowSettings()
        {
            // Charakteristik
            comboBox_STKR_Charakteristik.DataSource = mySettings.ListChar;
            // IN
            comboBox_STKR_IN.DataSource = mySettings.ListIN;
            // Leiteranzahl
            comboBox_STKR_Leiteranzahl.DataSource = mySettings.ListLeiterAnz;
            // Leiterart
            comboBox_STKR_Leiterart.DataSource = mySettings.ListLeiterArt;
            // Leiterquerschnitt
            comboBox_STKR_Leiterquerschnitt.DataSource = mySettings.ListLeiterQuer;


            // Einstellungen in die enstprechenden ComboBox übernehmen
            if (comboBox_STKR_Charakteristik.Items.Contains(mySettings.Char)) { comboBox_STKR_Charakteristik.SelectedItem = mySettings.Char; }
            else if (comboBox_STKR_Charakteristik.Items.Count > 0) { comboBox_STKR_Charakteristik.SelectedIndex = 0; }

            // As in the Charakteristik block above, the DataSource must be set first because Items
            // is filled from it. A stored value not found in the list falls back to the first
            // entry, and an empty list leaves no selection.
            if (comboBox_STKR_IN.Items.Contains(mySettings.IN)) { comboBox_STKR_IN.SelectedItem = mySettings.IN; }
            else if (comboBox_STKR_IN.Items.Count > 0) { comboBox_STKR_IN.SelectedIndex = 0; }

            if (comboBox_STKR_Leiteranzahl.Items.Contains(mySettings.LeiterAnz)) { comboBox_STKR_Leiteranzahl.SelectedItem = mySettings.LeiterAnz; }
            else if (comboBox_STKR_Leiteranzahl.Items.Count > 0) { comboBox_STKR_Leiteranzahl.SelectedIndex = 0; }

            if (comboBox_STKR_Leiterquerschnitt.Items.Contains(mySettings.LeiterQuer)) { comboBox_STKR_Leiterquerschnitt.SelectedItem = mySettings.LeiterQuer; }
            else if (comboBox_STKR_Leiterquerschnitt.Items.Count > 0) { comboBox_STKR_Leiterquerschnitt.SelectedIndex = 0; }
            
            if (comboBox_STKR_Leiterart.Items.Contains(mySettings.LeiterArt)) { comboBox_STKR_Leiterart.SelectedItem = mySettings.LeiterArt; }
            else if (comboBox_STKR_Leiterart.Items.Count > 0) { comboBox_STKR_Leiterart.SelectedIndex = 0; }
            
            checkBox_STKR_Vorhandene_ID.Checked = mySettings.ImportAusDB;
        }

        /// <summary>
        /// userControl laden
        /// </summary>
        public override void LoadUC()
        {
            this.ShowSettings();
        }

        /// <summary>
        /// Userseinstellungen speichern
        /// </summary>
        public override void SaveUC()
        {
            // einstellungen sichern
            if (comboBox_STKR_Charakteristik.SelectedItem != null && comboBox_STKR_Charakteristik.SelectedItem.ToString() != string.Empty)
            {
                mySettings.Char = comboBox_STKR_Charakteristik.SelectedItem.ToString();
            }
            // Each guard keeps the previously stored value when nothing is selected or the
            // selection's text is empty. For example, a stored IN missing from ListIN is shown as
            // the list's first entry at load, and saving then replaces the stored value with that
            // entry's text.
            if (comboBox_STKR_IN.SelectedItem != null && comboBox_STKR_IN.SelectedItem.ToString() != string.Empty)
            {
                mySettings.IN = comboBox_STKR_IN.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiteranzahl.SelectedItem != null && comboBox_STKR_Leiteranzahl.SelectedItem.ToString() != string.Empty)
            {
                mySettings.LeiterAnz = comboBox_STKR_Leiteranzahl.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiterart.SelectedItem != null && comboBox_STKR_Leiterart.SelectedItem.ToString() != string.Empty)
            {
                mySettings.LeiterArt = comboBox_STKR_Leiterart.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiterquerschnitt.SelectedItem != null && comboBox_STKR_Leiterquerschnitt.SelectedItem.ToString() != string.Empty)
            {
                mySettings.LeiterQuer = comboBox_STKR_Leiterquerschnitt.SelectedItem.ToString();
            }
            // The flag is copied without any check, unlike the list values.
            mySettings.ImportAusDB = checkBox_STKR_Vorhandene_ID.Checked;
        }
    }
}
