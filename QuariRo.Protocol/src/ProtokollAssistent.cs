/*
 * Runs the protocol wizard, a tabbed form that turns a ProtokollTemplate into a report preview or
 * a generated PDF or Excel file. Load translates the template's parameter values through the
 * resource class. It then builds one tab per template entry, creating each tab's user control by
 * reflection, and fills those controls from the master-data objects and from the data sets,
 * matching controls by name. Before each preview or generation, SaveControlsDataOnly copies the
 * control values back into the template, and the remark-text table is backed up because the image
 * check can rewrite its paths. Generation runs on a background thread through ProtokollEngine, and
 * AnalyzeThreadID handles its completion by opening or mailing the output and restoring the remark
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Extentions;
using QuariRo.Localization;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.XMLEngine.Protocol;
using Infralution.Localization.Wpf;
using log4net;
using Statics = QuariRo.Utilities.Statics;

namespace QuariRo.Protocol
{
    public partial class ProtokollAssistent : BaseForm_UserControl
    {
        #region Constructor / Destructor / Dispose
        private static readonly ILog log = LogManager.GetLogger(typeof(ProtokollAssistent));
        /// <summary>
        /// Preview window. GeneratePreView closes a visible instance and shows a fresh one each
        /// time, so at most one preview from this field is open.
        /// </summary>
        private ProtokollForm myProtForm;
        /// <summary>
        /// Background thread running ProtokollEngine.GenerateProtocol. While it is alive,
        /// InitializeGenerateProtokollThread refuses to start another one.
        /// </summary>
        private Thread myThreadGenerateProtokoll;
        /// <summary>
        /// One engine serves every generation run. It is created in Initialize with the completion
        /// delegate and gets the current template just before each start, and AnalyzeThreadID
        /// clears its Error flag after each completion.
        /// </summary>
        private ProtokollEngine myProtEngine;
        /// <summary>
        /// Types of the executing assembly, read again on each LoadControlAllInformation call and
        /// searched by simple name to create the tab controls.
        /// </summary>
        private Type[] myTypes;
        private ProtocolTemplateNew protocolTemplateNew;
        /// <summary>
        /// When true, a finished generation is attached to an Outlook mail instead of being opened.
        /// SendProtokollPerMail sets it, and so does every assignment to ProtocolTemplateNew.
        /// AnalyzeThreadID clears it only after a run without engine error.
        /// </summary>
        private bool SEND_PER_MAIL = false;
        /// <summary>
        /// Wizard settings. Load reads them through LoadSettings, SetDataSet hands them to several
        /// measurement and logging controls, and FormClosing writes them back.
        /// </summary>
        private PASettings mySettings = null;
        /// <summary>
        /// Row copy of the TT32 remark-text table, taken before a preview or generation.
        /// ValidateBemerkungstexteBilder may point image cells at placeholder or resized files, and
        /// this copy puts the original rows back afterwards. When the copy is null or empty,
        /// nothing is restored.
        /// </summary>
        private DataTable bemerkungstexteBackup;

        /// <summary>
        /// Template that drives the tabs, parameters and data. LoadProtokollTemplate returns null
        /// when the file is missing or unreadable, and the file constructors store that null as is.
        /// </summary>
        public ProtokollTemplate ProtokollTemplate { get; set; }

        /// <summary>
        /// Sets the new-format template. The field is assigned first, so every assignment hides the
        /// create, save and send buttons (a new-format report is shown through the preview and
        /// ProtocolController) and sets the mail flag.
        /// </summary>
        public ProtocolTemplateNew ProtocolTemplateNew { get { return this.protocolTemplateNew; } set { this.protocolTemplateNew = value; button_Protokoll_erstellen.Visible = (ProtocolTemplateNew != value); button_VorlageSpeichern.Visible = (ProtocolTemplateNew != value); button_Protokoll_Senden.Visible = (ProtocolTemplateNew != value); SEND_PER_MAIL = (ProtocolTemplateNew == value); } }
        /// <summary>
        /// Data logic engine. The master-data controls use it to load their customer lists, and the
        /// Universal options control receives it in SetDataSet.
        /// </summary>
        public QuariRo.Datalogic.DataLogicEngine DLEngine { get; set; }
        public bool NeueProtokollVorlage { get; set; }
        public string LoadFileName { get; set; }
        public string SaveFileName { get; set; }
        /// <summary>
        /// Report data set. In SetDataSet the Universal, earthing and lightning-protection controls
        /// cast it to their typed DataSet classes. On the preview path, controls write their final
        /// values into it.
        /// </summary>
        public DataSet Datas { get; set; }
        /// <summary>
        /// Diese Klasse spiegelt das DataSet Datas. Da das Streamen von DataSets interne Probleme macht kann somit das DataSet serialisiert
        /// und der interne Stream im Dataset die Serialisierung nicht beeinflusst wird
        /// </summary>
        public DataSet DatasOrg { get; set; }
        /// <summary>
        /// Master-data objects set by the caller before Load, which passes them on to the
        /// SetStammdaten, SetGerät, SetMaschine and SetGebäude methods. Initialize resets them to
        /// null. A null device, machine or building skips that fill step.
        /// </summary>
        public QuariRo.Dataobjects.Sonstiges.ProtocolTestingOrganisation Auftragnehmer { get; set; }
        public QuariRo.Dataobjects.Kunde Kunde { get; set; }
        public QuariRo.Dataobjects.Gerät Gerät { get; set; }
        public QuariRo.Dataobjects.Maschine Maschine { get; set; }
        public QuariRo.Dataobjects.TestdeviceIdent Messgerät { get; set; }
        public QuariRo.Dataobjects.Gebäude Gebäude { get; set; }
        public QuariRo.Dataobjects.Verteiler Verteiler { get; set; }

        /// <summary>
        /// Constructor: just opens an empty ProtokollAssistent
        /// </summary>
        public ProtokollAssistent()
        {
            // Initialize must follow InitializeComponent, because it detaches elementHost1 from
            // its parent and creates the preview form and engine, which need the built form.
            log.Debug(null);
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// ProtokollAssistent.Construktor --> Datei definiert benutztes Protokoll und öffnet diesen Assistent
        /// </summary>
        public ProtokollAssistent(string fileProtocolTemplate)
            : this()
        {
            log.Debug(null);
            // Load and save names both point at the template file. A read failure leaves
            // ProtokollTemplate null, because the loaded result replaces the empty template
            // created in Initialize.
            LoadFileName = fileProtocolTemplate;
            SaveFileName = fileProtocolTemplate;
            ProtokollTemplate = ProtokollAssistent.LoadProtokollTemplate(LoadFileName);
        }

        /// <summary>
        /// ProtokollAssistent.Construktor --> übergabe eines Protokolls und öffnet diesen Assistent
        /// </summary>
        public ProtokollAssistent(ProtokollTemplate protocolTemplate)
            : this()
        {
            log.Debug(null);
            // Replaces the empty template from Initialize. Datas and DatasOrg stay the empty
            // DataSets that Initialize created.
            ProtokollTemplate = protocolTemplate;
        }

        /// <summary>
        /// ProtokollAssistent.Construktor --> Datei definiert benutztes Protokoll ist gefüllt und öffnet über diesen Assistenten
        /// </summary>
        public ProtokollAssistent(string fileProtocolTemplate, DataSet data)
            : this()
        {
            // A copy of the data passed in. It serves as the source that Datas is restored from
            // after a preview.
            log.Debug(null);
            LoadFileName = fileProtocolTemplate;
            Datas = data;
            DatasOrg = data == null ? null : data.DeepClone();
            ProtokollTemplate = ProtokollAssistent.LoadProtokollTemplate(LoadFileName);
        }

        /// <summary>
        /// ProtokollAssistent.Construktor --> übergabe eines Protokolls und öffnet diesen Assistent
        /// </summary>
        public ProtokollAssistent(ProtokollTemplate protocolTemplate, DataSet data)
            : this()
        {
            log.Debug(null);
            // Same as the file variant but takes a template object. DatasOrg becomes a deep clone
            // so the preview path can restore Datas from it, and it is null when no data is
            // passed.
            ProtokollTemplate = protocolTemplate;
            Datas = data;
            DatasOrg = data == null ? null : data.DeepClone();
        }
        #endregion

#region Helper
        /// <summary>
        /// Setzt grundsätzliche Eigenschaften und Standardwerte (Datensätze)
        /// sowie Zuweisen des Protokollassistenten / Direktausgabe
        /// </summary>
        private void Initialize()
        {
            try
            {
                // Sets defaults for every member. The typed constructors run this through this()
                // and then overwrite template, file names or data, so the order cannot be
                // reversed.
                log.Debug("start");

                // Assistent Params
                LoadFileName = "";
                SaveFileName = "";

                // Data setzen
                Datas = new DataSet();
                DatasOrg = new DataSet();

                // Protokoll
                ProtokollTemplate = new ProtokollTemplate();
                NeueProtokollVorlage = false;

                // Protokoll 
                myProtForm = new ProtokollForm(this);
                // The engine receives the completion delegate once, here, and every later
                // generation reuses this engine.
                myProtEngine = new ProtokollEngine(myDelegateThreadFinished);

                mySettings = new PASettings();
                Auftragnehmer = null;
                Kunde = null;
                Gerät = null;
                Messgerät = null;
                Gebäude = null;
                Verteiler = null;
                Maschine = null;

                // elementHost1 is removed from its parent's controls, so it takes no part in the
                // layout.
                elementHost1.Parent.Controls.Remove(elementHost1);

                log.Debug("ende");
            }
            catch (Exception ex)
            {
                // Errors are logged and shown instead of rethrown, so construction still completes
                // and the form can open.
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// ProtokollAssistent_Load
        /// </summary>
        private void ProtokollAssistent_Load(object sender, EventArgs e)
        {
            try
            {
                log.Debug("start");
                // First translation pass over the value column of the TT15 parameter table. Each
                // value is normalized to resource-key form and looked up among the static
                // non-public properties of the generated resource class.
                if (this.ProtokollTemplate.DataDS != null && this.ProtokollTemplate.DataDS.Tables.Contains(Utilities.Statics.MDTable.TT15_Prot_Parameter))
                {
                    List<PropertyInfo> realResourceProperties = typeof(QuariRo.Protocol.Properties.Resources).GetProperties(
                                                                    BindingFlags.NonPublic | BindingFlags.Static)
                                                                    .ToList();
                    // Culture and ResourceManager are infrastructure properties of the generated
                    // resource class. Removing them lets only real resource entries match a key.
                    realResourceProperties.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");

                    Boolean changed = false;
                    foreach(DataRow dr in this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT15_Prot_Parameter].Rows)
                    {
                        Object key = dr[Utilities.Statics.MDColumn.TT15_Prot_Parameter_CC0001_Wert];
                        if (key != null && key != DBNull.Value)
                        {
                            // The cell is cast to String, so a non-string value throws into Load's
                            // catch, and the steps after the translation are then skipped.
                            String keyStr = (String)key;
                            // Example: "Next test / repeat" becomes "NEXT_TEST___REPEAT", with the
                            // spaces and the slash each turned into underscores. "Ver. 2-a"
                            // becomes "VER_2_A". The result is compared with each property name in
                            // upper case.
                            keyStr = keyStr.ToUpper().Replace(" ", "_").Replace(".", "").Replace("-", "_").Replace("/", "_");
                            PropertyInfo pi = realResourceProperties.Find(f => f.Name.ToUpper() == keyStr);

                            if (pi != null)
                            {
                                Object translation = pi.GetValue(null, null);
                                if (translation != null)
                                {
                                    changed = true;
                                    if (log.IsDebugEnabled) { log.DebugFormat("ProtokollParameter(DT) translated {0}={1}=>{2}", dr[Utilities.Statics.MDColumn.TT15_Prot_Parameter_CC0000_Paramter], dr[Utilities.Statics.MDColumn.TT15_Prot_Parameter_CC0001_Wert], translation); }
                                    dr[Utilities.Statics.MDColumn.TT15_Prot_Parameter_CC0001_Wert] = (String)translation;
                                }
                                else { log.ErrorFormat("Translation for key={0} is empty or null", keyStr); }
                                // After a property is found, whether it held a text or not, the
                                // row is done. Only a row with no matching property goes on to log
                                // the full list of available names.
                                continue;
                            }
                            else
                            {
                                String allProperties = String.Empty;
                                realResourceProperties.ForEach(pi2 => allProperties += pi2.Name + ", ");
                                log.ErrorFormat("No Translation found for key={0}, all available Properties={1}", keyStr, allProperties);
                            }
                        }
                        else { log.ErrorFormat("key is null or empty for parameter {0} ", dr[Utilities.Statics.MDColumn.TT15_Prot_Parameter_CC0000_Paramter]); }        
                    }
                    // AcceptChanges commits the translated values so the rows no longer count as
                    // modified. It runs only when at least one value was replaced.
                    if (changed) { this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT15_Prot_Parameter].AcceptChanges(); }
                }

                // Second pass does the same for ProtocolParameterList entries. Here the property
                // value is written even when it is null, so a found but empty resource clears the
                // parameter value.
                if (this.ProtokollTemplate != null && this.ProtokollTemplate.ProtocolParameterList != null && this.ProtokollTemplate.ProtocolParameterList.Count > 0)
                {
                    List<PropertyInfo> realResourceProperties = typeof(QuariRo.Protocol.Properties.Resources).GetProperties(
                            BindingFlags.NonPublic | BindingFlags.Static)
                            .ToList();

                    realResourceProperties.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager");
                    foreach (ProtokollParameter pp in this.ProtokollTemplate.ProtocolParameterList)
                    {
                        String value = pp.Value;
                        if(value != null && value != String.Empty)
                        {
                            value = value.ToUpper().Replace(" ", "_").Replace(".", "").Replace("-", "_").Replace("/", "_");
                            PropertyInfo pi = realResourceProperties.Find(f => f.Name.ToUpper() == value);                            

                            if (pi != null)
                            {
                                Object translation = pi.GetValue(null, null);
                                if (log.IsDebugEnabled) { log.DebugFormat("ProtokollParameter(PPList) translated {0}({1})={2}=>{3}", pp.ID, value, pp.Value, translation); }
                                pp.Value = (String) translation;
                            }
                            else
                            {
                                log.ErrorFormat("No Translation found for pp.id={0}, pp.Value={1} (value={2}))", pp.ID, pp.Value, value);
                            }
                        }
                        else
                        {
                            log.ErrorFormat("value is null or empty for pp.id={0}, pp.value={1} (value={2})", pp.ID, pp.Value, value);
                        }
                    }
                }
                // Order matters. The tabs and controls must exist before the Set methods, which
                // find them by control name. SetDataSet runs after the settings are loaded because
                // several controls receive mySettings.
                LoadControlAllInformation();
                ShowTemplateNameOnForm();
                mySettings = (PASettings)LoadSettings(mySettings);
                SetStammdaten(Kunde, Auftragnehmer);
                SetGerät(Gerät);
                SetMaschine(Maschine);
                SetGebäude(Gebäude, Verteiler);
                SetDataSet();
                // The template save button starts hidden. F9 toggles it through
                // ShowSpecialFunctions.
                button_VorlageSpeichern.Visible = false;

                SetLayoutForControls(this);
                LabelUPDÜberschrift.Text = string.Empty;
                log.Debug("ende");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Form closing event
        /// </summary>
        private void ProtokollAssistent_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Settings are saved on every close. A failure is shown but does not cancel the
                // close.
                SaveSettings(mySettings);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void ShowTemplateNameOnForm()
        {
            // When called from a worker thread, the same method is invoked on the UI thread and
            // this call returns, so the caption is set only once.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        ShowTemplateNameOnForm();
                    }
                ));
                return;
            }
            try
            {
                // Strips the directory and any leading underscores from the template path.
                // Example: C:\t\__Check.xml gives Check.xml, and the caption reads
                // "<REPORT_TEMPLATE>: <info text> (Check.xml)". A path without a backslash is used
                // whole.
                int lastSlashIndex = 0;

                if (this.ProtokollTemplate.ProtokollInfo.Template.Contains("\\"))
                {
                    lastSlashIndex = this.ProtokollTemplate.ProtokollInfo.Template.LastIndexOf("\\") + 1;
                }

                string filePathWithoutDirs = this.ProtokollTemplate.ProtokollInfo.Template.Substring(lastSlashIndex);

                while (filePathWithoutDirs != null && filePathWithoutDirs.Length > 0 && filePathWithoutDirs.StartsWith("_"))
                {
                    filePathWithoutDirs = filePathWithoutDirs.Substring(1);
                }

                string formCaption = QuariRo.Protocol.Properties.Resources.REPORT_TEMPLATE + ": " + this.ProtokollTemplate.ProtokollInfo.Text + " (" + filePathWithoutDirs + ")";
                Text = formCaption;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The error is rethrown so the caller's handler logs and shows it.
                throw;
            }
        }
#endregion


#region Eventhandling

        /// <summary>
        /// Hotkeys: F9 blendet Sonderfunktionen ein/aus
        /// </summary>
        /// <param name="m">Message</param>
        /// <param name="keyData">KeyData</param>
        /// <returns>Bool</returns>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            // 0x100 is the Windows key-down message, so only key presses are examined. The listed
            // keys and F5 do nothing here and only F9 acts. Every key still goes to the base
            // class, so none is swallowed.
            if (m.Msg == 0x100)
            {
                switch (keyData)
                {
                    case Keys.PrintScreen:
                    case Keys.Insert:
                    case Keys.Delete:
                    case Keys.Add:
                    case Keys.Separator:
                    case Keys.Subtract:
                        
                        break;

                    case Keys.F5:
                        
                        break;

                    case Keys.F9:
                        // Sichtbarkeit der Sonderfunktionen umschalten
                        ShowSpecialFunctions();
                        break;

                    default:
                        break;
                }
            }
            return base.ProcessCmdKey(ref m, keyData);
        }

        #region ProtokollAssistent

        /// <summary>
        /// Startet einen neuen Thread, der das Protokoll generiert
        /// </summary>
        public Boolean InitializeGenerateProtokollThread()
        {
            // Returns false without starting anything when a generation thread is still alive.
            // Otherwise the engine gets the current template right before the start, so it uses
            // what SaveControlsDataOnly has just written into it.
            try
            {
                //Thread ist schon aktiv
                if (myThreadGenerateProtokoll != null && myThreadGenerateProtokoll.IsAlive)
                {
                    ShowErrorMessage(QuariRo.Protocol.Properties.Resources.THIS_FUNCTION_IS_ALREADY_ACTIVE_THREAD);
                    return false;
                }

                myProtEngine.ProtokollTemplate = this.ProtokollTemplate;

                myThreadGenerateProtokoll = new Thread(new ThreadStart(myProtEngine.GenerateProtocol));
                // Background thread, so an unfinished generation does not keep the process alive
                // after the application exits.
                myThreadGenerateProtokoll.IsBackground = true;

                // Starten
                myThreadGenerateProtokoll.Start();
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Reagiert auf den Rückgabewert des Threads
        /// 
        /// </summary>
        /// <returns></returns>
        public override Boolean AnalyzeThreadID(Contracts.Enums.ThreadID threadID)
        {
            try
            {
                // Handles the end of a generation run: it re-enables the form that
                // GenerateProtokoll disabled, then shows the engine's error or delivers the output
                // file. Other thread IDs only reach the progress-bar timer and the error reset.
                if (ThreadID.PROT_Generate == threadID)
                {
                    this.Enabled = true;

                    // Ausgabe in das jeweilige Zielformat
                    if (myProtEngine.Error)
                    {
                        string errorMsg = myProtEngine.ErrorMessage;
                        this.ShowErrorMessage(errorMsg);
                    }
                    else
                    {
                        // The mail flag chooses the delivery. When set, LastOutput is attached to
                        // an Outlook mail. Otherwise its folder and the file itself are opened
                        // through the shell.
                        if (SEND_PER_MAIL)
                        {
                            this.DateiPerOutlookSenden(this.ProtokollTemplate.ProtokollInfo.LastOutput);
                        }
                        else
                        {
                            this.OpenDirectory(this.ProtokollTemplate.ProtokollInfo.LastOutput);
                            Process.Start(this.ProtokollTemplate.ProtokollInfo.LastOutput);
                        }
                        SEND_PER_MAIL = false;
                    }

                    // Puts back the remark rows saved before generation, undoing any image-path
                    // rewrites made by ValidateBemerkungstexteBilder.
                    if (bemerkungstexteBackup != null && bemerkungstexteBackup.Rows.Count > 0)
                    {
                        this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows.Clear();
                        foreach (DataRow dataRow in bemerkungstexteBackup.Rows)
                        {
                            this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows.Add(dataRow.ItemArray);
                        }
                    }
                }

                //Blendet die ProgressBar aus
                this.StartTimerProgressBarAusblenden(10000);

                // Fehler im Thread wieder auslöschen
                if (myProtEngine != null)
                    myProtEngine.Error = false;

                // Returns true for any thread ID. It returns false only when the handling itself
                // threw.
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
            return false;
        }

        #endregion

        #region UPD + Eigenschaften

        private void button_ProtocolDatenÖffnen_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter lists ETC report files by the used-template extension. The progress
                // bar is hidden after 2 seconds whether or not a file was chosen.
                this.openFileDialog_Daten.Filter = "ETC " + QuariRo.Protocol.Properties.Resources.REPORT + "|*" + Statics.Extensions.ProtocolUsedTemplates;
                
                if (this.openFileDialog_Daten.ShowDialog() == DialogResult.OK)
                {
                    LoadProtokollData(this.openFileDialog_Daten.FileName);
                }
                
                
                this.StartTimerProgressBarAusblenden(2000);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Speichert die Protokolldaten
        /// </summary>
        private void button_ProtocolDatenSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                // Same filter as for opening. The chosen file receives the template's data through
                // SaveProtokollData.
                this.saveFileDialog_Daten.Filter = "ETC " + QuariRo.Protocol.Properties.Resources.REPORT + "|*" + Statics.Extensions.ProtocolUsedTemplates;
                if (this.saveFileDialog_Daten.ShowDialog() == DialogResult.OK)
                {
                    SaveProtokollData(this.saveFileDialog_Daten.FileName);
                }
                this.StartTimerProgressBarAusblenden(2000);

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void button_VorlageLaden_Click(object sender, EventArgs e)
        {
            // These button handlers are where exceptions rethrown by ÖffneNeueVorlage,
            // ErstelleNeueVorlage and SendProtokollPerMail are finally logged and shown.
            try
            {
                ÖffneNeueVorlage();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void button_VorlageSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                ErstelleNeueVorlage();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void button_Protokoll_Senden_Click(object sender, EventArgs e)
        {
            try
            {
                this.SendProtokollPerMail();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void button_Protokoll_erstellen_Click(object sender, EventArgs e)
        {
            try
            {
                //Backup the "Bemerkungstexte" in order to remember the changes made in the designer by checking/unchecking checkboxes.
                bemerkungstexteBackup = null;

                // Clone copies only the table schema, so the rows are copied by ItemArray. This
                // makes the backup independent of the live rows that the image check may rewrite.
                if (this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte] != null)
                {
                    bemerkungstexteBackup = this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Clone();
                    foreach (DataRow dataRow in this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows)
                    {
                        bemerkungstexteBackup.Rows.Add(dataRow.ItemArray);
                    }
                }

                // ValidateBemerkungstexteBilder returns true when at least one referenced image
                // was missing and was replaced by a placeholder, and that is what triggers the
                // warning. result starts at Yes, so the case with no missing image goes straight
                // on.
                bool validBilder = ValidateBemerkungstexteBilder();
                DialogResult result = DialogResult.Yes;
                if (validBilder)
                {
                    result = MessageBox.Show(QuariRo.Protocol.Properties.Resources.ONE_OR_MORE_IMAGES_COULDNT_BE_FOUND + ". " + Environment.NewLine + Environment.NewLine + QuariRo.Protocol.Properties.Resources.CONTINUE_ANYWAY, QuariRo.Protocol.Properties.Resources.FAILURE_WITH_PROTOCOL_CREATION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (!validBilder || result == DialogResult.Yes)
                {
                    this.saveFileDialog_Protokoll.Filter = QuariRo.Protocol.Properties.Resources.PDF_FILES +
                                "|*" + Utilities.Statics.Extensions.PDF;

                    // The proposed file name is the identification or protocol number read from
                    // the tabs for this protocol type. It is empty when no matching control holds
                    // one.
                    this.saveFileDialog_Protokoll.FileName = this.saveFileDialog_Protokoll.InitialDirectory + GetFilenameForProtocol(this.ProtokollTemplate.ProtokollInfo.ProtokollTyp);

                    if (this.saveFileDialog_Protokoll.ShowDialog() == DialogResult.OK)
                    {
                        string selectedFile = this.saveFileDialog_Protokoll.FileName;
                        ExportFormat selectedOutputFormat = ExportFormat.PDF;
                        // FilterIndex counts from 1. For index 1 (PDF), ".pdf" is appended unless
                        // the name already contains it anywhere, ignoring case, so "Report"
                        // becomes "Report.pdf". Index 2 selects Excel with the 2003 extension.
                        if (this.saveFileDialog_Protokoll.FilterIndex == 1)
                        {
                            if (!selectedFile.ToUpper().Contains(".PDF"))
                            {
                                selectedFile += Utilities.Statics.Extensions.PDF;
                            }
                            selectedOutputFormat = ExportFormat.PDF;
                        }
                        else if (this.saveFileDialog_Protokoll.FilterIndex == 2)
                        {
                            if (!selectedFile.ToUpper().Contains(Utilities.Statics.Extensions.XLS2003.ToUpper()))
                            {
                                selectedFile += Utilities.Statics.Extensions.XLS2003;
                            }
                            selectedOutputFormat = ExportFormat.Excel;
                        }
                        else
                        {
                            // Any other index stops with an error. The remark table is restored
                            // here because no generation run will do it.
                            this.ShowErrorMessage(QuariRo.Protocol.Properties.Resources.NO_OUTPUT_FORMAT_HAS_BEEN_SPECIFIED);
                            RestoreBemerkungstexte();
                            return;
                        }
                        // No restore follows the start, because AnalyzeThreadID restores the
                        // remark rows when the thread reports completion. The engine therefore
                        // works with the rewritten image paths.
                        GenerateProtokoll(selectedFile, selectedOutputFormat);
                    }
                    else
                    {
                        // Dialog cancelled, so the remark rows are restored at once.
                        RestoreBemerkungstexte();
                    }
                    this.StartTimerProgressBarAusblenden(4000);
                }
                else
                {
                    RestoreBemerkungstexte();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void RestoreBemerkungstexte()
        {
            // Replaces all rows of the live TT32 table with the backup rows. A null or empty
            // backup leaves the table as it is.
            if (bemerkungstexteBackup != null && bemerkungstexteBackup.Rows.Count > 0)
            {
                DataTable table = this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte];
                table.Rows.Clear();
                foreach (DataRow dataRow in bemerkungstexteBackup.Rows)
                {
                    table.Rows.Add(dataRow.ItemArray);
                }
            }
        }

        private void button_Protokollvorschau_Click(object sender, EventArgs e)
        {
            try
            {
                string report = this.ProtokollTemplate.ProtokollInfo.Report;
                // The new-style preview runs only when Report is not an existing file and names
                // one of the four built-in reports. Every other case goes through the template
                // preview in GeneratePreView.
                if (!File.Exists(report)
                    && ("XtraReportProfitestUniversal".Equals(report)
                        || "XtraReport_Erdungsanlage_DIN_18014".Equals(report)
                        || "XtraReport_Pruefung_Blitzschutzsystems".Equals(report)
                        || "XtraReportMetriso2000Universal".Equals(report)))
                {
                    // Only tabs that hold a control take part. Further down, the first control of
                    // each of these tabs is cast to UC_PA_BASE.
                    List<TabPage> tpList = tabControl_Main.TabPages.Cast<TabPage>()
                                                                         .Where(t => t.Controls != null && t.Controls.Count > 0)
                                                                         .ToList();
                    if(log.IsDebugEnabled)
                    {
                        string strDebug = String.Empty;
                        tpList.ForEach(t => strDebug += (strDebug.Length > 0 ? "," : "") + t.Controls[0].ToString());
                        log.DebugFormat("tpList:{0}", strDebug);
                    }

                    // Create a service object                        
                    IProgressDialogService svc = new ProgressDialogService(this);
                    // Call a method with a progress dialog
                    svc.Execute(
                        (ct, progress) =>
                        {
                            // Progress reports step i+1 of the tab count, for example 2 of 5 for
                            // the second tab. Controls that implement IFinalizeDataTable write
                            // their final values into Datas.
                            for (int i = 0; i < tpList.Count; i++)
                            {
                                // Raise progress event    
                                if (progress != null)
                                    progress.Report(new CYTETIA.Core.ProgressInfo(tpList.Count, i + 1, "Finalizing data"));

                                UC_PA_BASE tmpUC = (UC_PA_BASE)(tpList[i]).Controls[0];
                                if (log.IsDebugEnabled) { log.DebugFormat("class {0} - interface IFinalizeDataTable = {1}", tmpUC.GetType(), tmpUC is IFinalizeDataTable); }
                                if (tmpUC is IFinalizeDataTable)
                                {
                                    ((IFinalizeDataTable)tmpUC).FinalizeDataTable(this.Datas);
                                }
                            }
                        },
                        new ProgressDialogOptions
                        {
                            WindowTitle = QuariRo.Protocol.Properties.Resources.INFORMATION,
                            Label = QuariRo.Protocol.Properties.Resources.FINALIZING_DATA
                        }
                    );

                    // ProtocolController receives the finalized Datas and the new-format template
                    // and shows the preview from them.
                    ProtocolController pc = new ProtocolController(this.Datas) { ProtocolTemplateNew = this.ProtocolTemplateNew };
                    pc.ShowPreviewWindow();

                    // Datas becomes a fresh deep clone of DatasOrg, so values finalized for this
                    // preview do not carry into the next one.
                    this.Datas = this.DatasOrg.DeepClone();
                }
                else
                {
                    GeneratePreView();
                }
            }
            catch (TargetInvocationException ex)
            {
                // Code called through reflection wraps its exceptions. The inner exception's
                // message is shown when one exists.
                log.Error(ex);
                Exception iex = ex;
                if (ex.InnerException != null)
                {
                    iex = ex.InnerException;
                }
                MessageBox.Show(iex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Beendet den aktuellen Form
        /// </summary>
        private void button_Beenden_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is saved under a path built from the used-templates folder before
                // the form closes. If saving throws, Close is not reached and the form stays open.
                this.ProtokollTemplate.ProtokollInfo.UsedTemplate = this.ProtokollTemplate.GetUsedTemplateString(Application.StartupPath + Statics.RelativeDirectories.ProtocolUsedTemplates);
                this.ProtokollTemplate.SaveProtokoll(this.ProtokollTemplate.ProtokollInfo.UsedTemplate);
                Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }
#endregion
#endregion

#region Protokoll + Vorlage Methoden
        /// <summary>
        /// Eine neue Vorlage erstellen
        /// </summary>
        private void ErstelleNeueVorlage()
        {
            try
            {
                // The ProtokollVorlage dialog works on the template directory. A new template file
                // is written only when the dialog reports NeueVorlage and returns a non-empty
                // TemplateText.
                ProtokollVorlage myView = new ProtokollVorlage(Application.StartupPath + Statics.RelativeDirectories.ProtocolTemplates);
                myView.SetButtons(false, true, true, true);
                myView.ShowDialog();
                // wenn eine Name vorhanden und Datei in Verzeichnis noch nicht vorhanden --> neues Protokoll erstellen
                if (myView.NeueVorlage == true)
                {
                    NeueProtokollVorlage = true;
                }
                // eine neue Protokoll Vorlage erstellen
                if (myView.NeueVorlage && myView.TemplateText != "")
                {
                    // Works on a clone that keeps the type and Ident but gets a fresh
                    // ProtokollInfo and an empty DataSet. No data from this session goes into the
                    // template file, while the tabs come from the clone.
                    ProtokollTemplate pt = (ProtokollTemplate)this.ProtokollTemplate.Clone();
                    ProtokollTyp typ = pt.ProtokollInfo.ProtokollTyp;
                    string ident = pt.ProtokollInfo.Ident;
                    pt.ProtokollInfo = new ProtokollInfo();
                    pt.ProtokollInfo.ProtokollTyp = typ;
                    pt.ProtokollInfo.Ident = ident;
                    pt.DataDS = new DataSet();
                    //ProtokollAssistent Template String
                    string templateString = pt.GetTemplateString(Application.StartupPath + Statics.RelativeDirectories.ProtocolTemplates);
                    //Protokoll Informationen
                    pt.ProtokollInfo.Text = myView.TemplateText;
                    pt.ProtokollInfo.Template = templateString;
                    pt.ProtokollInfo.Report = this.ProtokollTemplate.ProtokollInfo.Report;
                    // Report and picture list come from the current template. SaveControlsDataOnly
                    // then copies the current control values and date parameters into the clone's
                    // tabs before the clone is saved under the template path.
                    pt.ProtocolPictureAL = this.ProtokollTemplate.ProtocolPictureAL;
                    // Template ändern
                    this.SaveControlsDataOnly(pt);
                    // Protokoll Template speichern
                    if (ProtokollAssistent.SaveProtokollTemplate(pt, templateString))
                    {
                        NeueProtokollVorlage = true;
                    }
                }
                // The caption is refreshed whether or not a template was saved.
                ShowTemplateNameOnForm();
                this.StartTimerProgressBarAusblenden(2500);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Öffnet eine neue Vorlage in den ProtokollAssistenten
        /// </summary>
        private void ÖffneNeueVorlage()
        {
            try
            {
                ProtokollVorlage myView = new ProtokollVorlage(Application.StartupPath + Statics.RelativeDirectories.ProtocolTemplates);
                myView.SetButtons(true, false, true, true);
                myView.ShowDialog();

                if (myView.NeueVorlage)
                {
                    NeueProtokollVorlage = true;
                }
                //Vorlage wurde geändert
                if (myView.FileToOpen != "")
                {
                    // A non-empty FileToOpen switches templates. The current template is cloned
                    // first so its DataSet can be carried into the loaded one, and the tabs are
                    // then rebuilt from the new template. When loading returns null, the current
                    // template stays, while both file names already point at the new file.
                    LoadFileName = myView.FileToOpen;
                    SaveFileName = myView.FileToOpen;
                    ProtokollTemplate templatePortOld = (ProtokollTemplate)this.ProtokollTemplate.Clone();
                    //Neue Vorlage laden
                    ProtokollTemplate loadedTemplate = ProtokollAssistent.LoadProtokollTemplate(LoadFileName);
                    if (loadedTemplate != null)
                    {
                        ProtokollTemplate = loadedTemplate;
                        // Stammdaten setzen im DataSet setzen
                        ProtokollTemplate.DataDS = templatePortOld.DataDS;
                        // Assistenten mit ProtokollTemplate befüllen
                        LoadControlAllInformation();
                    }
                }
                ShowTemplateNameOnForm();
                this.StartTimerProgressBarAusblenden(2500);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Generieren des Protokolls
        /// </summary>
        private void GeneratePreView()
        {
            try
            {
                // Debug-only dump of every table in the template data: the column names, then one
                // line per row with values quoted and nulls written as null.
                if (log.IsDebugEnabled)
                {
                    log.Debug("======================== BEGINN ==================================");
                    foreach (DataTable dt in this.ProtokollTemplate.DataDS.Tables)
                    {
                        log.DebugFormat("DataTable: {0}", dt.TableName);
                        List<DataColumn> columnAL = dt.Columns.Cast<DataColumn>().ToList();
                        string columnNames = "   ";
                        columnAL.ForEach(dc => columnNames += dc.ColumnName + " ");
                        log.DebugFormat("Columns: {0}", columnNames);

                        int rowOffset = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            string columnValues = String.Empty;
                            columnAL.ForEach(dc => {
                                object value = row[dc];
                                columnValues += value == null || value == DBNull.Value ? "null" : "'" + value.ToString() + "' ";
                            });
                            log.DebugFormat("{0} {1}", rowOffset, columnValues);
                            rowOffset++;
                        }
                    }
                    log.Debug("======================== ENDE ==================================");
                }


                //Backup the "Bemerkungstexte" in order to remember the changes made in the designer by checking/unchecking checkboxes.
                bemerkungstexteBackup = null;

                // Same remark-row backup as before generation, so the image check cannot leave
                // rewritten paths in the table after the preview.
                if (this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte] != null)
                {
                    bemerkungstexteBackup = this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Clone();
                    foreach (DataRow dataRow in this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows)
                    {
                        bemerkungstexteBackup.Rows.Add(dataRow.ItemArray);
                    }
                }

                bool validBilder = ValidateBemerkungstexteBilder();
                DialogResult result = DialogResult.Yes;
                if (validBilder)
                {
                    result = MessageBox.Show(QuariRo.Protocol.Properties.Resources.ONE_OR_MORE_IMAGES_COULDNT_BE_FOUND + ". " + Environment.NewLine + Environment.NewLine + QuariRo.Protocol.Properties.Resources.CONTINUE_ANYWAY, QuariRo.Protocol.Properties.Resources.FAILURE_WITH_PROTOCOL_CREATION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                if (!validBilder || result == DialogResult.Yes)
                {
                    // Control values are written into the template before the report is built from
                    // it.
                    SaveControlsDataOnly(this.ProtokollTemplate);

                    // myProtForm löschen (nur einmal zulässig)
                    if (myProtForm.Visible)
                    {
                        // Only one preview window: a visible one is closed, then a new
                        // ProtokollForm is shown and given the template. Errors while showing it
                        // are only logged.
                        myProtForm.Close();
                    }
                    try
                    {
                        myProtForm = new ProtokollForm(this);
                        myProtForm.TopMost = false;
                        myProtForm.Show();
                        myProtForm.ShowReport(this.ProtokollTemplate);
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                }
                //Revert the "Bemerkungstexte" to reenable the changes made in the designer by checking/unchecking checkboxes.
                if (bemerkungstexteBackup != null && bemerkungstexteBackup.Rows.Count > 0)
                {
                    this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows.Clear();
                    foreach (DataRow dataRow in bemerkungstexteBackup.Rows)
                    {
                        this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows.Add(dataRow.ItemArray);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Generieren des Protokolls
        /// </summary>
        private void GenerateProtokoll(String outputFile, ExportFormat outputFormat)
        {
            try
            {
                // Sequence: write the control values into the template, set the output path and
                // format on the engine info, start the thread, then disable the form until
                // AnalyzeThreadID re-enables it.
                SaveControlsDataOnly(this.ProtokollTemplate);

                // Update Information from ProtokollTemplate to ProtokollEngine
                this.ProtokollTemplate.ProtokollEngineInfo.Output = outputFile;
                this.ProtokollTemplate.ProtokollEngineInfo.OutputFormat = outputFormat;

                InitializeGenerateProtokollThread();

                this.Enabled = false;
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Checks every image path in the TT32 table. A missing file gets a generated placeholder
        /// image with a message, and the row then points to it. An existing image wider than 700 px
        /// is scaled to 700 px wide and saved beside the original, and the row points to the copy.
        /// Returns true only when some image was missing.
        /// </summary>
        private bool ValidateBemerkungstexteBilder()
        {
            bool necessaryChanges = false;

            if (this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte] != null)
            {
                foreach (DataRow dataRow in this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT32_Export_Bemerkungstexte].Rows)
                {
                    // A failure for one row is logged and shown, then the next row is checked.
                    try
                    {
                        string path = ((string)dataRow[Utilities.Statics.MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild]).Replace("file://", "");

                        if (!string.IsNullOrWhiteSpace(path) && !File.Exists(path))
                        {
                            necessaryChanges = true;

                            // Canvas is 700 by 100 px, and text may span up to 660 px (700 minus
                            // 40).
                            int requiredWidth = 700;
                            float height = 100;
                            int width = requiredWidth - 40;
                            float maxRowWidth = width;

                            Bitmap bmp = new Bitmap(requiredWidth, (int)(height));
                            Font font = new Font("Arial", 10);
                            using (Graphics graph = Graphics.FromImage(bmp))
                            {
                                graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                String filename = "\"" + path + "\"";
                                String text = QuariRo.Protocol.Properties.Resources.THE_SELECTED_IMAGES_WITH_PATH + " " + filename + QuariRo.Protocol.Properties.Resources.DOESNT_EXIST + ".";
                                SizeF measuredSize = graph.MeasureString(text, font);
                                SizeF filenameSize = graph.MeasureString(filename, font);

                                // Short message that fits in 660 px: a new bitmap is sized to the
                                // text plus 1 px in width and 11 px in height, and the text is
                                // drawn at x = 10.
                                if (measuredSize.Width < width)
                                {
                                    bmp = new Bitmap((int)(measuredSize.Width + 1), (int)(measuredSize.Height + 11));
                                    using (Graphics graphRez = Graphics.FromImage(bmp))
                                    {
                                        graphRez.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                        graphRez.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                        graphRez.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                        graphRez.Clear(Color.White);
                                        graphRez.DrawString(text, font, Brushes.Black, new RectangleF(new PointF(10, 0), graphRez.MeasureString(text, font)));
                                    }
                                }
                                else
                                {
                                    // Long file name: the quoted name is split into rows drawn
                                    // below the lead-in text.
                                    if (filenameSize.Width > width)
                                    {
                                        string newRow = string.Empty;
                                        List<string> rowAL = new List<string>();
                                        // Characters are added one at a time. A row closes once
                                        // its measured width exceeds 620 px (660 minus 40), and
                                        // any remaining tail becomes the last row.
                                        for (int i = 0; i < filename.Length; i++)
                                        {
                                            newRow += filename[i];
                                            float tmpWidth = graph.MeasureString(newRow, font).Width;
                                            if (newRow.Length == 0 && tmpWidth > maxRowWidth - 20)
                                            {
                                                rowAL.Add(newRow);
                                                newRow = string.Empty;
                                            }
                                            else if (newRow.Length > 0 && tmpWidth > maxRowWidth - 40)
                                            {
                                                rowAL.Add(newRow);
                                                newRow = string.Empty;
                                            }
                                        }

                                        if (newRow.Length > 0)
                                            rowAL.Add(newRow);

                                        // Height is 10 px plus 27 px per row, with two extra rows
                                        // for the lead-in and closing text. Three name rows give
                                        // 10 + 5 × 27 = 145 px.
                                        int requiredHeight = 10 + (rowAL.Count + 2) * 27;/* line height plus padding */
                                        bmp = new Bitmap(requiredWidth, requiredHeight);
                                        using (Graphics graphRez = Graphics.FromImage(bmp))
                                        {
                                            graphRez.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                            graphRez.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                            graphRez.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                            graphRez.Clear(Color.White);

                                            // Lines are stacked from y = 10. Name rows after the
                                            // first are indented by 30 px, and each step down is
                                            // the lead-in text height plus 2 px.
                                            float tmpHeight = 10;
                                            text = QuariRo.Protocol.Properties.Resources.THE_SELECTED_IMAGES_WITH_PATH + " ";
                                            SizeF measuredTextSize = graphRez.MeasureString(text, font);
                                            graphRez.DrawString(text, font, Brushes.Black, new RectangleF(new PointF(10, tmpHeight), measuredTextSize));
                                            tmpHeight += measuredTextSize.Height + 2;
                                            for (int i = 0; i < rowAL.Count; i++)
                                            {
                                                measuredTextSize = graph.MeasureString(text, font);
                                                graphRez.DrawString(rowAL[i], font, Brushes.Black, new RectangleF(new PointF(10 + (i == 0 ? 0f : 30f), tmpHeight), graph.MeasureString(rowAL[i], font)));
                                                tmpHeight += measuredTextSize.Height + 2;
                                            }
                                            text = QuariRo.Protocol.Properties.Resources.DOESNT_EXIST + ".";
                                            measuredTextSize = graph.MeasureString(text, font);
                                            graphRez.DrawString(text, font, Brushes.Black, new RectangleF(new PointF(10, tmpHeight), graph.MeasureString(text, font)));
                                        }
                                    }
                                    else
                                    {
                                        // The message is too long for one line but the file name
                                        // fits. Three lines are drawn onto the original 700 by 100
                                        // bitmap.
                                        graph.Clear(Color.White);
                                        text = QuariRo.Protocol.Properties.Resources.THE_SELECTED_IMAGES_WITH_PATH + " ";
                                        SizeF measuredTextSize = graph.MeasureString(text, font);
                                        float tmpHeight = 10;
                                        graph.DrawString(text, font, Brushes.Black, new RectangleF(new PointF(10, tmpHeight), measuredTextSize));
                                        tmpHeight += measuredTextSize.Height + 2;
                                        measuredTextSize = graph.MeasureString(filename, font);
                                        graph.DrawString(filename, font, Brushes.Black, new RectangleF(new PointF(10, tmpHeight), graph.MeasureString(filename, font)));
                                        tmpHeight += measuredTextSize.Height + 2;
                                        text = QuariRo.Protocol.Properties.Resources.DOESNT_EXIST + ".";
                                        measuredTextSize = graph.MeasureString(text, font);
                                        graph.DrawString(text, font, Brushes.Black, new RectangleF(new PointF(10, tmpHeight), graph.MeasureString(text, font)));
                                    }
                                }
                            }

                            // The placeholder goes to the temp folder under the missing file's
                            // name, taken after the last backslash. For example, C:\img\a.png
                            // becomes a.png in the temp folder, keeping its extension.
                            String tempJPGPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), path.Substring(path.LastIndexOf("\\") + 1));

                            var encoders = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo jpgEncoder = null;
                            EncoderParameters myEncoderParameters = null;
                            // The JPEG encoder is found by MIME type and used with quality 50.
                            // Without it, the bitmap is saved in its default format under the same
                            // path.
                            foreach (var enc in encoders)
                            {
                                if (enc.MimeType == "image/jpeg")
                                {
                                    jpgEncoder = enc;
                                    myEncoderParameters = new EncoderParameters(1);
                                    System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                                    EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, (long)(50));
                                    myEncoderParameters.Param[0] = myEncoderParameter;
                                }
                            }

                            if (jpgEncoder != null)
                            {
                                bmp.Save(tempJPGPath, jpgEncoder, myEncoderParameters);
                                dataRow[Utilities.Statics.MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = "file://" + tempJPGPath;
                            }
                            else
                            {
                                bmp.Save(tempJPGPath);
                                dataRow[Utilities.Statics.MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = "file://" + tempJPGPath;
                            }
                        }

                        else if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                        {
                            Image returnImage = Image.FromFile(path);

                            // Scale factor to a 700 px width: a 1400 by 900 image gives 0.5, so
                            // the copy is 700 by 450. Images 700 px wide or narrower are left
                            // untouched.
                            double newWidth = 700.0 / returnImage.Width;

                            if (newWidth < 1)
                            {
                                double height = (newWidth * returnImage.Height);
                                Bitmap cpy = new Bitmap(700, (int)height);
                                using (Graphics gr = Graphics.FromImage(cpy))
                                {
                                    gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                    gr.DrawImage(returnImage, new Rectangle(0, 0, 700, (int)height));
                                }

                                // The copy's name inserts "-etc" before the last dot, so
                                // C:\img\a.png becomes C:\img\a-etc.png.
                                String newFilePath = path.Substring(0, path.LastIndexOf(".")) + "-etc" + path.Substring(path.LastIndexOf("."));
                                cpy.Save(newFilePath);

                                dataRow[Utilities.Statics.MDColumn.TT32_Export_Bemerkungstexte_CC003_Bild] = "file://" + newFilePath;
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
                    }
                }
            }
            return necessaryChanges;
        }

        /// <summary>
        /// Erstellt das Protokoll als PDF-Dokument für den Versand per E-Mail
        /// </summary>
        private void SendProtokollPerMail()
        {
            try
            {
                // Output path is the start folder, then the e-mail subfolder, then the UI culture
                // name, then ETC_<REPORT>_<time string>.pdf, and the folder is created if needed.
                // The mail flag makes AnalyzeThreadID attach the result instead of opening it.
                String sendFile = Path.Combine(Application.StartupPath, Statics.RelativeDirectories.ProtocolEMails, Infralution.Localization.Wpf.CultureManager.UICulture.Name, "ETC_" + QuariRo.Protocol.Properties.Resources.REPORT + "_" + FileOperations.GetTimeString() + Statics.Extensions.PDF);
                string folder = Path.GetDirectoryName(sendFile);
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                this.SEND_PER_MAIL = true;
                GenerateProtokoll(sendFile, ExportFormat.PDF);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Öffnet ein neues Outlook-Fenster mit einem bereitgestelltem PDF-Dokument als Anhang
        /// </summary>
        /// <param name="fileToSend"></param>
        private void DateiPerOutlookSenden(String fileToSend)
        {
            try
            {
                //Prüfen ob Datei vorhanden, nicht vorhanden --> Fehlermeldung

                //Wenn Datei Vorhanden dann per outlook an email-Adresse senden
                //wenn Outlook nicht installiert ist eine entsprechende Meldung aufrufen
                if (fileToSend == "")
                {
                    // An empty path means there is nothing to send, so only a message is shown.
                    this.ShowErrorMessage(QuariRo.Protocol.Properties.Resources.NO_DATA);
                    return;
                }
                if (File.Exists(fileToSend))
                {
                    OutlookTransfer oTransfer = new OutlookTransfer();
                    if (oTransfer.InitializeOutlookConnection())
                    {
                        String betreff = FileOperations.GetFileFromDirectoryString(fileToSend);
                        if (!oTransfer.SendMail("", "ETC-" + QuariRo.Protocol.Properties.Resources.REPORT + ": \"" + betreff + "\"", "", fileToSend))
                        {
                            this.ShowErrorMessage(QuariRo.Protocol.Properties.Resources.DATA_SENDING_UNSUCCESSFUL);
                        }
                    }
                    else
                    {
                        this.ShowErrorMessage(QuariRo.Protocol.Properties.Resources.NO_OUTLOOK_INSTALLED);
                        return;
                    }
                }
                else
                {
                    this.ShowErrorMessage(QuariRo.Protocol.Properties.Resources.FILE_NOT_FOUND);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void OpenDirectory(string file)
        {
            try
            {
                // Opens the folder part before the last backslash through the shell. A path
                // without a backslash opens nothing.
                if (file.Contains("\\"))
                {
                    string directory = file.Substring(0, file.LastIndexOf("\\"));
                    System.Diagnostics.Process.Start(directory);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Blendet die Sonderfunktionen ein bzw. aus
        /// </summary>
        private void ShowSpecialFunctions()
        {
            try
            {
                // Toggles the template save button, which can only become visible while no
                // new-format template is set.
                button_VorlageSpeichern.Visible = (!button_VorlageSpeichern.Visible && ProtocolTemplateNew == null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Dateiname für ein Protokoll angepasst in Abhängigkeit vom ProtokollTyp (Stammdatenblatt oder Gerät, dann wird die verwendete Kennnummer als Protokollnummer verwendet.
        /// </summary>
        private string GetFilenameForProtocol(ProtokollTyp protTyp)
        {
            string protokollnummer = string.Empty;
            try
            {
                // Device protocols take the device control's Identnummer, and machine and drive
                // protocols take the machine control's. All other types take the protocol number
                // of either master-data control. Controls are matched by type name across all
                // tabs, the last match wins, and no match returns an empty string.
                if (protTyp == ProtokollTyp.VDE0100_Geräteprüfung || protTyp == ProtokollTyp.VDE0100_Geräteprüfung_Metriso3000)
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        foreach (Control ctrl in tp.Controls)
                        {
                            Type type = ctrl.GetType();
                            if (type.Name == typeof(UC_PA_BASE_Gerät).Name)
                            {
                                protokollnummer = ((UC_PA_BASE_Gerät)ctrl).Identnummer;
                            }
                        }
                    }
                }
                else if (protTyp == ProtokollTyp.Prüfung_elektrischer_Antriebe || protTyp == ProtokollTyp.Prüfung_elektrischer_Maschinen)
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        foreach (Control ctrl in tp.Controls)
                        {
                            Type type = ctrl.GetType();
                            if (type.Name == typeof(UC_PA_BASE_Maschine).Name)
                            {
                                protokollnummer = ((UC_PA_BASE_Maschine)ctrl).Identnummer;
                            }
                        }
                    }
                }
                else
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        foreach (Control ctrl in tp.Controls)
                        {
                            Type type = ctrl.GetType();
                            if (type.Name == typeof(UC_PA_BASE_Stammdaten).Name)
                            {
                                protokollnummer = ((UC_PA_BASE_Stammdaten)ctrl).Protokollnummer;
                            }
                            else if (type.Name == typeof(UC_PA_BASE_Metriso3000_Stammdaten).Name)
                            {
                                protokollnummer = ((UC_PA_BASE_Metriso3000_Stammdaten)ctrl).Protokollnummer;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
            return protokollnummer;
        }
#endregion

        #region Controls-Helper

        /// <summary>
        /// Lädt alle vorhandenen UserControls
        /// </summary>
        private void LoadControlAllInformation()
        {
            // When called off the UI thread, the same method is invoked on the UI thread and this
            // call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        LoadControlAllInformation();
                    }
                ));
                return;
            }

            try
            {
                // TabPages zuvor löschen
                this.tabControl_Main.TabPages.Clear();

                //// Kontrollelemente
                Assembly assem = Assembly.GetExecutingAssembly();
                // The type list is read again on each call and searched by simple name. If two
                // types share a name in different namespaces, the first one in the list is used.
                myTypes = assem.GetTypes();

                if (this.ProtokollTemplate != null)
                {
                    //// Tabs einlesen und generieren
                    foreach (LocalizeControl localControl in this.ProtokollTemplate.TabsAL)
                    {
                        Object tmpControl = null;
                        // Every template tab gets a page, even when no type matches its
                        // Controltype. Such a page stays empty, and the preview path skips pages
                        // without controls.
                        TabPage tabPage = new TabPage();
                        tabPage.Tag = localControl.Tag;
                        tabPage.Text = localControl.Text;

                        //  passendes User Control erzeugen (falls vorhanden)
                        foreach (Type type in myTypes)
                        {
                            if (type.Name.ToString() == localControl.Controltype.ToString())
                            {
                                if (log.IsDebugEnabled) { log.DebugFormat("Current Type={0}", type.ToString()); }
                                tmpControl = Activator.CreateInstance(type);

                                PropertyInfo myPropertyInfo = type.GetProperty("Dock");
                                MethodInfo myMethodInfoSet = myPropertyInfo.GetGetMethod();
                                // A parameter pairing the control's type name with the tab text is
                                // appended for each created control, and this happens again on
                                // every call.
                                this.ProtokollTemplate.ProtocolParameterList.Add(new ProtokollParameter(type.Name.ToString(), tabPage.Text));
                                break;
                            }
                        }

                        // The control receives a copy of the tab's localization entry and the
                        // shared tooltip, loads itself, fills the page and keeps the template path
                        // as its localization file.
                        if (tmpControl != null)
                        {
                            ((BaseUserControl)tmpControl).LocalizeUserControl(localControl.Copy(), this.toolTip);
                            ((BaseUserControl)tmpControl).LoadUC();
                            ((BaseUserControl)tmpControl).Dock = DockStyle.Fill;
                            ((BaseUserControl)tmpControl).LocalizeFile = this.ProtokollTemplate.ProtokollInfo.Template;

                            tabPage.Controls.Add((UserControl)tmpControl);
                        }

                        // Tabs generieren (inkl. Controls) 
                        this.tabControl_Main.Controls.Add(tabPage);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void SaveControlsAllInformation(ProtokollTemplate pt)
        {
            // Rebuilds pt.TabsAL from the live tabs. Each qualifying control becomes one
            // LocalizeControl holding the child-control snapshot from Localize.GetControls, the
            // control's type name, and the page's name, tag and text.
            try
            {
                //---- TABS ----
                pt.TabsAL = new System.Collections.ArrayList();
                // Tabs ermitteln
                foreach (TabPage tp in this.tabControl_Main.TabPages)
                {
                    // UserControl ermitteln
                    foreach (Control ctrl in tp.Controls)
                    {
                        // Prüfung ob basis Type vom UserControl BaseUserControl oder UC_PA_Base ist
                        Type type = ctrl.GetType();
                        string controls = string.Empty;
                        // Joins the names of the type and its base types, stopping before Object.
                        // The check is a case-sensitive substring test on that joined string, so a
                        // control qualifies when an ancestor's name contains BaseUserControl or
                        // UC_PA_Base.
                        while (type.BaseType != null)
                        {
                            controls += type.Name;
                            type = type.BaseType;
                        }
                        if (controls.Contains("BaseUserControl")  || controls.Contains("UC_PA_Base"))
                        {
                            Localize localize = new Localize();
                            localize.GetControls(ctrl, toolTip);
                            LocalizeControl localizeControl = new LocalizeControl();
                            localizeControl.MenuItemAL = localize.ControlAL;
                            localizeControl.Controltype = ctrl.GetType().Name;
                            localizeControl.Name = tp.Name;
                            if (tp.Tag != null)
                            {
                                localizeControl.Tag = tp.Tag.ToString();
                            }
                            localizeControl.Text = tp.Text;
                            pt.TabsAL.Add(localizeControl);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        private void SaveControlsDataOnly(ProtokollTemplate pt)
        {
            try
            {
                //Zuerst wird das aktuelle Template der Assistents geladen.
                ProtokollTemplate tmpProtocolTemplate = new ProtokollTemplate();
                // Takes a live snapshot into a temporary template, then writes into pt. The date
                // parameters are written by fixed control names, and Checked and Text are copied
                // for every item whose tab type, name and control type match the snapshot.
                this.SaveControlsAllInformation(tmpProtocolTemplate);
                bool isANP = false;
                string datePruefplakette = string.Empty;
                //## spezifische Einstellungen vornehmen
                foreach (LocalizeControl lc in tmpProtocolTemplate.TabsAL)
                {
                    foreach (LocalizeControl control in lc.MenuItemAL)
                    {
                        if (control.Name == Statics.MDParameter.P0003_NächstePrüfung)
                            pt.Add(new ProtokollParameter(Statics.MDParameter.P0003_NächstePrüfung, control.Text));
                        else if (control.Name == Statics.MDParameter.P0004_TerminInstandsetzung)
                            datePruefplakette = control.Text;
                        else if (control.Name == Statics.MDParameter.P0005_PrüfungBegin)
                            pt.Add(new ProtokollParameter(Statics.MDParameter.P0005_PrüfungBegin, control.Text));
                        else if (control.Name == Statics.MDParameter.P0006_PrüfungEnde)
                            pt.Add(new ProtokollParameter(Statics.MDParameter.P0006_PrüfungEnde, control.Text));
                        else if (control.Name == Statics.MDParameter.P0007_PrüfungDatum)
                            pt.Add(new ProtokollParameter(Statics.MDParameter.P0007_PrüfungDatum, control.Text));
                        else if (control.Name == "checkBox_Protokoll_Termin_Instandsetzung")
                            isANP = control.Checked;
                    }
                }
                // The P0004 repair date is held back while scanning. It is written with its date
                // only when the repair-date checkbox is checked, and otherwise as empty text.
                if (isANP)
                    pt.Add(new ProtokollParameter(Statics.MDParameter.P0004_TerminInstandsetzung, datePruefplakette));
                else
                    pt.Add(new ProtokollParameter(Statics.MDParameter.P0004_TerminInstandsetzung, ""));

                //Parameter kann ich abspeichern...
                foreach (LocalizeControl listpt in pt.TabsAL)
                {
                    foreach (LocalizeControl listtmpPT in tmpProtocolTemplate.TabsAL)
                    {
                        // For each tab of pt, the first snapshot tab with the same control type is
                        // used. Items without a counterpart keep their values.
                        if (listpt.Controltype == listtmpPT.Controltype)
                        {
                            foreach (LocalizeControl item in listpt.MenuItemAL)
                            {
                                foreach (LocalizeControl itemtmp in listtmpPT.MenuItemAL)
                                {
                                    if (itemtmp.Name == item.Name && itemtmp.Controltype == item.Controltype)
                                    {
                                        item.Checked = itemtmp.Checked;
                                        item.Text = itemtmp.Text;
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        #endregion

        #region Protokoll-Helper

        /// <summary>
        /// Loads a protocll template
        /// </summary>
        public static ProtokollTemplate LoadProtokollTemplate(string file)
        {
            // Returns the deserialized template, or null when the file is missing (after a
            // message) or cannot be read.
            ProtokollTemplate mySettings = new ProtokollTemplate();
            if (File.Exists(file))
            {
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader((Stream)new FileStream(file, FileMode.Open, FileAccess.Read));
                    XmlSerializer serializer = new XmlSerializer(typeof(ProtokollTemplate));
                    mySettings = serializer.Deserialize(reader) as ProtokollTemplate;
                }
                catch (InvalidOperationException)
                {
                    // XmlSerializer reports content errors as InvalidOperationException, and these
                    // return null without any message.
                    mySettings = null;
                }
                catch (Exception ex)
                {
                    // Other errors show a message unless the inner message starts with the
                    // PROTOCOLTEMPLATENEW root element text. In that case null is returned
                    // silently.
                    if (ex.InnerException == null || (ex.InnerException != null && !ex.InnerException.Message.StartsWith("<PROTOCOLTEMPLATENEW xmlns=''>")))
                        MessageBox.Show("Protocol Template ReadError: " + ex.Message + "." + (ex.InnerException != null ? ex.InnerException.Message : string.Empty) + Environment.NewLine + "File: " + file);
                    mySettings = null;
                }
                finally
                {
                    // The reader is closed in every case, which also closes the underlying file
                    // stream.
                    if (reader != null)
                        reader.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("File '{0}' was not found. ", file));
                mySettings = null;
            }
            return mySettings;
        }

        /// <summary>
        /// Loads a Contract Info  protocol template
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static ProtocolTemplateNew LoadProtocolTemplateNew(string file)
        {
            // Any read error returns null without a message. Only a missing file shows one.
            ProtocolTemplateNew mySettings = new ProtocolTemplateNew();
            if (File.Exists(file))
            {
                StreamReader reader = null;
                try
                {
                    reader = new StreamReader((Stream)new FileStream(file, FileMode.Open, FileAccess.Read));
                    XmlSerializer serializer = new XmlSerializer(typeof(ProtocolTemplateNew));
                    mySettings = (ProtocolTemplateNew)serializer.Deserialize(reader);
                }
                catch (Exception)
                {
                    mySettings = null;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Format("File '{0}' was not found. ", file));
                mySettings = null;
            }
            return mySettings;
        }

        /// <summary>
        /// Saves the ProtokollTemplate
        /// </summary>
        public static bool SaveProtokollTemplate(ProtokollTemplate template, string file)
        {
            bool success = false;
            StreamWriter writer = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ProtokollTemplate));
                // The folder before the last backslash is created if needed, and the file is
                // overwritten. A path without a backslash makes Substring throw, which is shown
                // and gives false.
                if (!Directory.Exists(file.Substring(0, file.LastIndexOf("\\"))))
                {
                    Directory.CreateDirectory(file.Substring(0, file.LastIndexOf("\\")));
                }
                writer = new StreamWriter(file, false);
                serializer.Serialize(writer, template);
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
            return success;
        }

        /// <summary>
        /// Speichert nur Protokolldaten (kein out)
        /// </summary>
        private void SaveProtokollData(string filename)
        {
            try
            {
                // Writes the template's data to the chosen file, then refreshes the caption.
                this.ProtokollTemplate.SaveProtokoll(filename);
                ShowTemplateNameOnForm();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Lädt Protokolldaten
        /// </summary>
        private void LoadProtokollData(string filename)
        {
            try
            {
                ShowTemplateNameOnForm();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }



#endregion

#region Data-Helper
        /// <summary>
        /// Füllt die Stammdaten
        /// </summary>
        private void SetStammdaten(QuariRo.Dataobjects.Kunde kunde, ProtocolTestingOrganisation auftragnehmer)
        {
            // Same UI-thread handoff as the other Set methods. Controls are found by their Name
            // property, not their type. Both master-data variants first load the customer list
            // from DLEngine and then receive the customer and contractor.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        SetStammdaten(kunde, auftragnehmer);
                    }
                ));
                return;
            }
            try
            {
                foreach (TabPage tp in this.tabControl_Main.TabPages)
                {
                    // UserControl ermitteln
                    foreach (Control ctrl in tp.Controls)
                    {
                        if (ctrl.Name == "UC_PA_BASE_Stammdaten")
                        {
                            ((UC_PA_BASE_Stammdaten)ctrl).LoadKunden(this.DLEngine);
                            ((UC_PA_BASE_Stammdaten)ctrl).SetData(kunde, auftragnehmer);
                        }
                        if (ctrl.Name == "UC_PA_BASE_Metriso3000_Stammdaten")
                        {
                            ((UC_PA_BASE_Metriso3000_Stammdaten)ctrl).LoadKunden(this.DLEngine);
                            ((UC_PA_BASE_Metriso3000_Stammdaten)ctrl).SetData(kunde, auftragnehmer);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Füllt den Gerätenamen
        /// </summary>
        private void SetGerät(QuariRo.Dataobjects.Gerät gerät)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        SetGerät(gerät);
                    }
                ));
                return;
            }
            try
            {
                // A null device skips filling altogether.
                if (gerät != null)
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        // UserControl ermitteln
                        foreach (Control ctrl in tp.Controls)
                        {
                            if (ctrl.Name == "UC_PA_BASE_Gerät")
                            {
                                ((UC_PA_BASE_Gerät)ctrl).SetData(gerät);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Füllt die Maschinendaten
        /// </summary>
        private void SetMaschine(QuariRo.Dataobjects.Maschine maschine)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        SetMaschine(maschine);
                    }
                ));
                return;
            }
            try
            {
                // A null machine leaves the machine control as it is.
                if (maschine != null)
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        // UserControl ermitteln
                        foreach (Control ctrl in tp.Controls)
                        {
                            if (ctrl.Name == "UC_PA_BASE_Maschine")
                            {
                                ((UC_PA_BASE_Maschine)ctrl).SetData(maschine);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Füllt die Anlage
        /// </summary>
        private void SetGebäude(QuariRo.Dataobjects.Gebäude gebäude, QuariRo.Dataobjects.Verteiler verteiler)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        SetGebäude(gebäude, verteiler);
                    }
                ));
                return;
            }
            try
            {
                if (gebäude != null)
                {
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        // UserControl ermitteln
                        foreach (Control ctrl in tp.Controls)
                        {
                            if (ctrl.Name == "UC_PA_BASE_Anlage")
                            {
                                // The choice reads the Verteiler property, not the verteiler
                                // argument, and Load passes that property. Without a distributor
                                // the building is shown, otherwise the distributor.
                                if (this.Verteiler == null)
                                    ((UC_PA_BASE_Anlage)ctrl).SetData(gebäude);
                                else
                                    ((UC_PA_BASE_Anlage)ctrl).SetData(verteiler);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Alle nicht bereits übergebenen Daten setzen
        /// </summary>
        private void SetDataSet()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(
                    delegate
                    {
                        SetDataSet();
                    }
                ));
                return;
            }
            try
            {
                // Dispatches by control Name. Plain controls read ProtokollTemplate.DataDS, while
                // the Universal, Metriso2000, earthing and lightning-protection controls cast
                // Datas to their typed DataSet. A failed cast ends the loop in the catch, leaving
                // the later controls unfilled.
                if (this.ProtokollTemplate.DataDS != null)
                {
                    // TabPages ermitteln
                    foreach (TabPage tp in this.tabControl_Main.TabPages)
                    {
                        // UserControl ermitteln
                        foreach (Control ctrl in tp.Controls)
                        {
                            if (ctrl.Name == "UC_PA_BASE_Stammdaten")
                            {
                                UC_PA_BASE_Stammdaten uc = (UC_PA_BASE_Stammdaten)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Universal_Stammdaten")
                            {
                                UC_PA_BASE_Universal_Stammdaten uc = (UC_PA_BASE_Universal_Stammdaten)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                // Header fields are copied only when exactly one Stammdaten row
                                // exists. The customer list is built from all Kunden rows and may
                                // be empty.
                                if (p != null && p.Stammdaten.Rows.Count == 1)
                                {
                                    uc.KundenNr = (String)p.Stammdaten.Rows[0]["Kunden_Nr"];
                                    uc.Kunde = (String)p.Stammdaten.Rows[0]["Kunde"];
                                    uc.Beauftragter = (String)p.Stammdaten.Rows[0]["Beauftragter"];
                                    uc.AuftragsNr = (String)p.Stammdaten.Rows[0]["Auftrags_Nr"];
                                    uc.Auftragnehmer = (String)p.Stammdaten.Rows[0]["Auftragnehmer"];
                                    uc.AuftragnehmerFirma = (String)p.Stammdaten.Rows[0]["AuftragnehmerFirma"];
                                    uc.AuftragnehmerAnschrift = (String)p.Stammdaten.Rows[0]["AuftragnehmerAnschrift"];
                                    uc.AuftragnehmerOrt = (String)p.Stammdaten.Rows[0]["AuftragnehmerOrt"];
                                    uc.Pruefer = (String)p.Stammdaten.Rows[0]["Pruefer"];
                                }
                                List<QuariRo.Dataobjects.Kunde> kunden = new List<QuariRo.Dataobjects.Kunde>();
                                if (p != null && p.Kunden.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in p.Kunden.Rows)
                                    {
                                        kunden.Add(new QuariRo.Dataobjects.Kunde { Identnummer = (String)dr["Kunden_Nr"], Text = (String)dr["Kunde"] });
                                    }
                                }
                                uc.KundenList = kunden;
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Universal_Optionen")
                            {
                                UC_PA_BASE_Universal_Optionen uc = (UC_PA_BASE_Universal_Optionen)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                List<String> param = new List<String>();
                                foreach (DataRow dr in p.ParameterVisible.Rows)
                                {
                                    param.Add((String)dr[0]);
                                }
                                List<String> messwerte = new List<String>();
                                foreach (DataRow dr in p.MesswerteVisible.Rows)
                                {
                                    messwerte.Add((String)dr[0]);
                                }
                                List<String> messarten = new List<String>();
                                foreach (DataRow dr in p.MesswertartenVisible.Rows)
                                {
                                    messarten.Add((String)dr[0]);
                                }
                                // Names of visible parameters, measured values and measurement
                                // types are read from the first column of each table and sorted
                                // before being handed over.
                                if (param.Count > 0)
                                {
                                    param.Sort();
                                }
                                if (messwerte.Count > 0)
                                {
                                    messwerte.Sort();
                                }
                                if (messarten.Count > 0)
                                {
                                    messarten.Sort();
                                }
                                uc.DLEngine = this.DLEngine;
                                uc.ParameterVisible = param;
                                uc.MesswerteVisible = messwerte;
                                uc.MessartenVisible = messarten;
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Metriso3000_Stammdaten")
                            {
                                UC_PA_BASE_Metriso3000_Stammdaten uc = (UC_PA_BASE_Metriso3000_Stammdaten)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Maschinen")
                            {
                                UC_PA_BASE_Maschinen uc = (UC_PA_BASE_Maschinen)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Prüfung")
                            {
                                UC_PA_BASE_Prüfung uc = (UC_PA_BASE_Prüfung)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Universal_Prüfung")
                            {
                                UC_PA_BASE_Universal_Prüfung uc = (UC_PA_BASE_Universal_Prüfung)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                // Test start, reason, standard, instruments and end are copied
                                // only when exactly one Pruefung row exists.
                                if (p != null && p.Pruefung.Rows.Count == 1)
                                {
                                    uc.BeginnDerPruefung = (String)p.Pruefung.Rows[0]["Beginn_der_Pruefung"];
                                    uc.GrundDerPruefung = (String)p.Pruefung.Rows[0]["Grund_der_Pruefung"];
                                    uc.DurchgefuehrtNach = (String)p.Pruefung.Rows[0]["Durchgefuehrt_nach"];
                                    uc.VerwendeteMessgeraete = (String)p.Pruefung.Rows[0]["Verwendete_Messgeraete"];
                                    uc.EndeDerPruefung = (String)p.Pruefung.Rows[0]["Ende_der_Pruefung"];
                                }
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Metriso3000_Prüfung")
                            {
                                UC_PA_BASE_Metriso3000_Prüfung uc = (UC_PA_BASE_Metriso3000_Prüfung)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Prüfobjekte")
                            {
                                UC_PA_BASE_Prüfobjekte uc = (UC_PA_BASE_Prüfobjekte)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Besichtigung")
                            {
                                UC_PA_BASE_Besichtigung uc = (UC_PA_BASE_Besichtigung)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS, this.ProtokollTemplate.ProtokollInfo.ProtokollTyp, Utilities.Statics.MDTable.TT45_Export_Besichtigungstexte);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Erprobung")
                            {
                                UC_PA_BASE_Erprobung uc = (UC_PA_BASE_Erprobung)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS, this.ProtokollTemplate.ProtokollInfo.ProtokollTyp, Utilities.Statics.MDTable.TT46_Export_Erprobungstexte);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Bemerkungen")
                            {
                                UC_PA_BASE_Bemerkungen uc = (UC_PA_BASE_Bemerkungen)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS, this.ProtokollTemplate.ProtocolParameterList);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Messwerte")
                            {
                                UC_PA_BASE_Messwerte uc = (UC_PA_BASE_Messwerte)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                                uc.LoadSettings(this.mySettings);
                            }
                            else if (ctrl.Name != null && ctrl.Name == "UC_PA_BASE_Protokollierung")
                            {
                                UC_PA_BASE_Protokollierung uc = (UC_PA_BASE_Protokollierung)ctrl;
                                // The protocol-logging controls take the parameter list instead of
                                // the DataSet, plus the settings.
                                uc.SetData(this.ProtokollTemplate.ProtocolParameterList);
                                uc.LoadSettings(this.mySettings);
                            }
                            else if (ctrl.Name != null && ctrl.Name == "UC_PA_BASE_Metriso3000_Protokollierung")
                            {
                                UC_PA_BASE_Metriso3000_Protokollierung uc = (UC_PA_BASE_Metriso3000_Protokollierung)ctrl;
                                uc.SetData(this.ProtokollTemplate.ProtocolParameterList);
                                uc.LoadSettings(this.mySettings);
                            }
                            else if (ctrl.Name == "UC_PA_VDE0100_Messwerte")
                            {
                                UC_PA_VDE0100_Messwerte uc = (UC_PA_VDE0100_Messwerte)ctrl;
                                uc.SetData(this.ProtokollTemplate.DataDS);
                                uc.SetData(this.ProtokollTemplate.ProtocolParameterList);
                                uc.LoadSettings(this.mySettings);
                            }
                            else if (ctrl.Name == "UC_PA_VDE0100_Metriso3000_Messwerte")
                            {
                                UC_PA_VDE0100_Metriso3000_Messwerte uc = (UC_PA_VDE0100_Metriso3000_Messwerte)ctrl;
                                // Twelve Metriso 3000 heading and visibility columns are
                                // registered as invisible before the data and settings are set.
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC008_Esd_Kontrollelement_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC009_MP_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC010_Messwert_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC011_Grenzwerte_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC012_Bestanden_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC013_Kommentar_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC015_Building_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC017_Building_T_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC019_Building_H_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC020_Building_Visible, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC021_Esd_Element_Ueberschrift, true);
                                uc.InvisibleColumns.Add(Utilities.Statics.MDColumn.TT64_Prot_Messwerte_METRISO_3000_CC022_Messart_Ueberschrift, true);
                                uc.SetData(this.ProtokollTemplate.DataDS);
                                uc.SetData(this.ProtokollTemplate.ProtocolParameterList);
                                uc.LoadSettings(this.mySettings);
                            }
                            else if (ctrl.Name == "UC_PA_VDE0100_DeviceReports")
                            {
                                // The device-report tab stays only when the TT31 table exists and
                                // has rows. Otherwise its page is removed and the P0012 parameter
                                // is set to "True".
                                if (this.ProtokollTemplate.DataDS.Tables.Contains(Utilities.Statics.MDTable.TT31_Export_DeviceReports)
                                   && this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT31_Export_DeviceReports].Rows != null
                                   && this.ProtokollTemplate.DataDS.Tables[Utilities.Statics.MDTable.TT31_Export_DeviceReports].Rows.Count > 0)
                                {
                                    UC_PA_VDE0100_DeviceReports uc = (UC_PA_VDE0100_DeviceReports)ctrl;
                                    uc.SetData(this.ProtokollTemplate.DataDS);
                                }
                                else
                                {
                                    this.tabControl_Main.TabPages.Remove(tp);
                                    foreach (ProtokollParameter protocollParameter in this.ProtokollTemplate.ProtocolParameterList)
                                    {
                                        if (protocollParameter.ID == Statics.MDParameter.P0012_Doku_Texte_Hidden)
                                        {
                                            protocollParameter.Value = true.ToString();
                                        }
                                    }
                                }
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift")
                            {
                                UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift uc = (UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift)ctrl;
                                ErdungsanlageDIN18014 erdungsanlage = (ErdungsanlageDIN18014)this.Datas;
                                // Signature data is used only from a single row. DBNull signature
                                // or logo values become empty byte arrays, and RefreshData then
                                // redraws the control.
                                if (erdungsanlage != null && erdungsanlage.Unterschrift.Rows.Count == 1)
                                {
                                    uc.Ort = (String)erdungsanlage.Unterschrift.Rows[0]["Ort"];
                                    uc.Datum = (DateTime)erdungsanlage.Unterschrift.Rows[0]["Datum"];
                                    uc.Unterschrift = erdungsanlage.Unterschrift.Rows[0]["Unterschrift"] == DBNull.Value ? new byte[0] : (byte[])erdungsanlage.Unterschrift.Rows[0]["Unterschrift"];
                                    uc.Firmenlogo = erdungsanlage.Unterschrift.Rows[0]["Firmenlogo"] == DBNull.Value ? new byte[0] : (byte[])erdungsanlage.Unterschrift.Rows[0]["Firmenlogo"];
                                    uc.RefreshData();
                                }
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte")
                            {
                                UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte uc = (UC_PA_BASE_Erdungsanlage_DIN_18014_Messwerte)ctrl;
                                ErdungsanlageDIN18014 erdungsanlage = (ErdungsanlageDIN18014)this.Datas;
                                uc.SetData(erdungsanlage);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Universal_Messwerte")
                            {
                                UC_PA_BASE_Universal_Messwerte uc = (UC_PA_BASE_Universal_Messwerte)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                uc.SetData(p);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_Messen")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_Messen uc = (UC_PA_BASE_Blitzschutz_DIN_62305_Messen)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_MessenII")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_MessenII uc = (UC_PA_BASE_Blitzschutz_DIN_62305_MessenII)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII uc = (UC_PA_BASE_Blitzschutz_DIN_62305_MessenIII)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage uc = (UC_PA_BASE_Blitzschutz_DIN_62305_Gesamt_Erdungswiderstand_der_Anlage)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines uc = (UC_PA_BASE_Blitzschutz_DIN_62305_Allgemeines)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift")
                            {
                                UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift uc = (UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift)ctrl;
                                DataSet_Pruefung_Blitzschutzsystems b = (DataSet_Pruefung_Blitzschutzsystems)this.Datas;
                                uc.SetData(b);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Metriso2000_Universal_Protokollierung")
                            {
                                UC_PA_BASE_Metriso2000_Universal_Protokollierung uc = (UC_PA_BASE_Metriso2000_Universal_Protokollierung)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                uc.SetData(p);
                            }
                            else if (ctrl.Name == "UC_PA_BASE_Metriso2000_Universal_Prüfung")
                            {
                                UC_PA_BASE_Metriso2000_Universal_Prüfung uc = (UC_PA_BASE_Metriso2000_Universal_Prüfung)ctrl;
                                ProfitestUniversal p = (ProfitestUniversal)this.Datas;
                                if (p != null && p.Pruefung.Rows.Count == 1)
                                {
                                    uc.BeginnDerPruefung = (String)p.Pruefung.Rows[0]["Beginn_der_Pruefung"];
                                    uc.GrundDerPruefung = (String)p.Pruefung.Rows[0]["Grund_der_Pruefung"];
                                    uc.DurchgefuehrtNach = (String)p.Pruefung.Rows[0]["Durchgefuehrt_nach"];
                                    uc.VerwendeteMessgeraete = (String)p.Pruefung.Rows[0]["Verwendete_Messgeraete"];
                                    uc.EndeDerPruefung = (String)p.Pruefung.Rows[0]["Ende_der_Pruefung"];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, QuariRo.Protocol.Properties.Resources.ERROR);
            }
        }
#endregion
    }
}
