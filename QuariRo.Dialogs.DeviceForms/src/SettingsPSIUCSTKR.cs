/*
 * Settings page for a circuit. The constructor keeps the Settings_Stromkreis it is given, LoadUC
 * shows it through ShowSettings, and SaveUC copies the control states back. Five drop-down lists,
 * for Char, IN, LeiterAnz, LeiterArt and LeiterQuer, are each bound to a list from the settings,
 * and a check box carries ImportAusDB. Both directions skip a box that has nothing to offer, so an
 * empty list never overwrites a stored value.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using QuariRo.Dialogs.BaseForms;




namespace QuariRo.Dialogs.DeviceForms
{
    public partial class SettingsPSIUCSTKR : BaseUserControl
    {
        #region Member

        /// <summary>
        /// Settings object read by ShowSettings and written by SaveUC.
        /// </summary>
        private Settings_Stromkreis mySettings;

        #endregion
        #region Eigenschaften

        public Settings_Stromkreis Settings
        {
            get { return mySettings; }
            set { mySettings = value; }
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor für Standalone
        /// </summary>
        /// <param name="settings">Settings des Stromkreises</param>
        public SettingsPSIUCSTKR(Settings_Stromkreis settings)
        {
            InitializeComponent();
            mySettings = settings;
        }

        #endregion

        /// <summary>
        /// anzeigen der Settings
        /// </summary>
        private void ShowSettings()
        {
            // All five lists are bound first because the Contains checks below read Items, which
            // the DataSource fills.
            comboBox_STKR_Charakteristik.DataSource = mySettings.ListChar;
            comboBox_STKR_IN.DataSource = mySettings.ListIN;
            comboBox_STKR_Leiteranzahl.DataSource = mySettings.ListLeiterAnz;
            comboBox_STKR_Leiterart.DataSource = mySettings.ListLeiterArt;
            comboBox_STKR_Leiterquerschnitt.DataSource = mySettings.ListLeiterQuer;

            // Each box shows its stored value if the list contains it, otherwise the first entry,
            // otherwise nothing. For example, a three-entry list without the stored value selects
            // index 0, and an empty list leaves no selection.
            if (comboBox_STKR_Charakteristik.Items.Contains(mySettings.Char))
            {
                comboBox_STKR_Charakteristik.SelectedItem = mySettings.Char;
            }
            else if (comboBox_STKR_Charakteristik.Items.Count > 0)
            {
                comboBox_STKR_Charakteristik.SelectedIndex = 0;
            }
            if (comboBox_STKR_IN.Items.Contains(mySettings.IN))
            {
                comboBox_STKR_IN.SelectedItem = mySettings.IN;
            }
            else if (comboBox_STKR_IN.Items.Count > 0)
            {
                comboBox_STKR_IN.SelectedIndex = 0;
            }
            if (comboBox_STKR_Leiteranzahl.Items.Contains(mySettings.LeiterAnz))
            {
                comboBox_STKR_Leiteranzahl.SelectedItem = mySettings.LeiterAnz;
            }
            else if (comboBox_STKR_Leiteranzahl.Items.Count > 0)
            {
                comboBox_STKR_Leiteranzahl.SelectedIndex = 0;
            }
            if (comboBox_STKR_Leiterquerschnitt.Items.Contains(mySettings.LeiterQuer))
            {
                comboBox_STKR_Leiterquerschnitt.SelectedItem = mySettings.LeiterQuer;
            }
            else if (comboBox_STKR_Leiterquerschnitt.Items.Count > 0)
            {
                comboBox_STKR_Leiterquerschnitt.SelectedIndex = 0;
            }
            if (comboBox_STKR_Leiterart.Items.Contains(mySettings.LeiterArt))
            {
                comboBox_STKR_Leiterart.SelectedItem = mySettings.LeiterArt;
            }
            else if (comboBox_STKR_Leiterart.Items.Count > 0)
            {
                comboBox_STKR_Leiterart.SelectedIndex = 0;
            }
            // The designer starts this box checked; this line replaces that default with the
            // stored flag.
            checkBox_STKR_Vorhandene_ID.Checked = mySettings.ImportAusDB;           
        }

        public override void LoadUC()
        {
            ShowSettings();
        }

        public override void SaveUC()
        {
            // A null or empty selection, as an empty list leaves it in ShowSettings, keeps the
            // stored value; the same rule holds for the other four boxes.
            if (comboBox_STKR_Charakteristik.SelectedItem != null && comboBox_STKR_Charakteristik.SelectedItem.ToString() != String.Empty)
            {
                mySettings.Char = comboBox_STKR_Charakteristik.SelectedItem.ToString();
            }
            if (comboBox_STKR_IN.SelectedItem != null && comboBox_STKR_IN.SelectedItem.ToString() != String.Empty)
            {
                mySettings.IN = comboBox_STKR_IN.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiteranzahl.SelectedItem != null && comboBox_STKR_Leiteranzahl.SelectedItem.ToString() != String.Empty)
            {
                mySettings.LeiterAnz = comboBox_STKR_Leiteranzahl.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiterart.SelectedItem != null && comboBox_STKR_Leiterart.SelectedItem.ToString() != String.Empty)
            {
                mySettings.LeiterArt = comboBox_STKR_Leiterart.SelectedItem.ToString();
            }
            if (comboBox_STKR_Leiterquerschnitt.SelectedItem != null && comboBox_STKR_Leiterquerschnitt.SelectedItem.ToString() != String.Empty)
            {
                mySettings.LeiterQuer = comboBox_STKR_Leiterquerschnitt.SelectedItem.ToString();
            }
            // The check box state is always written, without the guard the combo boxes use.
            mySettings.ImportAusDB = checkBox_STKR_Vorhandene_ID.Checked;
        }
    }
}
