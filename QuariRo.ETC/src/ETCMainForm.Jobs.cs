using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using CYTETIA.LanguageManager;
using QuariRo.Contracts.Enums;
using QuariRo.Dialogs;
using QuariRo.ETC.Properties;
using QuariRo.ETC.ViewModel;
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
            // The view settings say whether the tree shows measurements, device reports and
            // identnumbers.
            QuariRo.Dataobjects.Objekt.ShowMesswertInTree = myETCSettings.Ansicht.ShowMeasurementsInTree;
            QuariRo.Dataobjects.Objekt.ShowReportDeviceInTree = myETCSettings.Ansicht.ShowReportDeviceInTree;
            QuariRo.Dataobjects.Objekt.ShowIdentnumbersInTree = myETCSettings.Ansicht.ShowIdentInTree;
            LanguageManager = CYTETIA.LanguageManager.LanguageManager.GetInstance(new ResourceManager(typeof(Resources)));
            // A culture name left out of the settings is their default "de"; on the first start
            // the language selector asks for the culture instead (cancelling it keeps "de"), and
            // the chosen culture is saved.
            LanguageManager.AbortAction = () => LanguageManager.ActiveCulture = new CultureInfo("de");
            string culture = myETCSettings.Generell.SelectedCultureInfoName ?? (myETCSettings.Generell.FirstLoad ? null : "de");
            LanguageManager.ActiveCulture = culture != null ? new CultureInfo(culture) : null;
            myETCSettings.Generell.SelectedCulture = LanguageManager.ActiveCulture;
            myETCSettings.Generell.FirstLoad = false;
            LanguageManager.SetThreadCulture();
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
        /// The test sequence editor of the sequences entry. With measurements or device reports
        /// under the selected object it first offers to generate a sequence of them, and opens on
        /// that one; the answer can be remembered (ETCSettingsDecisions).
        /// </summary>
        private ETCSequences NeueETCSequences()
        {
            int prüfsequenzID = 0;
            DeviceID device = myETCSettings.Generell.OptimizedForDevice;
            ETCSettingsDecisions decisions = myETCSettings.Decisions;
            if (mySelectedObjekt != null && myPLEngine.GetMessungenByObjekt(mySelectedDatabaseID, mySelectedType).Length + myPLEngine.GetDeviceReportsByObjekt(mySelectedDatabaseID, mySelectedType).Length > 0)
            {
                if (!decisions.RememberEditSEQ)
                {
                    RememberDecision dialog = new RememberDecision(Resources.QUESTION, Resources.A_TEST_SEQUENCE_CAN_BE_GENERATE_FROM_THE_EXISTING_MEASUREMENTS + Environment.NewLine + Resources.SHOULD_THE_TEST_SEQUENCE_BE_GENERATED,
                        Resources.REMEMBER_ME_DECISION, Resources.YES, Resources.NO);
                    dialog.ShowDialog();
                    decisions.EditSEQ = dialog.ButtonJaClicked;
                    decisions.RememberEditSEQ = dialog.CheckBoxChecked;
                }
                if (decisions.EditSEQ)
                {
                    prüfsequenzID = myPLEngine.GeneratePrüfsequenz(mySelectedDatabaseID, mySelectedType, device, ETCSequences.maxPrüfsequenzen, device);
                    if (myPLEngine.Error)
                    {
                        ShowErrorMessage(myPLEngine.ErrorMessage);
                    }
                }
            }
            return prüfsequenzID > 0 ? new ETCSequences(prüfsequenzID, IDevice, myDLEngine) : new ETCSequences(IDevice, myDLEngine);
        }

        /// <summary>
        /// Searches the explorer's tree for the text given in SearchWindow (the search button
        /// confirms it, CloseAction) and selects the first object whose text or identnumber holds
        /// it (Explorer.FindNode).
        /// </summary>
        private void toolSMI_Suchen_Click(object sender, EventArgs e)
        {
            SearchViewModel model = new SearchViewModel();
            SearchWindow window = new SearchWindow { DataContext = model, Title = toolSMI_Suchen.Text };
            window.searchButton.Content = toolSMI_Suchen.Text;
            window.cancelButton.Content = Resources.CANCEL;
            window.searchButton.Click += (s, a) => model.CloseAction();
            window.cancelButton.Click += (s, a) => model.CancelAction();
            if (window.ShowDialog() != true)
            {
                return;
            }
            string text = window.searchTextBox.Text.Trim();
            TreeNode node = Explorer.FindNode(treeView_Explorer.Nodes, text);
            if (node == null)
            {
                ShowErrorMessage(string.Format(Resources.SEARCH_FOR_0_WAS_NOT_SUCCESSFUL, text));
                return;
            }
            treeView_Explorer.SelectedNode = node;
            node.EnsureVisible();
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
