using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using log4net;
using QuariRo.Barcode;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Device;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Dialogs.DeviceForms;
using QuariRo.ETC.Properties;
using QuariRo.Export;
using QuariRo.Import;
using QuariRo.Limits;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

namespace QuariRo.ETC
{
    /// <summary>
    /// Main window of the ETC: the object tree of the open database (explorer), the details panel
    /// of the selected object and one menu or toolbar entry per job, each handing the work to the
    /// helper or form that does it.
    /// </summary>
    public partial class ETCMainForm : BaseForm
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ETCMainForm));

        #region member
        public QuariRo.Datalogic.ProtLogicEngine myPLEngine;
        public ETCSettings myETCSettings;
        public IProgressDialogService _progressDialog;
        public CYTETIA.LanguageManager.LanguageManager LanguageManager;
        /// <summary>
        /// The selection list dialog while it is open (set by ETCAuswahllistenHelper).
        /// </summary>
        public ETCSelectionLists awlForm;
        /// <summary>
        /// Set by ETCAuswahllistenHelper before an export whose file it sends itself.
        /// </summary>
        public bool SEND_AWL_AFTER_EXPORT;
        /// <summary>
        /// Set by ETCAuswahllistenHelper before a receive whose file holds selection lists.
        /// </summary>
        public bool IMPORT_AWL_AFTER_RECEIVE;

        private DataLogicEngine myDLEngine;
        private IDatabase myIDB;
        private USBDevices myUSBDevices;
        private ETCSequences myETCSequences;
        private Profile mySelectedProfile;
        private Objekt mySelectedObjekt;
        private int mySelectedDatabaseID;
        private ObjektTypes mySelectedType;
        private TreeNode myCopyAndCutTreeNode;
        private bool myCut;
        /// <summary>
        /// The .etc file shown; null for a new one not saved yet.
        /// </summary>
        private string myDatei;
        /// <summary>
        /// Set by each change of the database, cleared when the file is opened or saved.
        /// </summary>
        private bool myChanged;
        private ActionID myAction;
        #endregion

        public QuariRo.Contracts.TestDevice.IDevice IDevice { get; set; }

        #region Constructor
        /// <summary>
        /// reset: start with default settings instead of the saved ones.
        /// </summary>
        public ETCMainForm(bool reset)
        {
            LoadSettingsAndLanguage(reset);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Opens the given file and then runs the action on it.
        /// </summary>
        public ETCMainForm(string path, ActionID action, bool loadSettings)
        {
            LoadSettingsAndLanguage(!loadSettings);
            InitializeComponent();
            Initialize();
            myETCSettings.Directory.FileToLoad = path;
            myAction = action;
        }

        private void Initialize()
        {
            myETCSettings.Generell.Version = Application.ProductVersion;
            _progressDialog = new ProgressDialogService(this);
            myDLEngine = new DataLogicEngine();
            myPLEngine = new ProtLogicEngine();
            myUSBDevices = new USBDevices();
            myAction = ActionID.None;

            // Panel1.Controls[i] shows the objects of type (ObjektTypes)i; ETCAuswahllistenHelper
            // reaches the panels by this index. Level and the Secutest types have WPF panels,
            // shown in elementHost_Details at the index of Level.
            Control[] panels = {
                new UC_Details_Root(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Kunde(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Gebäude_NEU(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Verteiler_NEU(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_RCD(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Stromkreis(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Messung(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Betriebsmittel(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Erder(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Maschine(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Anlage(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Base(),   // Device: no panel of its own
                new UC_Details_Liegenschaft(myDelegateSetModus, myDelegateDoSomething),
                elementHost_Details,
                new UC_Details_Raum(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Definierbar(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Flaeche(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Standort(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Potenzialausgleich(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Messpunkt(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_ReportDevice(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_ESD(myDelegateSetModus, myDelegateDoSomething),
                new UC_Details_Pruefobjekt(myDelegateSetModus, myDelegateDoSomething) };
            foreach (Control panel in panels)
            {
                panel.Dock = DockStyle.Fill;
                panel.Visible = false;
                splitContainer_Details_Eigenschaften.Panel1.Controls.Add(panel);
            }
            InitializeErgebnisse();
        }
        #endregion

        #region Form events
        private void ETCMainForm_Load(object sender, EventArgs e)
        {
            LanguageManager.Menu.BuildLanguageMenu(toolSMI_Sprache);

            InitializeProtokolle();
            OpenDatabase();
            string file = StartDatabaseFile();
            if (file != null)
            {
                OpenDatei(file);
            }
            toolSMI_Gerät_Suchen_Click(sender, e);

            if (myAction == ActionID.PrintFile)
            {
                toolSMI_Protokoll_Erstellen_Click(sender, e);
            }
            else if ((myAction == ActionID.OpenAndSend || myAction == ActionID.SendFile) && myDatei != null)
            {
                DatenSenden(myDatei);
            }
            else if (myAction == ActionID.ReceiveFile)
            {
                toolSB_DatenEmpfangen_Click(sender, e);
            }
        }

        private void ETCMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AskToSaveChanges();
            myIDB.CloseDatabaseConnection();
            SaveSettings(myETCSettings);
        }

        public override void AnalyzeModus(bool modus)
        {
            button_Details_Übernehmen.Enabled = modus;
        }

        /// <summary>
        /// The details panels send these on Enter or from their list buttons: UpdateObject, Save,
        /// TreeUpdate, and NONE and Unknown (Enter with no action of its own) write the edits
        /// to the object; SaveAndNeu writes them and inserts a new object of the same type
        /// beside it; nextTabIndex moves to the next field; ChangeSLL, Edit and OPEN_WINDOW edit
        /// the selection list given in datas.
        /// </summary>
        public override void AnalyzeDoSomething(bool modus, QuariRo.Contracts.Enums.DoSomething todo, object datas)
        {
            switch (todo)
            {
                case QuariRo.Contracts.Enums.DoSomething.UpdateObject:
                case QuariRo.Contracts.Enums.DoSomething.Save:
                case QuariRo.Contracts.Enums.DoSomething.TreeUpdate:
                case QuariRo.Contracts.Enums.DoSomething.NONE:
                case QuariRo.Contracts.Enums.DoSomething.Unknown:
                    UpdateObjekt();
                    break;
                case QuariRo.Contracts.Enums.DoSomething.SaveAndNeu:
                    UpdateObjektUndNeu();
                    break;
                case QuariRo.Contracts.Enums.DoSomething.nextTabIndex:
                    SelectNextDetailsControl();
                    break;
                case QuariRo.Contracts.Enums.DoSomething.ChangeSLL:
                case QuariRo.Contracts.Enums.DoSomething.Edit:
                case QuariRo.Contracts.Enums.DoSomething.OPEN_WINDOW:
                    AuswahllistenHelper.AuswahllistenBearbeiten(true, datas);
                    break;
                default:
                    base.AnalyzeDoSomething(modus, todo, datas);
                    break;
            }
        }

        /// <summary>
        /// Writes the shown object, then, under its parent, asks for a new object of its type.
        /// </summary>
        private void UpdateObjektUndNeu()
        {
            ObjektTypes type = mySelectedType;
            UpdateObjekt();
            TreeNode parent = treeView_Explorer.SelectedNode?.Parent;
            if (button_Details_Übernehmen.Enabled || parent == null)
            {
                return;
            }
            treeView_Explorer.SelectedNode = parent;
            toolSMI_Objekt_Einfügen.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(item => (ObjektTypes)item.Tag == type)?.PerformClick();
        }

        /// <summary>
        /// Moves the focus in the shown details panel to its next field.
        /// </summary>
        private void SelectNextDetailsControl()
        {
            if (elementHost_Details.Visible)
            {
                (System.Windows.Input.Keyboard.FocusedElement as System.Windows.UIElement)?.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                return;
            }
            ContainerControl details = splitContainer_Details_Eigenschaften.Panel1.Controls.Cast<Control>().FirstOrDefault(c => c.Visible) as ContainerControl;
            details?.SelectNextControl(details.ActiveControl, true, true, true, true);
        }
        #endregion

        #region Database and explorer
        private static string DefaultDatabaseFile()
        {
            string culture = Infralution.Localization.CultureManager.ApplicationUICulture.Name;
            return Application.StartupPath + RelativeDirectories.DataDatabase + culture + "\\DB_Default_" + culture + Extensions.XML;
        }

        /// <summary>
        /// Connects the DBXML default database, which keeps the instruments, selection lists,
        /// sequences, history and settings from start to start (the objects come from the .etc
        /// files opened), and shows its tree.
        /// </summary>
        private void OpenDatabase()
        {
            string file = DefaultDatabaseFile();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            IDatabase db = new DBXML();
            db.ConnectToDatabase(file);
            myDLEngine.SetDatabase(db);
            myIDB = db;
            if (InsertProfile())
            {
                // A new default database gets the built-in selection lists as its initial lists,
                // as the database of an opened file does.
                string directory;
                foreach (string liste in GetBuiltInSelectionLists(out directory))
                {
                    myDLEngine.ImportAuswahllisten(liste, false, null, true);
                }
            }
            myETCSettings.Directory.DatabaseFile = file;

            myDLEngine.ETCObjVisible = myETCSettings.Objekte.GetETCObjVisible();
            foreach (UC_Details_Base panel in splitContainer_Details_Eigenschaften.Panel1.Controls.OfType<UC_Details_Base>())
            {
                // The panels show a text of LocaHT in place of the resource text where it has one.
                panel.LocaHT = new Hashtable();
                panel.InitializeUserControl(myDLEngine);
            }
            SetOptimizedAktionsbereich();
            ShowDatei(null);
            InitializeExplorer();
        }

        /// <summary>
        /// The tree offers the object types of the profile: a database or file without one gets
        /// the ETC profile (true).
        /// </summary>
        private bool InsertProfile()
        {
            bool neu = string.IsNullOrEmpty(myDLEngine.GetProfileData(myETCSettings.Generell.SoftwareID).ID);
            if (neu)
            {
                SendeEmpfang.InsertETCProfile(myIDB);
            }
            return neu;
        }

        /// <summary>
        /// Makes the file the one shown (null: a new one) and the last one used.
        /// </summary>
        private void ShowDatei(string file)
        {
            myDatei = file;
            myChanged = false;
            myCopyAndCutTreeNode = null;
            if (file != null)
            {
                List<string> dateien = myETCSettings.Directory.LetzteVerwendeteDateien ?? new List<string>();
                dateien.Remove(file);
                dateien.Insert(0, file);
                myETCSettings.Directory.LetzteVerwendeteDateien = dateien;
                myETCSettings.Directory.LetzteVerwendeteDatei = file;
            }
            ShowFilenameOnTopOfForm(Resources.ETC_ELECTRIC_TESTING_CENTER, file);
        }

        /// <summary>
        /// Asks, where the details or the database have changed, whether the changes are to be
        /// saved; yes applies the changed details and saves the file.
        /// </summary>
        private void AskToSaveChanges()
        {
            if ((button_Details_Übernehmen.Enabled || myChanged) && ShowQuestionMessage(Resources.SHOULD_THE_CHANGES_BE_SAVED, Resources.SAVE, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (button_Details_Übernehmen.Enabled)
                {
                    UpdateObjekt();
                }
                toolSMI_Datei_Speichern_Click(this, EventArgs.Empty);
            }
        }

        private void InitializeExplorer()
        {
            mySelectedProfile = myDLEngine.GetProfileData(myDLEngine.GetSelectedProfile());
            TreeNode root = myDLEngine.GetTreeViewStruktur(null);
            root.Text = Path.GetFileName(myETCSettings.Directory.DatabaseFile);
            root.ImageIndex = root.SelectedImageIndex = (int)ObjektTypes.Root;
            treeView_Explorer.Nodes.Clear();
            treeView_Explorer.Nodes.Add(root);
            root.Expand();
            treeView_Explorer.SelectedNode = root;
        }

        private void treeView_Explorer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ETCExplorerSelectionChanged();
        }

        /// <summary>
        /// Shows the selected object in its details panel and sets the edit entries for it.
        /// </summary>
        public void ETCExplorerSelectionChanged()
        {
            TreeNode node = treeView_Explorer.SelectedNode;
            if (node == null)
            {
                return;
            }
            mySelectedDatabaseID = (int)node.Tag;
            mySelectedType = (ObjektTypes)node.ImageIndex;
            Objekt objekt = mySelectedObjekt = myDLEngine.GetObject(mySelectedDatabaseID, mySelectedType) ?? new Objekt(node.Text, node.Text, mySelectedType);

            foreach (Control panel in splitContainer_Details_Eigenschaften.Panel1.Controls)
            {
                panel.Visible = false;
            }
            if ((int)mySelectedType < splitContainer_Details_Eigenschaften.Panel1.Controls.Count && mySelectedType != ObjektTypes.Level)
            {
                UC_Details_Base panel = (UC_Details_Base)splitContainer_Details_Eigenschaften.Panel1.Controls[(int)mySelectedType];
                panel.ShowData(objekt);
                panel.Visible = true;
            }
            else
            {
                elementHost_Details.Child = GetWPFDetails(ref objekt);
                elementHost_Details.Visible = elementHost_Details.Child != null;
            }
            button_Details_Übernehmen.Enabled = false;

            CopyPasteCutDuplicateGUIResult result = new ETCCopyPasteCutDuplicateGUIHelper().UpdateValues(mySelectedType, mySelectedProfile, myCopyAndCutTreeNode, myETCSettings.Generell.CopyMesswerte, myETCSettings.Generell.CopyDeviceReport);
            toolSMI_Kopieren.Enabled = result.Copy;
            toolSMI_Ausschneiden.Enabled = result.Cut;
            toolSMI_Einfügen.Enabled = result.Paste;
            toolSMI_Duplizieren.Enabled = result.Duplicate;

            // The types the profile allows under the selected one (those with a details panel).
            toolSMI_Objekt_Einfügen.DropDownItems.Clear();
            if (mySelectedType <= ObjektTypes.Pruefobjekt)
            {
                foreach (ObjektTypes type in Enumerable.Range((int)ObjektTypes.Customer, (int)ObjektTypes.Pruefobjekt).Cast<ObjektTypes>().Where(t => mySelectedProfile.GetLogic(mySelectedType, t)))
                {
                    toolSMI_Objekt_Einfügen.DropDownItems.Add(type.ToString(), null, toolSMI_Objekt_Einfügen_Click).Tag = type;
                }
            }
            ShowErgebnisse();
        }

        /// <summary>
        /// The WPF details panel for the object's type, or null where there is none.
        /// </summary>
        private System.Windows.UIElement GetWPFDetails(ref Objekt objekt)
        {
            if (objekt is Ebene) { UC_Details_Ebene uc = new UC_Details_Ebene(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is Gruppe) { UC_Details_Group uc = new UC_Details_Group(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is Classification) { UC_Details_Classification uc = new UC_Details_Classification(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is Limit) { UC_Details_Limit uc = new UC_Details_Limit(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is MValue) { UC_Details_MValue uc = new UC_Details_MValue(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is MeasurementStep) { UC_Details_MeasurementStep uc = new UC_Details_MeasurementStep(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is SecutestS5Measurement) { UC_Details_SecutestS5Measurement uc = new UC_Details_SecutestS5Measurement(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is SecutestS5Param) { UC_Details_SecutestS5Param uc = new UC_Details_SecutestS5Param(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is SeqVar) { UC_Details_SeqVar uc = new UC_Details_SeqVar(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            if (objekt is SeqVarMess) { UC_Details_SeqVarMess uc = new UC_Details_SeqVarMess(myDelegateSetModus, myDelegateDoSomething); uc.ShowData(ref objekt); return uc; }
            return null;
        }

        /// <summary>
        /// Writes the shown object, as its details panel has changed it, to the database
        /// (Explorer.UpdateObjekt) and shows it in its tree node.
        /// </summary>
        public void UpdateObjekt()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateObjekt));
                return;
            }
            UC_Details_Base details = splitContainer_Details_Eigenschaften.Panel1.Controls.Cast<Control>().FirstOrDefault(c => c.Visible) as UC_Details_Base;
            if (details != null && !details.UpdateObject())
            {
                return;
            }

            if (Explorer.UpdateObjekt(myDLEngine, mySelectedObjekt, mySelectedDatabaseID, mySelectedType, treeView_Explorer.SelectedNode))
            {
                myChanged = true;
                button_Details_Übernehmen.Enabled = false;
            }
            else
            {
                ShowErrorMessage(Resources.OBJECT_COULD_NOT_BE_CHANGED);
            }
        }

        private void button_Details_Übernehmen_Click(object sender, EventArgs e)
        {
            UpdateObjekt();
        }
        #endregion

        #region Datei
        /// <summary>
        /// Clears the objects of the database (ClearDatabase keeps instruments, lists, profiles and
        /// settings); Save then asks for the file.
        /// </summary>
        private void toolSMI_Datei_Neu_Click(object sender, EventArgs e)
        {
            AskToSaveChanges();
            myIDB.ClearDatabase();
            ShowDatei(null);
            InitializeExplorer();
        }

        private void toolSMI_Datei_Öffnen_Click(object sender, EventArgs e)
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialogEtc dialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialogEtc();
            if (dialog.OpenFileDialog())
            {
                OpenDatei(dialog.Filename);
            }
        }

        /// <summary>
        /// Replaces the objects of the database by those of the .etc file.
        /// </summary>
        private void OpenDatei(string file)
        {
            AskToSaveChanges();
            myIDB.ClearDatabase();
            _progressDialog.Execute((progress) => myDLEngine.ImportDataFromFile(file, progress), new ProgressDialogOptions { Label = Resources.OPENING_FILE, WindowTitle = Resources.FILE });
            if (myDLEngine.Error)
            {
                ShowErrorMessage(myDLEngine.ErrorMessage);
            }
            ShowDatei(myDLEngine.Error ? null : file);
            InsertProfile();
            InitializeExplorer();
            SetOptimizedAktionsbereich();
        }

        /// <summary>
        /// Writes the database to the file shown (a new one asks for its name) as the XML of the
        /// device the software is optimized for.
        /// </summary>
        private void toolSMI_Datei_Speichern_Click(object sender, EventArgs e)
        {
            string file = myDatei;
            if (file == null)
            {
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialogEtc dialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialogEtc();
                if (!dialog.SaveFileDialog())
                {
                    return;
                }
                file = dialog.Filename;
            }
            _progressDialog.Execute((progress) => InitializeExportToFileThread(true, true, true, new Objekt(), XMLFileID.All, file, progress), new ProgressDialogOptions { Label = Resources.SAVING_FILE, WindowTitle = Resources.SAVE });
            if (!myDLEngine.Error)
            {
                ShowDatei(file);
            }
        }

        private void toolSMI_Datei_Beenden_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Bearbeiten
        /// <summary>
        /// Inserts an object of the type in the item's Tag under the selected one; the input is
        /// "identnumber text".
        /// </summary>
        private void toolSMI_Objekt_Einfügen_Click(object sender, EventArgs e)
        {
            InputDialogText dialog = new InputDialogText(Resources.INSERT_OBJECT, Resources.PLEASE_ENTER_A_TEXT, string.Empty, Resources.OK, Resources.CANCEL);
            dialog.ShowDialog();
            if (!dialog.ButtonOKClicked)
            {
                return;
            }
            string input = dialog.TextBoxText.Trim();
            if (!input.Contains(" "))
            {
                ShowErrorMessage(Resources.THE_INPUT_MUST_CONTAIN_AT_LEAST_ONE_SPACE_CHARACTER_TO_SEPARATE_IDENTNUMBER_FROM_DESCRIPTION);
                return;
            }
            if (!IdentnummerErlaubt(input.Substring(0, input.IndexOf(' ')), (ObjektTypes)((ToolStripItem)sender).Tag))
            {
                return;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            myDLEngine.InsertNewObjekt(input.Substring(0, input.IndexOf(' ')), input.Substring(input.IndexOf(' ') + 1), (ObjektTypes)((ToolStripItem)sender).Tag, mySelectedObjekt, myETCSettings.Generell.OptimizedForDevice, ref values);
            ShowResultAndRefresh(myDLEngine.Error, Resources.OBJECT_COULD_NOT_BE_CREATED);
        }

        private void toolSMI_Objekt_Löschen_Click(object sender, EventArgs e)
        {
            if (ShowQuestionMessage(Resources.SHOULD_THE_SELECTED_OBJECT_BE_DELETED, Resources.DELETE, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ShowResultAndRefresh(!myDLEngine.DeleteStruktur(mySelectedDatabaseID, mySelectedType, null), Resources.OBJECT_COULD_NOT_BE_DELETED);
            }
        }

        private void toolSMI_Kopieren_Click(object sender, EventArgs e)
        {
            myCopyAndCutTreeNode = treeView_Explorer.SelectedNode;
            myCut = false;
            ETCExplorerSelectionChanged();
        }

        private void toolSMI_Ausschneiden_Click(object sender, EventArgs e)
        {
            myCopyAndCutTreeNode = treeView_Explorer.SelectedNode;
            myCut = true;
            ETCExplorerSelectionChanged();
        }

        /// <summary>
        /// Pastes the copied or cut object under the selected one.
        /// </summary>
        private void toolSMI_Einfügen_Click(object sender, EventArgs e)
        {
            int id = (int)myCopyAndCutTreeNode.Tag;
            ObjektTypes type = (ObjektTypes)myCopyAndCutTreeNode.ImageIndex;
            if (myCut)
            {
                myCopyAndCutTreeNode = null;
                ShowResultAndRefresh(!myDLEngine.MoveObjekt(id, type, mySelectedDatabaseID, mySelectedType), Resources.MOVING_UNSUCCESSFUL);
            }
            else
            {
                ShowResultAndRefresh(!myDLEngine.CopyObjekt(id, type, mySelectedDatabaseID, mySelectedType, myETCSettings.Generell.CopyMesswerte, myETCSettings.Generell.CopyDeviceReport, myETCSettings.Generell.OptimizedForDevice), Resources.COPY_UNSUCCESSFUL);
            }
        }

        /// <summary>
        /// Copies the selected object under its own parent.
        /// </summary>
        private void toolSMI_Duplizieren_Click(object sender, EventArgs e)
        {
            TreeNode parent = treeView_Explorer.SelectedNode.Parent;
            ShowResultAndRefresh(parent == null || !myDLEngine.CopyObjekt(mySelectedDatabaseID, mySelectedType, (int)parent.Tag, (ObjektTypes)parent.ImageIndex, myETCSettings.Generell.CopyMesswerte, myETCSettings.Generell.CopyDeviceReport, myETCSettings.Generell.OptimizedForDevice), Resources.COPY_UNSUCCESSFUL);
        }

        /// <summary>
        /// Edits the table of the selected object's type; the tree then shows what it wrote.
        /// </summary>
        private void toolSMI_Tabelle_Bearbeiten_Click(object sender, EventArgs e)
        {
            new ETCTableEditForm(myDLEngine) { Tablename = DataLogicEngine.GetTableNameFromType(mySelectedType), ObjektType = mySelectedType }.ShowDialog();
            InitializeExplorer();
        }

        private void ShowResultAndRefresh(bool error, string message)
        {
            myChanged = true;
            if (error)
            {
                ShowErrorMessage(message);
            }
            InitializeExplorer();
        }
        #endregion

        #region Gerät
        /// <summary>
        /// Searches the instruments on the USB ports; ETCUpdateConnectedDeviceHelper makes the one
        /// connected the IDevice.
        /// </summary>
        private void toolSMI_Gerät_Suchen_Click(object sender, EventArgs e)
        {
            myUSBDevices.GetUSBDevicesFromXML();
            myUSBDevices.SearchUSBDevices();
            new ETCUpdateConnectedDeviceHelper(myUSBDevices, myETCSettings, this, myETCSequences, awlForm, myDelegateThreadFinished).UpdateConnectedDevices();
        }

        /// <summary>
        /// Points the engines and the details panels at the device the software is optimized for; the
        /// protocol engine is that device's own.
        /// </summary>
        public void SetOptimizedAktionsbereich()
        {
            DeviceID device = myETCSettings.Generell.OptimizedForDevice;
            myPLEngine = ProtLogicEngine.ForDevice(device, myIDB);
            myDLEngine.MyDevice = myPLEngine.MyDevice = myDLEngine.XMLDeviceID = device;
            InitErgebnisseTabControl();
            if (myIDB != null)
            {
                AuswahllistenHelper.AuswahllistenAktualisieren();
            }
        }

        /// <summary>
        /// Offers to optimize the software for a newly connected instrument (without asking when
        /// the settings say so); suppress leaves the setting as it is.
        /// </summary>
        public void ChangeOptimizedForNewDeviceConnected(DeviceID id, bool suppress)
        {
            if (suppress || id == myETCSettings.Generell.OptimizedForDevice)
            {
                return;
            }
            if (myETCSettings.Generell.ChangeOptimizedDeviceAuto || ShowQuestionMessage(Resources.DO_YOU_WANT_TO_OPTIMIZE_THE_SOFTWARE_FOR_THE_SELECTED_DEVICE, Resources.QUESTION, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OptimizeFor(id);
            }
        }

        private bool DeviceConnected()
        {
            if (IDevice == null)
            {
                ShowErrorMessage(Resources.NO_TEST_INSTRUMENT_CONNECTED);
            }
            return IDevice != null;
        }

        /// <summary>
        /// Reads the identity of the connected instrument; false (after the error is shown) when
        /// the instrument did not answer.
        /// </summary>
        public bool IdentVomTesterAbrufen(IProgress<IProgressInfo> progress)
        {
            IDevice.GetDeviceIdentData(progress);
            if (IDevice.Error)
            {
                Invoke(new MethodInvoker(() => ShowErrorMessage(IDevice.ErrorMessage)));
            }
            return !IDevice.Error;
        }

        /// <summary>
        /// Transfer\&lt;device&gt;\&lt;relDir&gt;\&lt;prefix&gt;_&lt;order no&gt;_&lt;serial no&gt;_&lt;firmware&gt;_&lt;time&gt;&lt;ext&gt;,
        /// without the identity parts when ohneIdent is set; the directory is created.
        /// </summary>
        public string GetFullFileNameForReceiveData(string prefix, string ext, string relDir, bool ohneIdent)
        {
            string pfad = Application.StartupPath + RelativeDirectories.Transfer + IDevice.DeviceID.ToString() + relDir;
            Directory.CreateDirectory(pfad);
            string ident = ohneIdent ? string.Empty : "_" + FileOperations.ReplaceSpecialCharForFileName(IDevice.Ident.OrderNummer, "_")
                + "_" + FileOperations.ReplaceSpecialCharForFileName(IDevice.Ident.Seriennummer, "_")
                + "_" + FileOperations.ReplaceSpecialCharForFileName(IDevice.Ident.Firmware, "_");
            return pfad + prefix + ident + "_" + FileOperations.GetTimeString() + ext;
        }

        /// <summary>
        /// Receives the data of the connected instrument: through its 016 dialog where it has one,
        /// else as the instrument's XML file. The PSI dialogs open their own port and need no
        /// connected instrument.
        /// </summary>
        private void toolSB_DatenEmpfangen_Click(object sender, EventArgs e)
        {
            DeviceID device = myETCSettings.Generell.OptimizedForDevice;
            bool psiDialog = device == DeviceID.Secutest_PSI || device == DeviceID.Secutest || device == DeviceID.Profitest_PSI;
            if (!psiDialog && !DeviceConnected())
            {
                return;
            }
            IDeviceForm deviceForm = IDevice?.DeviceID == DeviceID.Seculife_SR ? new DeviceFormSeculifeSR(IDevice)
                : IDevice?.DeviceID == DeviceID.Minitest_Pro ? new DeviceFormMinitest(IDevice)
                : IDevice?.DeviceID == DeviceID.Minitest_Master || IDevice?.DeviceID == DeviceID.Minitest_3P_Master ? (IDeviceForm)new DeviceFormMinitestMaster(IDevice)
                : null;
            DeviceFormMinitestMaster master = deviceForm as DeviceFormMinitestMaster;
            if (deviceForm != null)
            {
                deviceForm.SelectedObjekt = mySelectedObjekt;
                deviceForm.InitializeControl(myDLEngine);
                if (master != null && !MinitestDateiEmpfangen(master))
                {
                    return;
                }
                deviceForm.ShowDialog();
                if (deviceForm.Speichern)
                {
                    // The parent is marked as having children, as InsertNewObjekt does, so that
                    // the tree, the export and a copy show the measurements. The Master's dialog
                    // holds the devices of its file, each with its measurements.
                    myDLEngine.ChangeParentStatus(deviceForm.SelectedObjekt, true);
                    foreach (Objekt objekt in master != null ? (IEnumerable)master.GeräteAL : deviceForm.MessungenAL)
                    {
                        myDLEngine.InsertObjekt(objekt, deviceForm.SelectedObjekt, device);
                    }
                    ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage);
                }
            }
            // The Secutest PSI's driver reports DeviceID.Secutest; its dialog knows it as Secutest_PSI.
            else if (psiDialog)
            {
                DeviceFormPSI psi = new DeviceFormPSI(device == DeviceID.Secutest ? DeviceID.Secutest_PSI : device) { IDevice = IDevice, DLEngine = myDLEngine, SelectedObjekt = mySelectedObjekt };
                psi.ShowDialog();
                if (psi.Speichern)
                {
                    psi.DatenSecutestPSI?.ForEach(d => myDLEngine.ImportSecutest(d.Kunde, d.Gerät, d.Messungen, d.ReportDevices, psi.DatenÜberschreiben, device));
                    psi.DatenProfitestPSI?.ForEach(d => myDLEngine.ImportProfitestPSI(d.Kunde, d.Gebäude, d.Verteiler, d.RCD, d.Stromkreis, d.Messungen, d.ReportDevices, psi.DatenÜberschreiben, device));
                    ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage);
                }
            }
            else
            {
                _progressDialog.Execute((progress) =>
                {
                    string path = DateiEmpfangen(MDCommandProfitest.XML_GET_ALL, Extensions.XML, progress);
                    if (path != null)
                    {
                        myETCSettings.Directory.LetzteReceiveDBDatei = path;
                        ThreadFinishedDatenEmpfangeXMLDatei(progress);
                    }
                }, new ProgressDialogOptions { Label = Resources.RECEIVE_DATA, WindowTitle = Resources.DATATRANSFER });
            }
        }

        /// <summary>
        /// Receives the record file of the Minitest Master (or 3P Master) and hands it to its
        /// dialog, which reads the devices and their measurements from it (AddMeasurements);
        /// false, after the error is shown, when the instrument sent none.
        /// </summary>
        private bool MinitestDateiEmpfangen(DeviceFormMinitestMaster master)
        {
            _progressDialog.Execute((progress) =>
            {
                string path = DateiEmpfangen(MDCommandMinitest.MES_GET_DATA, Extensions.Text, progress);
                if (path != null)
                {
                    master.MinitestFile = path;
                }
            }, new ProgressDialogOptions { Label = Resources.RECEIVE_DATA, WindowTitle = Resources.DATATRANSFER });
            master.AddMeasurements();
            return master.MinitestFile != string.Empty;
        }

        /// <summary>
        /// Asks the instrument for its identity and receives the file the command asks for
        /// (GetFullFileNameForReceiveData, "DB" in TransferTesterReceiveDB); the file's path, or
        /// null after the error is shown.
        /// </summary>
        private string DateiEmpfangen(string command, string ext, IProgress<IProgressInfo> progress)
        {
            if (!IdentVomTesterAbrufen(progress))
            {
                return null;
            }
            string path = GetFullFileNameForReceiveData("DB", ext, RelativeDirectories.TransferTesterReceiveDB, false);
            IDevice.XMLFile = path;
            IDevice.ReceiveFileFromDevice(command, path, progress);
            if (IDevice.Error)
            {
                Invoke(new MethodInvoker(() => ShowErrorMessage(IDevice.ErrorMessage)));
                return null;
            }
            return path;
        }

        /// <summary>
        /// Imports the file just received: the selection lists when IMPORT_AWL_AFTER_RECEIVE is
        /// set, else the whole file.
        /// </summary>
        public void ThreadFinishedDatenEmpfangeXMLDatei(IProgress<IProgressInfo> progress)
        {
            bool auswahllisten = IMPORT_AWL_AFTER_RECEIVE;
            IMPORT_AWL_AFTER_RECEIVE = false;
            if (IDevice.Error)
            {
                Invoke(new MethodInvoker(() => ShowErrorMessage(IDevice.ErrorMessage)));
            }
            else if (auswahllisten)
            {
                Invoke(new MethodInvoker(() =>
                {
                    if (AuswahllistenHelper.LoadAuswahllisten(myETCSettings.Directory.LetzteReceiveAWLDatei, true, true))
                    {
                        AuswahllistenHelper.AuswahllistenAktualisieren();
                    }
                }));
            }
            else
            {
                myDLEngine.ImportDataFromFile(myETCSettings.Directory.LetzteReceiveDBDatei, progress);
                Invoke(new MethodInvoker(() => ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage)));
            }
        }

        private void toolSB_DatenSenden_Click(object sender, EventArgs e)
        {
            DatenSenden(null, false);
        }

        /// <summary>
        /// Sends the file given to the connected instrument; without one, the database (or the
        /// selected object with all below it) written to the instrument's XML file, with or
        /// without its measured values.
        /// </summary>
        private void DatenSenden(string file, bool messwerte = true)
        {
            if (!DeviceConnected())
            {
                return;
            }
            Objekt start = mySelectedType == ObjektTypes.Root ? new Objekt() : mySelectedObjekt;
            _progressDialog.Execute((progress) =>
            {
                if (IdentVomTesterAbrufen(progress))
                {
                    string path = file;
                    if (path == null)
                    {
                        path = GetFullFileNameForReceiveData("DB", Extensions.XML, RelativeDirectories.TransferTesterSendDB, false);
                        myETCSettings.Directory.LetzteSendDBDatei = path;
                        InitializeExportToFileThread(messwerte, messwerte, false, start, XMLFileID.All, path, progress);
                        if (myDLEngine.Error)
                        {
                            return;
                        }
                    }
                    SendDatabaseFile(path, progress);
                    if (IDevice.Error)
                    {
                        Invoke(new MethodInvoker(() => ShowErrorMessage(IDevice.ErrorMessage)));
                    }
                }
            }, new ProgressDialogOptions { Label = Resources.SENDING_DATABASE, WindowTitle = Resources.DATATRANSFER });
        }

        /// <summary>
        /// Writes the objects from start on (all when start is empty) to the instrument's XML file,
        /// with measurements and device reports as asked.
        /// </summary>
        public void InitializeExportToFileThread(bool sendeMessungen, bool sendeReports, bool onlySaveFile, Objekt start, XMLFileID xmlFileID, string file, IProgress<IProgressInfo> progress)
        {
            Messung.SendeMessungen = sendeMessungen;
            ReportDevice.SendeReports = sendeReports;
            myDLEngine.ExportStartObjekt = start;
            myDLEngine.XMLHeader = new Header { Date = DateTime.Now.ToString(), ETCVersion = myETCSettings.Generell.Version, Language = Infralution.Localization.CultureManager.ApplicationUICulture.EnglishName, Version = string.Empty };
            myDLEngine.ExportDataToFile(file, xmlFileID, myETCSettings.Generell.OptimizedForDevice, IDevice != null ? IDevice.Ident : null, onlySaveFile, progress);
            // An export for ETCAuswahllistenHelper is sent by the helper itself.
            SEND_AWL_AFTER_EXPORT = false;
            if (myDLEngine.Error)
            {
                Invoke(new MethodInvoker(() => ShowErrorMessage(myDLEngine.ErrorMessage)));
            }
        }

        private void toolSMI_Gerät_Auswahllisten_Senden_Click(object sender, EventArgs e)
        {
            if (DeviceConnected())
            {
                AuswahllistenHelper.AuswahllistenÜbertragen(IDevice.DeviceID);
            }
        }

        private void toolSMI_Gerät_Auswahllisten_Empfangen_Click(object sender, EventArgs e)
        {
            if (DeviceConnected())
            {
                AuswahllistenHelper.AuswahllistenEmpfangen(IDevice.DeviceID);
            }
        }

        private void toolSMI_Gerät_Prüfsequenzen_Click(object sender, EventArgs e)
        {
            myETCSequences = NeueETCSequences();
            myETCSequences.Prüfsequenzen = myDLEngine.ExportPrüfsequenzen();
            myETCSequences.Auswahllisten = myDLEngine.ExportAuswahllisten(myETCSettings.Generell.OptimizedForDevice);
            myETCSequences.ETCSettings = myETCSettings;
            myETCSequences.ShowDialog();
            myETCSequences = null;
        }
        #endregion

        #region Extras
        private ETCAuswahllistenHelper AuswahllistenHelper
        {
            get { return new ETCAuswahllistenHelper(this, splitContainer_Details_Eigenschaften, myProtokollOrganisation, myDLEngine, myIDB, IDevice, myETCSettings); }
        }

        private ETCImportDateiHelper ImportDateiHelper
        {
            get { return new ETCImportDateiHelper(myDLEngine, myPLEngine, this, myETCSettings); }
        }

        private void toolSMI_Import_Stromkreis_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiStromkreis(); }

        private void toolSMI_Import_Betriebsmittel_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiBetriebsmittel(); }

        private void toolSMI_Import_Maschinen_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiMaschinen(); }

        private void toolSMI_Import_ESD_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiESD(); }

        private void toolSMI_Import_Geräte_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiGeräte(); }

        private void toolSMI_Import_Prüfobjekte_Click(object sender, EventArgs e) { ImportDateiHelper.ImportDateiPruefobjekte(); }

        private void toolSMI_Import_Datenbank_Click(object sender, EventArgs e)
        {
            ImportDatenbank();
        }

        /// <summary>
        /// Runs after DataLogicEngine.ImportDataSet on the progress dialog's thread.
        /// </summary>
        public void ThreadFinishedImportDataSet(IProgress<IProgressInfo> progress)
        {
            Invoke(new MethodInvoker(() => ShowResultAndRefresh(myDLEngine.Error, myDLEngine.ErrorMessage)));
        }

        /// <summary>
        /// Lists the protocol templates under Protokoll\Vorlage and checks the one in the settings.
        /// </summary>
        public void InitializeProtokolle()
        {
            string directory = Application.StartupPath + RelativeDirectories.ProtocolTemplates;
            ETCProtocolAssistentHelper helper = ProtocolAssistentHelper;
            toolSMI_Protokoll_Vorlage.DropDownItems.Clear();
            foreach (string file in Directory.Exists(directory) ? Directory.GetFiles(directory, "*" + Extensions.ProtocolTemplate) : new string[0])
            {
                toolSMI_Protokoll_Vorlage.DropDownItems.Add(Path.GetFileNameWithoutExtension(file), null, (s, e) => helper.SetProtokollvorlageChecked(s)).Tag = file;
            }
            helper.SetProtokollvorlageChecked(myETCSettings.Protokoll.ProtokollVorlage);
        }

        private ETCProtocolAssistentHelper ProtocolAssistentHelper
        {
            get { return new ETCProtocolAssistentHelper(mySelectedDatabaseID, mySelectedType, this, myPLEngine, myDLEngine, myETCSettings, toolSMI_Protokoll_Vorlage, button_Details_Übernehmen, new BaseWPFHostingForm()); }
        }

        /// <summary>
        /// Sets what ProtLogicEngine.GenerateProtokoll reads.
        /// </summary>
        public void InitializeGenerateProtocol(int databaseID, ObjektTypes type, DeviceID device, ProtokollTyp protokollTyp, DataTable vorauswahl)
        {
            myPLEngine.DatabaseID = databaseID;
            myPLEngine.ObjektType = type;
            myPLEngine.MyDevice = device;
            myPLEngine.ProtokollType = protokollTyp;
            myPLEngine.Vorauswahl = vorauswahl;
        }

        /// <summary>
        /// Creates the protocol of the selected object with the checked template and shows it in
        /// the protocol assistant (print and preview).
        /// </summary>
        private void toolSMI_Protokoll_Erstellen_Click(object sender, EventArgs e)
        {
            ETCProtocolAssistentHelper helper = ProtocolAssistentHelper;
            _progressDialog.Execute((progress) =>
            {
                try
                {
                    helper.InitializeProtocol(progress);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    Invoke(new MethodInvoker(() => ShowErrorMessage(ex.Message)));
                }
            }, new ProgressDialogOptions { Label = Resources.GENERATING_PROTOCOL, WindowTitle = Resources.PROTOCOL });
            helper.Show();
        }

        private void toolSMI_Grenzwerte_Click(object sender, EventArgs e)
        {
            new GrenzwertAssistent(myETCSettings.Generell.OptimizedForDevice).ShowDialog();
        }

        private void toolSMI_Auswahllisten_Bearbeiten_Click(object sender, EventArgs e)
        {
            AuswahllistenHelper.AuswahllistenBearbeiten(false, null);
        }

        private void toolSMI_Auswahllisten_Laden_Click(object sender, EventArgs e)
        {
            VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_AWL dialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_AWL();
            if (dialog.OpenFileDialog() && AuswahllistenHelper.LoadAuswahllisten(dialog.Filename, true, true))
            {
                AuswahllistenHelper.AuswahllistenAktualisieren();
            }
        }

        private void toolSMI_Auswahllisten_Speichern_Click(object sender, EventArgs e)
        {
            AuswahllistenHelper.SaveAuswahllisten();
        }

        private void toolSMI_Barcode_Click(object sender, EventArgs e)
        {
            new BarcodeAssistent(mySelectedDatabaseID, mySelectedType, null, myPLEngine).ShowDialog();
        }

        private void toolSMI_Prüforganisation_Click(object sender, EventArgs e)
        {
            Prüforganisation();
        }

        private void toolSMI_Einstellungen_Click(object sender, EventArgs e)
        {
            new ETCSettingsForm(myETCSettings).ShowDialog();
            SetOptimizedAktionsbereich();
        }
        #endregion

        #region Hilfe
        private void toolSMI_Hilfe_Geräteinfo_Click(object sender, EventArgs e)
        {
            if (!DeviceConnected())
            {
                return;
            }
            bool ident = false;
            _progressDialog.Execute((progress) => ident = IdentVomTesterAbrufen(progress), new ProgressDialogOptions { Label = Resources.DEVICE_IDENTITY_IS_BEING_REQUESTED, WindowTitle = Resources.INFORMATION });
            if (ident)
            {
                new DeviceInfoForm((Ident)IDevice.Ident).ShowDialog();
            }
        }

        private void toolSMI_Hilfe_Info_Click(object sender, EventArgs e)
        {
            new SoftwareInfo(Application.ProductVersion).ShowDialog();
        }

        private void toolSMI_Aktivierung_Click(object sender, EventArgs e)
        {
            new ETCActivate(Application.ProductVersion).ShowDialog();
        }
        #endregion
    }
}
