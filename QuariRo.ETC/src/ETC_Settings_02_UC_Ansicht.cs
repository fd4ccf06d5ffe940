/*
 * A settings page for view options that keeps the view settings object given to its constructor;
 * its LoadUC override hands loading to ShowSettings.
 */
using System;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Dialogs.BaseForms;


namespace QuariRo.ETC
{
    /// <summary>
    /// Dies ist ein Beispiel für ein Benutzerkontrollelement, welches als Seite im 
    /// Reiter der Einstellungsform (vom Typ 'BaseForm_Settings') eingebunden werden kann.
    /// </summary>
    public partial class ETC_Settings_02_UC_Ansicht : BaseUserControl
    {
        /// <summary>
        /// Filled from the constructor argument, which ETCSettingsForm takes from the Ansicht
        /// member of its settings container.
        /// </summary>
        private ETCSettingsAnsicht myETCSettingsAnsicht = null;

        public ETCSettingsAnsicht ETCSettingsAnsicht
        {
            get { return myETCSettingsAnsicht; }
            set { myETCSettingsAnsicht = value; }
        }

        public ETC_Settings_02_UC_Ansicht(ETCSettingsAnsicht settingsAnsicht)
        {
            // Designer controls are built first, so they exist before the settings object is
            // stored.
            InitializeComponent();
            myETCSettingsAnsicht = settingsAnsicht;
        }

        #region -Methoden-
        private void ShowSettings()
        {
        }
        #endregion

        #region -Ereignisbehandlung-
        private void button_Programm_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #region -Implementierung der abstrakten Methoden-
        /// <summary>
        /// Load step of the page, passed on to ShowSettings.
        /// </summary>
        public override void LoadUC()
        {
            ShowSettings();
        }

        public override void SaveUC()
        {
        }
        #endregion
    }
}
