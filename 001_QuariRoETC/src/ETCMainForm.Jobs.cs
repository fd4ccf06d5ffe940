using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.ETC.Properties;
using QuariRo.Import;

namespace QuariRo.ETC
{
    /// <summary>
    /// The main window's language, start database, database import, testing organisation and
    /// identnumber check.
    /// </summary>
    public partial class ETCMainForm
    {
        /// <summary>
        /// The testing organisation dialog while it is open; ETCAuswahllistenHelper hands it the
        /// refreshed inspector list.
        /// </summary>
        private ProtokollTestingOrganisation myProtokollOrganisation;

        /// <summary>
        /// Loads the settings and sets the saved language before the window is built, so that
        /// InitializeComponent reads the captions in that language.
        /// </summary>
        private void LoadSettingsAndLanguage(bool reset)
        {
            myETCSettings = reset ? new ETCSettings() : (ETCSettings)LoadSettings(new ETCSettings());
            // The XML import gives an object without identnumber its text when this is set.
            QuariRo.Dataobjects.Objekt.UseTxtForIdent = myETCSettings.Generell.UseTxtForIdent;
            LanguageManager = CYTETIA.LanguageManager.LanguageManager.GetInstance(new ResourceManager(typeof(Resources)));
            if (myETCSettings.Generell.SelectedCultureInfoName != null)
            {
                LanguageManager.ActiveCulture = new CultureInfo(myETCSettings.Generell.SelectedCultureInfoName);
                LanguageManager.SetThreadCulture();
            }
            LanguageManager.LanguageChanged += LanguageManager_LanguageChanged;
        }

        /// <summary>
        /// The window keeps the language it was built in, so a new language restarts the program
        /// (with the open database) once the user agrees.
        /// </summary>
        private void LanguageManager_LanguageChanged(object sender, LanguageChangedEventArgs e)
        {
            if (ShowQuestionMessage(Resources.CHANGE_TO_THE_SELECTED_LANGUAGE, Resources.LANGUAGE_CHANGE, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            myETCSettings.Generell.SelectedCulture = e.Culture;
            myETCSettings.Generell.RestartingWithLanguageChange = true;
            Application.Restart();
        }

        /// <summary>
        /// The .etc file opened at the start: the one given on the command line, else the last one
        /// used when the settings say so or the program restarts for a new language; null for none.
        /// </summary>
        private string StartDatabaseFile()
        {
            bool letzte = myETCSettings.Generell.LoadLastDatei || myETCSettings.Generell.RestartingWithLanguageChange;
            myETCSettings.Generell.RestartingWithLanguageChange = false;
            string file = myETCSettings.Directory.FileToLoad;
            myETCSettings.Directory.FileToLoad = string.Empty;
            if (string.IsNullOrEmpty(file) && letzte && File.Exists(myETCSettings.Directory.LetzteVerwendeteDatei))
            {
                file = myETCSettings.Directory.LetzteVerwendeteDatei;
            }
            return string.IsNullOrEmpty(file) ? null : file;
        }

        /// <summary>
        /// Takes the tables of the database chosen in ImportDatabase over into the open database.
        /// ELEKTROmanager and PROTOKOLLmanager use the table names of PC.doc Access; the engine
        /// has no take-over of PS3 tables, which the dialog only previews.
        /// </summary>
        private void ImportDatenbank()
        {
            ImportDatabase dialog = new ImportDatabase(ImportSoftwareID.PC_DOC_ACCESS);
            dialog.ShowDialog();
            if (dialog.Speichern && dialog.ImportSoftware != ImportSoftwareID.PS3)
            {
                myDLEngine.ImportPCDocAccess(dialog.ImportDataSet, myETCSettings.Generell.OptimizedForDevice);
                ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage);
            }
        }

        /// <summary>
        /// Shows the testing organisation with the inspectors of the selection list; editing that
        /// list (ChangeSLL) refreshes it through ETCAuswahllistenHelper.
        /// </summary>
        private void Prüforganisation()
        {
            myProtokollOrganisation = new ProtokollTestingOrganisation(myDelegateDoSomething, myPLEngine);
            myProtokollOrganisation.InitializePrüfer(myDLEngine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, myETCSettings.Generell.OptimizedForDevice, false));
            myProtokollOrganisation.ShowDialog();
            myProtokollOrganisation = null;
        }

        /// <summary>
        /// False when the identnumber is already in the database, same identnumbers are not
        /// allowed by the settings and the user does not create the object all the same.
        /// </summary>
        private bool IdentnummerErlaubt(string identnummer, ObjektTypes type)
        {
            return myETCSettings.Generell.AllowSameIdentnumber || !myDLEngine.ContainsIdentnummer(identnummer, type)
                || ShowQuestionMessage(Resources.IF_YOU_CREATE_THIS_OBJECT_AN_ERROR_FREE_IDENTIFICATION_COULDNT_BE_ENSURED, Resources.QUESTION, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
    }
}
