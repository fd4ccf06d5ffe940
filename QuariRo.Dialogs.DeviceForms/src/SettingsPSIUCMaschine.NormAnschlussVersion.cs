/*
 * Settings page for a machine. The constructor keeps the Settings_Maschine it is given, LoadUC
 * fills the controls from it through ShowSettings, and SaveUC writes the control states back into
 * the same object. The standard-connection combo box is bound to the list in the settings and
 * shows the stored entry when that list contains it.
 */
using System;
using System.Windows.Forms;

using QuariRo.Dialogs.BaseForms;

using QuariRo.General;
using QuariRo.Datalogic;
using QuariRo.DeviceSettings;

using Device.Profitest.Dialogs;
using QuariRo.Device.Profitest.Dialogs;

namespace QuariRo.Dialogs.DeviceForms
{
	public partial class SettingsPSIUCMaschine : BaseUserControl
    {
        #region Member

        private const string myPhase_1 = "N, 1P, 230 V AC";
        private const string myPhase_3_3Wire = "N, 3P, 230 V AC";
        private const string myPhase_3_4Wire = "N, 3P, 400 V AC";

        /// <summary>
        /// Settings object read by ShowSettings and written by SaveUC.
        /// </summary>
        private Settings_Maschine mySettings;
        #endregion

        #region Eigenschaften

        public Settings_Maschine Settings
        {
            get { return mySettings; }
            set { mySettings = value; }
        }
        #endregion

        #region Konstruktoren

        /// <summary>
        /// Kontstruktor für Standalone
        /// </summary>
        /// <param name="settings">Settings der Maschine</param>
		public SettingsPSIUCMaschine(Settings_Maschine settings)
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
            // Binding comes first because Items is filled from the DataSource and the Contains
            // check below depends on it; a stored value that is missing from the list falls back
            // to the first entry.
            comboBox_Maschine_Normanschluss.DataSource = mySettings.ListNormAnschluss;
            if (comboBox_Maschine_Normanschluss.Items.Contains(mySettings.NormAnschluss))
            {
                comboBox_Maschine_Normanschluss.SelectedItem = mySettings.NormAnschluss;
            }
            else
            {
                comboBox_Maschine_Normanschluss.SelectedIndex = 0;
            }

            radioButton_Maschine_Schutzklasse_I.Checked = mySettings.Schutzklasse1;
            radioButton_Maschine_Schutzklasse_II.Checked = !mySettings.Schutzklasse1;
			checkBox_Maschine_Vorhandene_ID.Checked = mySettings.ImportAusDB;
			// Unlike the class buttons, the three phase buttons each take their own flag.
			radioButton_1Phasen.Checked = mySettings.Phase_1Pg;
			radioButton_3Phasen_3AdrigerAnschlusskabel.Checked = mySettings.Phase_3Pg;
			radioButton_3Phasen_4AdrigerAnschlusskabel.Checked = mySettings.Phase_4Pg;
        }

        public override void LoadUC()
        {
            ShowSettings();
        }

		public override void SaveUC()
		{
			// An empty selection text leaves the stored NormAnschluss unchanged.
			if (comboBox_Maschine_Normanschluss.SelectedItem.ToString() != String.Empty)
			{
				mySettings.NormAnschluss = comboBox_Maschine_Normanschluss.SelectedItem.ToString();
			}

			mySettings.Schutzklasse1 = radioButton_Maschine_Schutzklasse_I.Checked;
			mySettings.ImportAusDB = checkBox_Maschine_Vorhandene_ID.Checked;
			mySettings.Phase_1Pg = radioButton_1Phasen.Checked;
			mySettings.Phase_3Pg = radioButton_3Phasen_3AdrigerAnschlusskabel.Checked;
			mySettings.Phase_4Pg = radioButton_3Phasen_4AdrigerAnschlusskabel.Checked;
        }
    }
}
