/*
 * Builds a barcode list for database objects and exports it as a PDF or Excel file. The user picks
 * an object type, a barcode format, an export format, the columns to show and the two colours, and
 * these are restored from settings on Load and written back on FormClosing. Clicking the generate
 * button runs three steps inside a progress dialog. First the logic engine fills its
 * ExportDataSet. Then each row of the barcode table gets a PNG rendered by BarcodeTest. Finally,
 * on the UI thread, a report template is given parameters, the file is generated and it is opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using Infralution.Localization;
using log4net;
using QuariRo.Barcode.Libary;
using QuariRo.Datalogic;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Protocol;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using CYTETIA.Core;

namespace QuariRo.Barcode
{
    public partial class BarcodeAssistent : QuariRo.Dialogs.BaseForms.BaseForm_UserControl
    {
        /// <summary>
        /// One logger shared by all instances. Every method logs a Debug entry on entry, and every
        /// catch block logs the exception before rethrowing it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(BarcodeAssistent));

        #region Variables
        /// <summary>
        /// Einstellungen
        /// </summary>
        private SettingsBarcode mySettings;

        /// <summary>
        /// Thread für den Exportvorgang
        /// </summary>
        private Thread myThreadGenerateExport;

        /// <summary>
        /// Aktuell ausgewählter Datensatz
        /// </summary>
        private int myDatabaseID;
        /// <summary>
        /// Aktuell ausgewählter ObjektTyp
        /// </summary>
        private ObjektTypes mySelectedType;

        /// <summary>
        /// Logikengine
        /// </summary>
        private ProtLogicEngine myPLEngine;

        /// <summary>
        /// Set in Barcode_Assistent_Load, so it is null until the form has loaded. The generate
        /// button's click handler needs it to run the export.
        /// </summary>
        private IProgressDialogService _progressDialog;

        /// <summary>
        /// Liste der anzuzeigenden Objekttypen
        /// </summary>
        private List<ObjektTypes> VisibleObjektTypes { get; set; }
        #endregion // Variables

        /// <summary>
        /// selID and selObj give the record and object type to export from. visibleObjektTypes
        /// limits the types offered in comboBox_Liste, and null means all supported types. plEngine
        /// does the data work and is shared with the rest of the program.
        /// </summary>
        public BarcodeAssistent(int selID, ObjektTypes selObj, List<ObjektTypes> visibleObjektTypes, ProtLogicEngine plEngine)
        {
            try
            {
                log.Debug(null);

                // Must run before Initialize, which copies the form's Text into the heading label;
                // Text is only filled from resources by InitializeComponent.
                InitializeComponent();

                Initialize();

                // Stored after Initialize and before Load; FillComboBoxes reads VisibleObjektTypes
                // and mySelectedType when the form loads.
                myDatabaseID = selID;
                mySelectedType = selObj;
                VisibleObjektTypes = visibleObjektTypes;

                myPLEngine = plEngine;
                // The engine is given this form's completion delegate. The same delegate is later
                // passed to the ProtokollEngine in GenerateDocument.
                myPLEngine.DelegateThreadFinished = myDelegateThreadFinished;

                // Der elementHost wird nicht angezeigt
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Objekt-Variablen initialisieren
        /// </summary>
        private void Initialize()
        {
            try
            {
                log.Debug(null);

                // A default settings object. LoadSettings later replaces it with the stored
                // values.
                mySettings = new SettingsBarcode();
                LabelUPDÜberschrift.Text = Text;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        #region Form (Events) ------------------------------------------------------------------------------------------
        /// <summary>
        /// BarcodeAssistent | Load
        /// </summary>
        private void Barcode_Assistent_Load(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                // The combo boxes must be filled first, because LoadSettings only selects a stored
                // value if that text is already one of the items.
                FillComboBoxes();
                LoadSettings();

                //Timer starten, welcher die Progressbar ausblendet.
                StartTimerProgressBarAusblenden(20);

                // Created only here, so the generate button can only start an export after the
                // form has loaded.
                _progressDialog = new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService(this);
                SetLayoutForControls(this);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Form — FormClosing
        /// </summary>
        private void Barcode_Assistent_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                log.Debug(null);
                // Settings are saved on every close, including the close from button_Beenden. An
                // exception is logged and rethrown, which happens for example when a combo box has
                // no selection.
                SaveSettings();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion Events

        #region Load & Save
        /// <summary>
        /// Einstellungen laden
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // The base class LoadSettings overload returns an object that is cast back to
                // SettingsBarcode. Each stored combo value is applied only if it matches an item,
                // so the defaults chosen in FillComboBoxes stay when the stored text is missing or
                // belongs to another UI language.
                log.Debug(null);

                // Settings in Variablen schreiben
                mySettings = (SettingsBarcode)LoadSettings(mySettings);

                //Werte setzen
                if (comboBox_Liste.Items.Contains(mySettings.Liste))
                {
                    comboBox_Liste.SelectedItem = mySettings.Liste;
                }

                if (comboBox_Barcode.Items.Contains(mySettings.BarcodeFormat))
                {
                    comboBox_Barcode.SelectedItem = mySettings.BarcodeFormat;
                }

                if (comboBox_Export.Items.Contains(mySettings.ExportFormat))
                {
                    comboBox_Export.SelectedItem = mySettings.ExportFormat;
                }

                // Each checkbox decides whether its column is visible in the report.
                // GenerateDocument turns each one into a Hidden parameter.
                checkBox_Nr.Checked = mySettings.ExportNr;
                checkBox_Art.Checked = mySettings.ExportArt;
                checkBox_Identnummer.Checked = mySettings.ExportIdentnummer;
                checkBox_Text.Checked = mySettings.ExportText;
                checkBox_Objekt.Checked = mySettings.ExportObjekt;
                checkBox_Barcode.Checked = mySettings.ExportBarcode;

                // Exactly one of the two radio buttons ends up checked, so SaveSettings can store
                // the choice from radioButton_Identnummer alone.
                if (mySettings.IdentnummerAlsBarcode == true)
                {
                    radioButton_Identnummer.Checked = true;
                }
                else
                {
                    radioButton_Bezeichnung.Checked = true;
                }

                checkBox_TextImBarcode.Checked = mySettings.TextImBarcode;
                // Any exception from restoring the colours is ignored, and the textboxes keep
                // their designer colours, black for the bars and white for the background.
                try
                {
                    // Colours are stored as ARGB integers. For example, opaque black is stored as
                    // -16777216 (0xFF000000) and FromArgb turns it back into black.
                    textBox_Barcodefarbe.BackColor = System.Drawing.Color.FromArgb(mySettings.BarcodeFarbe);
                    textBox_Hintergrundfarbe.BackColor = System.Drawing.Color.FromArgb(mySettings.HintergrundFarbe);
                }
                catch
                {
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Einstellungen sichern
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                log.Debug(null);

                // Each combo box must have a selected item here, otherwise ToString throws and
                // FormClosing rethrows the exception. FillComboBoxes selects an item in the
                // barcode and export boxes every time, and in comboBox_Liste whenever it has at
                // least one item.
                mySettings.Liste = comboBox_Liste.SelectedItem.ToString();
                mySettings.ExportFormat = comboBox_Export.SelectedItem.ToString();
                mySettings.BarcodeFormat = comboBox_Barcode.SelectedItem.ToString();
                mySettings.ExportNr = checkBox_Nr.Checked;
                mySettings.ExportArt = checkBox_Art.Checked;
                mySettings.ExportIdentnummer = checkBox_Identnummer.Checked;
                mySettings.ExportText = checkBox_Text.Checked;
                mySettings.ExportBarcode = checkBox_Barcode.Checked;
                mySettings.ExportObjekt = checkBox_Objekt.Checked;
                mySettings.IdentnummerAlsBarcode = radioButton_Identnummer.Checked;
                mySettings.TextImBarcode = checkBox_TextImBarcode.Checked;
                // The colour textboxes serve as the place where the chosen colours are kept.
                // BarcodeTest reads their BackColor when it renders, and here that value is stored
                // as ARGB.
                mySettings.BarcodeFarbe = textBox_Barcodefarbe.BackColor.ToArgb();
                mySettings.HintergrundFarbe = textBox_Hintergrundfarbe.BackColor.ToArgb();

                // Writes the updated object through the base class overload, the counterpart of
                // LoadSettings(mySettings).
                SaveSettings(mySettings);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion Load & Save

        #region Thread ---------------------------------------------------------------------------------------------
        #region -------------------- Thread Generate Export --------------------
        /// <summary>
        /// Thread starten
        /// </summary>
        public bool InitializeGenerateExportThread(int databaseID, ObjektTypes objektType, ExportType exportType, ObjektTypes objektBarcode)
        {
            try
            {
                log.Debug(null);

                // Refuses to start with an error message, and returns false, only when
                // myThreadGenerateExport holds a thread that is still alive.
                if (myThreadGenerateExport != null)
                {
                    if (myThreadGenerateExport.IsAlive)
                    {
                        ShowErrorMessage(Properties.Resources.THREAD_STILL_WORKING);
                        return false;
                    }
                }

                // These four engine properties are its input for the next GenerateExport call. The
                // click handler sets them just before calling it.
                myPLEngine.DatabaseID = databaseID;
                myPLEngine.ObjektType = objektType;
                myPLEngine.ExportType = exportType;
                myPLEngine.ObjektBarcode = objektBarcode;

                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Threadmeldungen empfangen
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            try
            {
                log.Debug(null);

                // Restarts the timer that hides the progress bar, this time with 10000 instead of
                // the 20 used on Load, then brings the form back into focus.
                StartTimerProgressBarAusblenden(10000);

                Focus();
                Select();
                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Thread_GenerateExport | Methode für das Erstellen der Druckdatei. Dies ermöglich das erstellen der Datei in einem eigenen Thread.
        /// </summary>
        private void ThreadFinishedGenerateExport(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug(null);

                // Called from the progress dialog's work, possibly off the UI thread. In that case
                // it re-enters itself on the UI thread through a blocking Invoke, so message
                // boxes, the save dialog and re-enabling the controls all happen on the UI thread.
                if (InvokeRequired)
                {
                    MethodInvoker mi = new MethodInvoker(delegate { ThreadFinishedGenerateExport(progress); });
                    Invoke(mi);
                }
                else
                {
                    #region Error-Auswertung
                    // The controls disabled by the click handler are re-enabled only inside this
                    // block, so they stay disabled when myPLEngine is null.
                    if (myPLEngine != null)
                    {
                        // Three outcomes. An engine error shows its message. An empty result shows
                        // NO_DATA, which covers both no tables at all and a first table with zero
                        // rows. Anything else goes on to build the document.
                        if (myPLEngine.Error)
                        {
                            string message = myPLEngine.ErrorMessage;
                            ShowErrorMessage(message);
                        }
                        else if (myPLEngine.ExportDataSet.Tables.Count == 0
                            || myPLEngine.ExportDataSet.Tables[0].Rows.Count == 0)
                        {
                            string message = Properties.Resources.NO_DATA;
                            ShowErrorMessage(message);
                        }
                        else
                        {
                            GenerateDocument(myPLEngine.ExportDataSet, progress);
                        }
                        // The error flag is reset so that the next run does not report this run's
                        // error.
                        myPLEngine.Error = false;
                        groupBox_Barcode.Enabled = true;
                        groupBox_Einstellungen.Enabled = true;
                        button_Beenden.Enabled = true;
                        button_Barcodeliste_erzeugen.Enabled = true;
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        #endregion


        #endregion Thread

        #region Comboboxen
        /// <summary>
        /// ComboBoxen füllen
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                log.Debug(null);

                // Clearing first keeps the lists free of duplicates if this method runs again.
                comboBox_Barcode.Items.Clear();
                comboBox_Export.Items.Clear();
                comboBox_Liste.Items.Clear();

                comboBox_Barcode.Items.Add(Utilities.Statics.Barcode.BC0011_CODE39);
                comboBox_Barcode.Items.Add(Utilities.Statics.Barcode.BC0028_CODE128);

                // Index 1 is CODE128 and, below, index 1 is the PDF entry; these defaults apply
                // unless LoadSettings finds a matching stored value.
                comboBox_Barcode.SelectedIndex = 1;

                comboBox_Export.Items.Add(Properties.Resources.EXCEL_FILES);
                comboBox_Export.Items.Add(Properties.Resources.PDF_FILES);

                comboBox_Export.SelectedIndex = 1;

                // Liste der unterstützten Objekttypen.
                List<ObjektTypes> types = new List<ObjektTypes>(
                    new ObjektTypes[]
                        {
                            ObjektTypes.Customer, 
                            ObjektTypes.Building,
                            ObjektTypes.Distributor, 
                            ObjektTypes.RCD, 
                            ObjektTypes.Electrical_Circuit,
                            ObjektTypes.Electrical_Equipment, 
                            ObjektTypes.Device, 
                            ObjektTypes.Property,
                            ObjektTypes.Level, 
                            ObjektTypes.Room, 
                            ObjektTypes.ESD,
                            ObjektTypes.Machine, 
                            ObjektTypes.Earth_Electrode,
                            ObjektTypes.Pruefobjekt 
                        });

                // The list keeps the order of the types array and leaves out any type that is not
                // in VisibleObjektTypes. A null VisibleObjektTypes lets all 14 types through.
                types.ForEach(ot =>
                        {
                            // Nur anzuzeigende Liste berücksichtigen
                            if (VisibleObjektTypes == null || VisibleObjektTypes.Contains(ot))
                            {
                                // The resource key is the enum name in upper case, for example
                                // Electrical_Circuit becomes ELECTRICAL_CIRCUIT.
                                // GetExportObjectType compares against the same resource
                                // properties to map the shown text back to the type.
                                string str = Properties.Resources.ResourceManager.GetString(ot.ToString().ToUpper());
                                comboBox_Liste.Items.Add(str);
                            }
                        });

                // Vorauswahl
                if (VisibleObjektTypes != null && VisibleObjektTypes.Contains(mySelectedType))
                {
                    // The object type passed to the constructor is preselected only when
                    // VisibleObjektTypes is non-null and contains it. Otherwise the first entry is
                    // used, and an empty list stays without a selection.
                    string str = Properties.Resources.ResourceManager.GetString(mySelectedType.ToString().ToUpper());
                    comboBox_Liste.SelectedItem = str;
                }
                else if (comboBox_Liste.Items.Count > 0)
                {
                    comboBox_Liste.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion Comboboxen

        #region Buttons
        /// <summary>
        /// Button | Beenden Click -- Event
        /// </summary>
        private void button_Beenden_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);
                Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion Buttons

        #region Kontrollraum ---------------------------------------------------------------------------------------
        
        /// <summary>
        /// Festellen, welcher Objekttyp exportiert werden soll
        /// </summary>
        private ObjektTypes GetExportObjectType(string selectedText)
        {
            try
            {
                log.Debug(null);

                // Text that matches none of the resource strings yields
                // OT0000_ObjectType_NoDBObject. The comparison is by exact, culture-specific text,
                // so it depends on the thread's UI culture.
                ObjektTypes objType = ObjektTypes.OT0000_ObjectType_NoDBObject;
                if (selectedText == Properties.Resources.CUSTOMER)
                {
                    objType = ObjektTypes.Customer;
                }
                else if (selectedText == Properties.Resources.BUILDING)
                {
                    objType = ObjektTypes.Building;
                }
                else if (selectedText == Properties.Resources.DISTRIBUTOR)
                {
                    objType = ObjektTypes.Distributor;
                }
                else if (selectedText == Properties.Resources.RCD)
                {
                    objType = ObjektTypes.RCD;
                }
                else if (selectedText == Properties.Resources.ELECTRICAL_CIRCUIT)
                {
                    objType = ObjektTypes.Electrical_Circuit;
                }
                else if (selectedText == Properties.Resources.ELECTRICAL_EQUIPMENT)
                {
                    objType = ObjektTypes.Electrical_Equipment;
                }
                else if (selectedText == Properties.Resources.DEVICE)
                {
                    objType = ObjektTypes.Device;
                }
                else if (selectedText == Properties.Resources.PROPERTY)
                {
                    objType = ObjektTypes.Property;
                }
                else if (selectedText == Properties.Resources.LEVEL)
                {
                    objType = ObjektTypes.Level;
                }
                else if (selectedText == Properties.Resources.ROOM)
                {
                    objType = ObjektTypes.Room;
                }
                else if (selectedText == Properties.Resources.ESD_CONTROL_ELEMENT || selectedText == Properties.Resources.ESD)
                {
                    // Two different resource texts, ESD_CONTROL_ELEMENT and ESD, both map to
                    // ObjektTypes.ESD.
                    objType = ObjektTypes.ESD;
                }
                else if (selectedText == Properties.Resources.MACHINE)
                {
                    objType = ObjektTypes.Machine;
                }
                else if (selectedText == Properties.Resources.EARTH_ELECTRODE)
                {
                    objType = ObjektTypes.Earth_Electrode;
                }
                else if (selectedText == Properties.Resources.PRUEFOBJEKT)
                {
                    objType = ObjektTypes.Pruefobjekt;
                }

                return objType;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Generierung der Listen
        /// </summary>
        private void GenerateDocument(DataSet ds, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug(null);

                // Re-enters itself on the UI thread when needed, because the save dialog and the
                // checkboxes it reads belong to the UI.
                if (InvokeRequired)
                {
                    MethodInvoker mi = new MethodInvoker(delegate { GenerateDocument(ds, progress); });
                    Invoke(mi);
                }
                else
                {
                    //Pfad der Vorlage vorbereiten
                    string listTemplatePath = Application.StartupPath + RelativeDirectories.ProtocolLists + "\\list_template_barcode.prtl";
                    // The template (.prtl) and the report definition (.rdlc) are both looked up in
                    // the ProtocolLists folder under the application's start path. Only the
                    // template's existence is checked before going on.
                    string reportpath = Application.StartupPath + RelativeDirectories.ProtocolLists + "\\report_barcode.rdlc";

                    if (File.Exists(listTemplatePath))
                    {
                        ProtokollTemplate pt = ProtokollAssistent.LoadProtokollTemplate(listTemplatePath);

                        DialogResult result = DialogResult.Abort;

                        // The export combo's selected text decides the format. Any text other than
                        // the PDF entry is treated as Excel in the 2003 format. The same text
                        // becomes the file dialog filter label.
                        if (comboBox_Export.SelectedItem.ToString() == Properties.Resources.PDF_FILES)
                        {
                            saveFileDialog.Filter = comboBox_Export.SelectedItem.ToString() + "|*" + Extensions.PDF;
                            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
                            result = saveFileDialog.ShowDialog();

                            // The extension check runs before the dialog result is looked at, and
                            // it is a case-insensitive substring test. For example, "liste" gets
                            // the PDF extension appended, while a name that already contains it
                            // anywhere is left unchanged.
                            if (!saveFileDialog.FileName.ToUpper().Contains(Extensions.PDF.ToUpper()))
                            {
                                saveFileDialog.FileName += Extensions.PDF;
                            }
                        }
                        else
                        {
                            saveFileDialog.Filter = comboBox_Export.SelectedItem.ToString() + "|*" + Extensions.XLS2003;
                            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.Excel;
                            result = saveFileDialog.ShowDialog();
                            if (!saveFileDialog.FileName.ToUpper().Contains(Extensions.XLS2003.ToUpper()))
                            {
                                saveFileDialog.FileName += Extensions.XLS2003;
                            }
                        }

                        // A cancelled dialog ends the method without output or message.
                        if (result == DialogResult.OK)
                        {
                            pt.ProtokollEngineInfo.Output = saveFileDialog.FileName;
                            pt.ProtokollInfo.Report = reportpath;
                            pt.ProtokollInfo.UsedTemplate =
                                pt.GetUsedTemplateString(Application.StartupPath +
                                                         RelativeDirectories.ProtocolUsedTemplates);
                            // Any parameters stored in the template are dropped. Only the
                            // parameters added below reach the report.
                            pt.ProtocolParameterList.Clear();

                            // The dataset already holds the barcode file paths written by
                            // GenerateBarcode in the previous step.
                            pt.DataDS = ds;

                            // Firmenlogo	
                            ProtocolTestingOrganisation pto = myPLEngine.GetProtocolTestingOrganisation();
                            string companyLogoPath = pto.CompanyLogoFilename.Replace("file://", "");
                            // A logo name of the form "Properties.Resources.X" refers to an
                            // embedded resource X. It is written to company.bmp in the temp folder
                            // so the report can load it as a file. A failure is only logged, and
                            // the temp path is still used.
                            if (pto.CompanyLogoFilename.StartsWith("Properties.Resources."))
                            {
                                // Ressource als TEMP speichern.
                                companyLogoPath = Path.Combine(Path.GetTempPath(), "company.bmp");
                                try
                                {
                                    // The whole resource is read into one buffer of its length and
                                    // written out in one go.
                                    UnmanagedMemoryStream res =
                                        Properties.Resources.ResourceManager.GetStream(
                                            pto.CompanyLogoFilename.Replace("Properties.Resources.", ""));
                                    FileStream toStream = new FileStream(companyLogoPath, FileMode.OpenOrCreate);
                                    var n = new byte[(int)res.Length];

                                    res.Read(n, 0, (int)res.Length);
                                    toStream.Write(n, 0, n.Length);
                                    toStream.Flush();
                                    toStream.Close();
                                }
                                catch (Exception e)
                                {
                                    log.Error(e);
                                }
                            }

                            // Berichtsüberschrift
                            ProtokollParameter param1 = new ProtokollParameter(MDParameter.P0014_Berichts_Überschrift, Properties.Resources.BARCODE_LIST);
                            // Heading and logo are added whether or not the barcode table exists.
                            ProtokollParameter param2 = new ProtokollParameter(MDParameter.P0064_Firmenlogo_file, "file://" + companyLogoPath);
                            pt.ProtocolParameterList.Add(param1);
                            pt.ProtocolParameterList.Add(param2);


                            // The six column parameters are set, and the protocol generated, only
                            // when the dataset contains the barcode table. Without it, nothing is
                            // generated and no message is shown.
                            if (pt.DataDS.Tables.Contains(MDTable.TT33_Liste_Barcode))
                            {
                                //DataTableName
                                ProtokollParameter param3 = new ProtokollParameter(MDParameter.P0015_DT_01_DC_01_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[0].ColumnName);
                                // Column names are taken by position 0 to 5, so the barcode table
                                // needs at least six columns. These positions pair with the six
                                // Hidden parameters below.
                                ProtokollParameter param4 = new ProtokollParameter(MDParameter.P0016_DT_01_DC_02_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[1].ColumnName);
                                ProtokollParameter param5 = new ProtokollParameter(MDParameter.P0017_DT_01_DC_03_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[2].ColumnName);
                                ProtokollParameter param6 = new ProtokollParameter(MDParameter.P0018_DT_01_DC_04_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[3].ColumnName);
                                ProtokollParameter param7 = new ProtokollParameter(MDParameter.P0019_DT_01_DC_05_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[4].ColumnName);
                                ProtokollParameter param8 = new ProtokollParameter(MDParameter.P0020_DT_01_DC_06_Name, pt.DataDS.Tables[MDTable.TT33_Liste_Barcode].Columns[5].ColumnName);

                                //Spalten
                                ProtokollParameter param9 = new ProtokollParameter(MDParameter.P0039_DT_01_DC_01_Hidden, (!checkBox_Nr.Checked).ToString());
                                // Hidden is the inverse of the checkbox, as text. A checked box
                                // gives "False", so that column is shown. Column 4 is tied to
                                // checkBox_Objekt and column 5 to checkBox_Text.
                                ProtokollParameter param10 = new ProtokollParameter(MDParameter.P0040_DT_01_DC_02_Hidden, (!checkBox_Art.Checked).ToString());
                                ProtokollParameter param11 = new ProtokollParameter(MDParameter.P0041_DT_01_DC_03_Hidden, (!checkBox_Identnummer.Checked).ToString());
                                ProtokollParameter param12 = new ProtokollParameter(MDParameter.P0042_DT_01_DC_04_Hidden, (!checkBox_Objekt.Checked).ToString());
                                ProtokollParameter param13 = new ProtokollParameter(MDParameter.P0043_DT_01_DC_05_Hidden, (!checkBox_Text.Checked).ToString());
                                ProtokollParameter param14 = new ProtokollParameter(MDParameter.P0044_DT_01_DC_06_Hidden, (!checkBox_Barcode.Checked).ToString());

                                pt.ProtocolParameterList.Add(param3);
                                pt.ProtocolParameterList.Add(param4);
                                pt.ProtocolParameterList.Add(param5);
                                pt.ProtocolParameterList.Add(param6);
                                pt.ProtocolParameterList.Add(param7);
                                pt.ProtocolParameterList.Add(param8);
                                pt.ProtocolParameterList.Add(param9);
                                pt.ProtocolParameterList.Add(param10);
                                pt.ProtocolParameterList.Add(param11);
                                pt.ProtocolParameterList.Add(param12);
                                pt.ProtocolParameterList.Add(param13);
                                pt.ProtocolParameterList.Add(param14);

                                // The protocol is generated synchronously on the current thread.
                                // The file is opened only if the engine reports no error.
                                ProtokollEngine engine = new ProtokollEngine(myDelegateThreadFinished);
                                engine.ProtokollTemplate = pt;
                                engine.GenerateProtocol();

                                if (engine.Error)
                                {
                                    ShowErrorMessage(engine.ErrorMessage);
                                    return;
                                }

                                // Datei öffnen
                                Process p = new Process();
                                // Starting a process with the file path as FileName opens the file
                                // in the program registered for that file type, in a maximized
                                // window.
                                p.StartInfo = new ProcessStartInfo();
                                p.StartInfo.FileName = saveFileDialog.FileName;
                                p.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                                p.Start();
                            }
                        }
                    }
                    else
                    {
                        ShowErrorMessage(Properties.Resources.FILE_NOT_FOUND + Environment.NewLine + listTemplatePath);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Erstellung von den Barcodes.
        /// </summary>
        private void GenerateBarcode(DataSet ds, BarcodeType barcodetype, bool radioButton_IdentnummerChecked, string comboBox_ListeSelectedItem, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                log.Debug(null);

                // Called first with the stored record ID and type; its return value is not used
                // here.
                myPLEngine.GetObject(myDatabaseID, mySelectedType);

                // All PNGs of one run go to a folder below ProtocolPicture, named by the UI
                // culture and a time string.
                string zielordner = Application.StartupPath + RelativeDirectories.ProtocolPicture + CultureManager.ApplicationUICulture + "\\" + FileOperations.GetTimeStringChrono();
                // The count is taken before the loop and is used only for progress reports.
                int totalAnzahl = ds.Tables[MDTable.TT33_Liste_Barcode].Rows.Count;
                int barcodeCounter = 0;
                foreach (DataRow row in ds.Tables[MDTable.TT33_Liste_Barcode].Rows)
                {
                    // The encoded text comes from the ID column when the Identnummer radio button
                    // was checked, and from the text column otherwise.
                    string barcodeText = radioButton_IdentnummerChecked ? row[MDColumn.TT33_Liste_Barcode_CC002_ID].ToString() : row[MDColumn.TT33_Liste_Barcode_CC004_Text].ToString();
                    // The Art column is overwritten with the list name shown in comboBox_Liste, so
                    // every row shows the same type text.
                    row[MDColumn.TT33_Liste_Barcode_CC001_Art] = comboBox_ListeSelectedItem;
                    row[MDColumn.TT33_Liste_Barcode_CC005_BarcodeFile] = "file://" + BarcodeTest(barcodeText, barcodetype, zielordner);
                    // The counter only advances when a progress sink is given. The click handler
                    // passes null, so no per-barcode progress is reported from there.
                    if (progress != null)
                    {
                        ++barcodeCounter;
                        progress.Report(new ProgressInfo(totalAnzahl, barcodeCounter, string.Format(Properties.Resources.EXPORTING_BARCODES_0_1, barcodeCounter, totalAnzahl)));
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Erstellt ein Bildobjekt und gibt den Dateipfad zurück.
        /// </summary>
        private string BarcodeTest(string text, BarcodeType barcodeType, string zielordner)
        {
            try
            {
                log.Debug(null);

                // Stays empty unless the image has been saved, so a caller can tell failure from
                // an empty returned path.
                string filename = String.Empty;
                // The label under the bars follows checkBox_TextImBarcode, which is read directly
                // from the UI control here.
                QuariRo.Barcode.Libary.Barcode gmBarcode = new QuariRo.Barcode.Libary.Barcode
                {
                    IncludeLabel = checkBox_TextImBarcode.Checked,
                    Alignment = AlignmentPositions.CENTER
                };

                try
                {
                    // Renders a 400 by 45 image, using the bar colour and background colour held
                    // in the two textboxes.
                    System.Drawing.Image image = gmBarcode.Encode(
                                                                  barcodeType, 
                                                                  text, 
                                                                  textBox_Barcodefarbe.BackColor,
                                                                  textBox_Hintergrundfarbe.BackColor, 
                                                                  400,
                                                                  45);
                    // The folder is created when the first barcode is written.
                    if (!Directory.Exists(zielordner))
                        Directory.CreateDirectory(zielordner);

                    // The running number is the current file count in the folder plus one. For
                    // example, with 3 PNGs already present the next file starts with "0000004_".
                    int anzahl = Directory.GetFiles(zielordner).Length + 1;
                    // The characters / | < > ? * " are replaced with word tokens, so "A/B" becomes
                    // "0000004_A_slash_B" plus the PNG extension. Other characters, such as
                    // backslash or colon, are kept unchanged.
                    string filenameappend = @"\" + anzahl.ToString("0000000") + "_" + text.Replace("/", "_slash_").Replace("|", "_pipe_").Replace("<", "_lt_").Replace(">", "_gt_").Replace("?", "_question_").Replace("*", "_asterisk_").Replace("\"", "_quot_") + Extensions.PNG;

                    filename = zielordner + filenameappend;

                    image.Save(filename);
                }
                catch (Exception ex)
                {
                    // Encoding and saving errors are shown in a message box rather than thrown,
                    // and processing continues with the next row.
                    MessageBox.Show(ex.Message);
                }
                
                return filename;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Barcodetyp
        /// </summary>
        private BarcodeType GetBarcodeType()
        {
            try
            {
                // Reads the combo box on the UI thread. The recursive call inside Invoke fills
                // retValue, which starts as UNSPECIFIED.
                if (InvokeRequired)
                {
                    BarcodeType retValue = BarcodeType.UNSPECIFIED;
                    Invoke(new MethodInvoker(delegate { retValue = GetBarcodeType(); }));

                    return retValue;
                }

                log.Debug(null);

                // Any text other than the two known entries yields UNSPECIFIED.
                BarcodeType btype = BarcodeType.UNSPECIFIED;
                string barcodeBox = comboBox_Barcode.SelectedItem.ToString();
                if (barcodeBox == Utilities.Statics.Barcode.BC0011_CODE39)
                {
                    btype = BarcodeType.CODE39;
                }
                else if (barcodeBox == Utilities.Statics.Barcode.BC0028_CODE128)
                {
                    btype = BarcodeType.CODE128;
                }
                return btype;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }
        #endregion Kontrollraum

        #region Farbeinstellung
        /// <summary>
        /// Button | Farbe_ändern Click -- Event
        /// </summary>
        private void button_Hintergrundfarbe_ändern_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                // The dialog opens on the current colour, and the textbox BackColor changes only
                // when the user confirms with OK.
                colorDialog_Hintergrund.Color = textBox_Hintergrundfarbe.BackColor;

                if (colorDialog_Hintergrund.ShowDialog() == DialogResult.OK)
                {
                    textBox_Hintergrundfarbe.BackColor = colorDialog_Hintergrund.Color;
                }

                // Moves the focus back to the button once the dialog has closed.
                button_Hintergrundfarbe_ändern.Select();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Button | Farbe_ändern1 Click -- Event
        /// </summary>
        private void button_Barcodefarbe_ändern_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);

                colorDialog_Barcode.Color = textBox_Barcodefarbe.BackColor;

                if (colorDialog_Barcode.ShowDialog() == DialogResult.OK)
                {
                    textBox_Barcodefarbe.BackColor = colorDialog_Barcode.Color;
                }
                button_Barcodefarbe_ändern.Select();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// TextBox_Hintergrundfarbe | MouseUp -- Event
        /// </summary>
        private void textBox_Hintergrundfarbe_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);

                // A mouse-up on the colour textbox opens the same dialog as the button. The
                // textbox's DoubleClick is also wired to the button handler, so a double click can
                // open the dialog again.
                button_Hintergrundfarbe_ändern_Click(new Object(), null);
                //Textbox und Button klickbar machen.
                button_Hintergrundfarbe_ändern.Select();
                // Focus goes back to the button, so the read-only textbox does not keep it.
                button_Hintergrundfarbe_ändern.Focus();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// TextBox_Barcodefarbe | MouseUp -- Event
        /// </summary>
        private void textBox_Barcodefarbe_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                log.Debug(null);

                button_Barcodefarbe_ändern_Click(new Object(), null);
                //Textbox und Button klickbar machen.
                button_Barcodefarbe_ändern.Select();
                button_Barcodefarbe_ändern.Focus();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion Farbeinstellung

        #region GenerateExport
        /// <summary>
        /// Button | Barcodeliste_erzeugen Click -- Event
        /// </summary>
        private void button_Barcodeliste_erzeugen_Click(object sender, EventArgs e)
        {
            try
            {
                log.Debug(null);


                // The whole form is disabled for the run. ThreadFinishedGenerateExport is the
                // place where the controls are enabled again.
                groupBox_Barcode.Enabled = false;
                groupBox_Einstellungen.Enabled = false;
                button_Beenden.Enabled = false;
                button_Barcodeliste_erzeugen.Enabled = false;

                // UI values are read here, before the progress dialog runs the work, and handed to
                // GenerateBarcode as parameters. Both list texts come from the same combo box.
                bool radioButton_IdentnummerChecked = radioButton_Identnummer.Checked;
                BarcodeType barcodeType = GetBarcodeType();
                string comboBox_ListeSelectedItem = comboBox_Liste.SelectedItem.ToString();
                Exception ex0 = null;
                string selectedItemText = comboBox_Liste.SelectedItem.ToString();
                // Execute runs the lambda with the options below as the dialog text. Any exception
                // is stored in ex0 inside the lambda.
                _progressDialog.Execute(() =>
                {
                    try
                    {
                        log.Debug(null);
                        // Gives the executing thread the application's UI culture, so the resource
                        // texts compared in GetExportObjectType match the texts shown in the combo
                        // box.
                        CultureManager.SetThreadUICulture(true);

                        // Phase 1, Datensaetze vorbereiten
                        InitializeGenerateExportThread(myDatabaseID, mySelectedType, ExportType.Barcodeliste, GetExportObjectType(selectedItemText));
                        // Fills myPLEngine.ExportDataSet and its Error flag from the four
                        // properties set just before.
                        myPLEngine.GenerateExport(null);

                        // Phase 2, Barcode erzeugen
                        if (!myPLEngine.Error && myPLEngine.ExportDataSet.Tables.Contains(MDTable.TT33_Liste_Barcode))
                        {
                            // Barcodes are rendered only without an engine error and only when the
                            // barcode table exists. ThreadFinishedGenerateExport runs in every
                            // case, shows the message for an error or empty result and enables the
                            // controls again.
                            GenerateBarcode(myPLEngine.ExportDataSet, barcodeType, radioButton_IdentnummerChecked, comboBox_ListeSelectedItem, null);
                        }

                        // Phase 3, Liste erzeugen
                        ThreadFinishedGenerateExport();
                    }
                    catch (Exception ex)
                    {
                        // Exceptions haben im ProgressDialog.Execute (in try/finally)-Block nichts zu suchen
                        ex0 = ex;
                        // The exception is logged here and again in the outer catch after it is
                        // rethrown.
                        log.Error(ex);
                        throw;
                    }
                }, new ProgressDialogOptions()
                   {
                       Label = Properties.Resources.GENERATING_BARCODE_LIST,
                       WindowTitle = Properties.Resources.BARCODE
                   });

                // An exception captured inside the progress work is thrown again here, after
                // Execute has returned, so it reaches the outer catch.
                if (ex0 != null)
                    throw ex0;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion GenerateExport
    }
}
