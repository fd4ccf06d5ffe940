/*
 * Shows three import options from a settings object handed in by the caller, using two radio
 * buttons and a check box. LoadUC copies the object's flags into the controls. SaveUC writes the
 * control states back into that same object, so no value is returned.
 */
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using Infralution.Localization;

namespace QuariRo.Dialogs.DeviceForms
{
    public partial class SettingsPSIUCDatenimport : BaseUserControl
    {
        private Settings_Datenimport mySettings;

    public Settings_Datenimport Settings
    {
        get { return mySettings; }
        set { mySettings = value; }
    }

        /// <summary>
        /// Konstruktor für Einstellungen der Datenimports aus der PSIUC
        /// </summary>
        /// <param name="settings">Einstellungen für den Datenimport</param>
        public SettingsPSIUCDatenimport(Settings_Datenimport settings)
        {
            InitializeComponent();
            mySettings = settings;
        }

        /// <summary>
        /// Datenimport-Einstellungen anzeigen
        /// </summary>
        private void ShowSettings()
        {
            // Both radio buttons sit in the same container, so setting one to true clears the
            // other. If both flags are true, Selektion wins because it is set last. If both are
            // false, neither button stays checked.
            radioButton_Datenimport_Alle.Checked = mySettings.ImportAlle;
            radioButton_Datenimport_Selektion.Checked = mySettings.ImportSelektion;
            checkBox_Datenimport_Überschreiben.Checked = mySettings.ImportÜberschreiben;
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
            mySettings.ImportAlle = radioButton_Datenimport_Alle.Checked;
            mySettings.ImportSelektion = radioButton_Datenimport_Selektion.Checked;

            mySettings.ImportÜberschreiben = checkBox_Datenimport_Überschreiben.Checked;
        }
    }
}
