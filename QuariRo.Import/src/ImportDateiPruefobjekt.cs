/*
 * Lets the user pick a CSV or Excel file, converts it to a DataSet inside a progress dialog, and
 * then, in AnalyzeThreadID, strips an optional header row and renames the columns to localized
 * resource names before closing. The Import object created per click receives
 * myDelegateThreadFinished, and AnalyzeThreadID later reads that same myImport, so a conversion
 * has to have started before that method handles ThreadID.Import_Datei. The column-header flag in
 * mySettings is restored on Load and saved on FormClosing. A second button writes an empty Excel
 * template whose column names come from the same key derivation, so template and import agree.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VALRABEX.OpenSaveFileDialogs;
using Microsoft.Win32;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using CYTETIA.Core;
using log4net;
#endregion

namespace QuariRo.Import
{
    public class ImportDateiPruefobjekt : BaseForm
    {
        #region Member Variables

        /// <summary>
        /// Result of the last import, exposed through DataSet; null until a conversion is handled,
        /// and set back to null when the column count check fails.
        /// </summary>
        private DataSet myDataSet;
        /// <summary>
        /// Built fresh on every import click and read in AnalyzeThreadID, which dereferences it
        /// without a null check when handling ThreadID.Import_Datei.
        /// </summary>
        private Import myImport;

        /// <summary>
        /// Holds the column-header flag; the default instance from Initialize is replaced by the
        /// loaded settings on Load.
        /// </summary>
        private SettingsImportdatei mySettings;

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose only disposes it when something else
        /// has set it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private static readonly ILog log = LogManager.GetLogger(typeof(ImportDateiPruefobjekt));

        #endregion

        #region Properties

        /// <summary>
        /// Read by the caller after the dialog has closed; it may be null or hold a DataSet with no
        /// tables.
        /// </summary>
        public DataSet DataSet { get { return myDataSet; } set { myDataSet = value; } }

        #endregion

        #region Construction and Destruction

        public ImportDateiPruefobjekt()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                InitializeComponent();
                // Runs after InitializeComponent so the fields are reset once the controls exist.
                Initialize();

            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Rethrown so the caller never gets a half-built form.
                throw;
            }
            try
            {
                // Detaches the element host that carries hostedComponent1; a failure here is only
                // logged and construction still succeeds.
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        #endregion

        #region FormEvents

        /// <summary>
        /// ImportDatei_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatei_Load(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Aktuelle Einstellungen => globale Variablen
                mySettings = (SettingsImportdatei)LoadSettings(mySettings);
                // Overrides the designer default of checked with the saved value.
                checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;
                // Layout der Controls setzen
                SetLayoutForControls(this);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// ImportDatei_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Written back before saving so the next Load restores the same choice.
                mySettings.Spaltenüberschriften = checkBox_Spaltenüberschriften.Checked;
                SaveSettings(mySettings);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Shown but not rethrown, so the form still closes when saving fails.
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #endregion

        #region private Functions

        /// <summary>
        /// Initialize
        /// </summary>
        private void Initialize()
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Defaults only; Load replaces this with the stored settings.
                mySettings = new SettingsImportdatei();
                myImport = null;
                myDataSet = null;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// button_Abbrechen_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Close raises FormClosing, which saves the settings.
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// button_Importieren_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Importieren_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // prüfen, ob Excel installiert ist
                RegistryKey retkey;
                // Excel is detected by the presence of an Excel.Application key under
                // HKEY_CLASSES_ROOT; OpenSubKey returns null when it is absent, and the handler
                // stops before any file dialog opens.
                RegistryKey rkey = Registry.ClassesRoot;
                retkey = rkey.OpenSubKey("Excel.Application");

                if (retkey == null)
                {
                    MessageBox.Show(Properties.Resources.MS_OFFICE_IS_NOT_INSTALLED, Properties.Resources.ERROR);
                    return;
                }

                try
                {
                    OpenSaveFileDialog openSaveFileDialog = new OpenSaveFileDialog_Import();
                    if (openSaveFileDialog.OpenFileDialog())
                    {
                        System.IO.FileInfo fileInfo = openSaveFileDialog.FileInfo;

                        // Import-Format ermitteln
                        ImportFormat importFormat = ImportFormat.None;
                        // FileInfo.Extension includes the leading dot and is compared by exact
                        // string equality, so an extension that does not match one of these
                        // constants leaves ImportFormat.None.
                        if (fileInfo.Extension == Extensions.CSV)
                        {
                            importFormat = ImportFormat.CSV;
                        }
                        else if (fileInfo.Extension == Extensions.XLS2003 || fileInfo.Extension == Extensions.XLS2007)
                        {
                            importFormat = ImportFormat.Excel;
                        }

                        // For any other extension nothing happens and no message is shown.
                        if (importFormat != ImportFormat.None)
                        {
                            myImport = new Import(fileInfo.FullName, importFormat, myDelegateThreadFinished);
                            this.ThreadStartImport(fileInfo.FullName, importFormat);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the file dialog or Import construction are only logged here,
                    // without a message box.
                    log.Error(ex);
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// ThreadStartImport
        /// </summary>
        /// <param name="file"></param>
        /// <param name="importFormat"></param>
        private void ThreadStartImport(string file, ImportFormat importFormat)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (myImport != null)
                {
                    // Disabled while converting; this method re-enables it only when the
                    // conversion threw, because on success the form is closed in AnalyzeThreadID.
                    this.Enabled = false;

                    var progDialogSrv = new ProgressDialogService(this);
                    Exception exception = null;

                    // The worker's exception cannot surface directly from the lambda, so it is
                    // stored in the captured local and checked once Execute returns.
                    progDialogSrv.Execute((ct, progress) =>
                    {

                        try
                        {
                            // Funktion starten
                            myImport.ConvertToDataSet(progress);
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                            exception = ex;
                        }

                    },
                    new ProgressDialogOptions
                    {
                        Label = Properties.Resources.IMPORTING_TEST_DEVICES_FROM_EXCEL,
                        WindowTitle = Properties.Resources.INFORMATION
                    }
                );

                    if (exception != null)
                    {
                        this.Enabled = true;
                        // Rethrown into the outer catch so the user sees the message box.
                        throw exception;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        /// <summary>
        /// Handles the completion message: on ThreadID.Import_Datei it reports the Import error or
        /// post-processes DataDS, and for every ID it closes the form and then defers to the base
        /// implementation.
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                if (threadID == ThreadID.Import_Datei)
                {
                    // On error myDataSet is left untouched, so it keeps null or the result of an
                    // earlier import.
                    if (myImport.Error)
                    {
                        ShowErrorMessage(myImport.ErrorMessage);
                    }
                    else
                    {
                        myDataSet = myImport.DataDS;
                        if (myDataSet.Tables.Count > 0)
                        {
                            // With the box checked, the first row is treated as the header and
                            // dropped; a table of 10 rows yields 9 data rows, while an empty table
                            // is left alone.
                            if (myDataSet.Tables[0].Rows.Count > 0 && checkBox_Spaltenüberschriften.Checked)
                            {
                                myDataSet.Tables[0].Rows.RemoveAt(0);
                            }

                            // At least 18 columns are required, one for each name below; with fewer
                            // an error is shown and DataSet is cleared, and the dialog still closes
                            // below.
                            if (myDataSet.Tables[0].Columns.Count >= 18)
                            {
                                // The table gets the same name that the example template uses.
                                myDataSet.Tables[0].TableName = MDTableImport.Import_T007_Datei_Pruefobjekt;

                                FieldInfo[] filedInfos = typeof(MDColumnImport).GetFields(BindingFlags.Static | BindingFlags.Public);
                                int i = 0;
                                // Columns are renamed by position: the i-th public static field
                                // whose name contains IMPORT_T006_DATEI_PRUEFOBJEKT_C names column
                                // i, so the field order from reflection decides which header lands
                                // on which column.
                                filedInfos.ToList().Where(fi => fi.Name.ToUpper().Contains("IMPORT_T006_DATEI_PRUEFOBJEKT_C")).ToList().ForEach(a =>
                                {
                                    string block = (string)a.GetValue(null);
                                    // Key derivation, e.g. "Serial No., Type-A": upper-cased to
                                    // "SERIAL NO., TYPE-A", spaces to underscores, hyphens to
                                    // underscores, dots and commas removed, giving
                                    // "SERIAL_NO_TYPE_A". GetString returns null for a missing
                                    // key, and the column then keeps its original name.
                                    block = Properties.Resources.ResourceManager.GetString(block.ToUpper().Replace(" ", "_").Replace("-", "_").Replace(".", "").Replace(",", "")); 
                                    if (!string.IsNullOrEmpty(block))
                                        myDataSet.Tables[0].Columns[i].ColumnName = block;
                                    // Incremented even when no resource was found, so later fields
                                    // still map to their own positions.
                                    i++;
                                });
                            }
                            else
                            {
                                ShowErrorMessage(Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                                // Cleared so the caller does not receive a table with the wrong
                                // shape.
                                myDataSet = null;
                            }
                        }
                        else
                        {
                            // Here myDataSet already holds the DataSet without tables, not null.
                            ShowErrorMessage(Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                        }
                    }
                }
                // The dialog closes on every thread ID, not only on the conversion message, and
                // also after an error message; callers read DataSet afterwards and may find it
                // null or without tables.
                this.Close();
                // Reached after Close has already been requested.
                return base.AnalyzeThreadID(threadID);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// button_Example_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Example_Click(object sender, EventArgs e)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Captured on the UI thread because the progress worker may run with another
                // culture, and ResourceManager.GetString picks translations by the current UI
                // culture.
                System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                var progDialogSrv = new ProgressDialogService(this);
                progDialogSrv.Execute((ct, progress) =>
                {
                    // Set @culture in the executing thread
                    if (culture != Thread.CurrentThread.CurrentCulture)
                    {
                        // Both cultures are set from the captured CurrentCulture, so the template
                        // headers use the same language as the dialog's own lookups.
                        Thread.CurrentThread.CurrentCulture = culture;
                        Thread.CurrentThread.CurrentUICulture = culture;
                    }

                    ExcelTransfer excelTransfer = new ExcelTransfer();

                    DataSet dataDS = new DataSet();
                    // Same table name that AnalyzeThreadID assigns after an import.
                    DataTable dataDT = new DataTable(MDTableImport.Import_T007_Datei_Pruefobjekt);

                    FieldInfo[] filedInfos = typeof(MDColumnImport).GetFields(BindingFlags.Static | BindingFlags.Public);
                    filedInfos.ToList().Where(fi => fi.Name.ToUpper().Contains("IMPORT_T006_DATEI_PRUEFOBJEKT_C")).ToList().ForEach(a =>
                    {
                        string block = (string)a.GetValue(null);

                        // Identical derivation to AnalyzeThreadID, so the template headers equal
                        // the names an import later assigns.
                        var key = block.ToUpper().Replace(" ", "_").Replace("-", "_").Replace(".", "").Replace(",", "");
                        var value = Properties.Resources.ResourceManager.GetString(key);

                        if (log.IsDebugEnabled && string.IsNullOrEmpty(value))
                        {
                            log.DebugFormat("No Key in Resources for {0}", key);
                        }

                        if (log.IsDebugEnabled) log.DebugFormat("{0}=>{1}", block, value);
                            
                        // Added even when the resource is missing, so column count and order match
                        // the position-based renaming on import.
                        dataDT.Columns.Add(new DataColumn(value));
                    });

                    dataDS.Tables.Add(dataDT);
                    excelTransfer.DataDS = dataDS;

                    // The connection is opened before writing, and the workbook is made visible
                    // only after its content has been written.
                    excelTransfer.InitializeExcelConnection();
                    excelTransfer.ConvertDataSetToFile(progress);
                    excelTransfer.SetVisibility(true);

                },
                new ProgressDialogOptions
                {
                    Label = Properties.Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_TEST_DEVICES,
                    WindowTitle = Properties.Resources.INFORMATION
                }
            );
            }
            catch (Exception ex)
            {
                // Covers failures raised while setting up or running the template export.
                log.Error(ex);
                MessageBox.Show(ex.Message, Properties.Resources.ERROR);
            }
        }

        #endregion

        #region Methos

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: managed components are released only when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDateiPruefobjekt));
            this.hostedComponent1 = new QuariRo.Dialogs.BaseForms.StatusBarWPF();
            this.label_Überschrift = new System.Windows.Forms.Label();
            this.checkBox_Spaltenüberschriften = new System.Windows.Forms.CheckBox();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Importieren = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Spalte_20 = new System.Windows.Forms.Label();
            this.label_Spalte_19 = new System.Windows.Forms.Label();
            this.label_Spalte_01 = new System.Windows.Forms.Label();
            this.label_Spalte_02 = new System.Windows.Forms.Label();
            this.label_Spalte_04 = new System.Windows.Forms.Label();
            this.label_Spalte_03 = new System.Windows.Forms.Label();
            this.label_Spalte_06 = new System.Windows.Forms.Label();
            this.label_Spalte_05 = new System.Windows.Forms.Label();
            this.label_Spalte_11 = new System.Windows.Forms.Label();
            this.label_Spalte_10 = new System.Windows.Forms.Label();
            this.label_Spalte_08 = new System.Windows.Forms.Label();
            this.label_Spalte_07 = new System.Windows.Forms.Label();
            this.label_Spalte_13 = new System.Windows.Forms.Label();
            this.label_Spalte_14 = new System.Windows.Forms.Label();
            this.label_Spalte_15 = new System.Windows.Forms.Label();
            this.label_Spalte_16 = new System.Windows.Forms.Label();
            this.label_Spalte_17 = new System.Windows.Forms.Label();
            this.label_Spalte_18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Example = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList_Quickinfo
            // 
            this.imageList_Quickinfo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Quickinfo.ImageStream")));
            this.imageList_Quickinfo.Images.SetKeyName(0, "connect.png");
            this.imageList_Quickinfo.Images.SetKeyName(1, "disconnect.png");
            // 
            // imageList_Message
            // 
            this.imageList_Message.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Message.ImageStream")));
            this.imageList_Message.Images.SetKeyName(0, "tick.png");
            this.imageList_Message.Images.SetKeyName(1, "cross.png");
            // 
            // elementHost1
            // 
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Child = this.hostedComponent1;
            // 
            // label_Überschrift
            // 
            resources.ApplyResources(this.label_Überschrift, "label_Überschrift");
            this.label_Überschrift.Name = "label_Überschrift";
            // 
            // checkBox_Spaltenüberschriften
            // 
            this.checkBox_Spaltenüberschriften.Checked = true;
            this.checkBox_Spaltenüberschriften.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkBox_Spaltenüberschriften, "checkBox_Spaltenüberschriften");
            this.checkBox_Spaltenüberschriften.Name = "checkBox_Spaltenüberschriften";
            this.checkBox_Spaltenüberschriften.UseVisualStyleBackColor = true;
            // 
            // button_Abbrechen
            // 
            this.button_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Abbrechen, "button_Abbrechen");
            this.button_Abbrechen.Name = "button_Abbrechen";
            this.button_Abbrechen.UseVisualStyleBackColor = true;
            this.button_Abbrechen.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // button_Importieren
            // 
            resources.ApplyResources(this.button_Importieren, "button_Importieren");
            this.button_Importieren.Name = "button_Importieren";
            this.button_Importieren.UseVisualStyleBackColor = true;
            this.button_Importieren.Click += new System.EventHandler(this.button_Importieren_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_20, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_19, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_01, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_02, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_04, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_03, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_06, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_05, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_11, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_10, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_08, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_07, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_13, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_14, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_15, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_16, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_17, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_18, 1, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label_Spalte_20
            // 
            resources.ApplyResources(this.label_Spalte_20, "label_Spalte_20");
            this.label_Spalte_20.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_20.Name = "label_Spalte_20";
            // 
            // label_Spalte_19
            // 
            resources.ApplyResources(this.label_Spalte_19, "label_Spalte_19");
            this.label_Spalte_19.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_19.Name = "label_Spalte_19";
            // 
            // label_Spalte_01
            // 
            resources.ApplyResources(this.label_Spalte_01, "label_Spalte_01");
            this.label_Spalte_01.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_01.Name = "label_Spalte_01";
            // 
            // label_Spalte_02
            // 
            resources.ApplyResources(this.label_Spalte_02, "label_Spalte_02");
            this.label_Spalte_02.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_02.Name = "label_Spalte_02";
            // 
            // label_Spalte_04
            // 
            resources.ApplyResources(this.label_Spalte_04, "label_Spalte_04");
            this.label_Spalte_04.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_04.Name = "label_Spalte_04";
            // 
            // label_Spalte_03
            // 
            resources.ApplyResources(this.label_Spalte_03, "label_Spalte_03");
            this.label_Spalte_03.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_03.Name = "label_Spalte_03";
            // 
            // label_Spalte_06
            // 
            resources.ApplyResources(this.label_Spalte_06, "label_Spalte_06");
            this.label_Spalte_06.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_06.Name = "label_Spalte_06";
            // 
            // label_Spalte_05
            // 
            resources.ApplyResources(this.label_Spalte_05, "label_Spalte_05");
            this.label_Spalte_05.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_05.Name = "label_Spalte_05";
            // 
            // label_Spalte_11
            // 
            resources.ApplyResources(this.label_Spalte_11, "label_Spalte_11");
            this.label_Spalte_11.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_11.Name = "label_Spalte_11";
            // 
            // label_Spalte_10
            // 
            resources.ApplyResources(this.label_Spalte_10, "label_Spalte_10");
            this.label_Spalte_10.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_10.Name = "label_Spalte_10";
            // 
            // label_Spalte_08
            // 
            resources.ApplyResources(this.label_Spalte_08, "label_Spalte_08");
            this.label_Spalte_08.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_08.Name = "label_Spalte_08";
            // 
            // label_Spalte_07
            // 
            resources.ApplyResources(this.label_Spalte_07, "label_Spalte_07");
            this.label_Spalte_07.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_07.Name = "label_Spalte_07";
            // 
            // label_Spalte_13
            // 
            resources.ApplyResources(this.label_Spalte_13, "label_Spalte_13");
            this.label_Spalte_13.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_13.Name = "label_Spalte_13";
            // 
            // label_Spalte_14
            // 
            resources.ApplyResources(this.label_Spalte_14, "label_Spalte_14");
            this.label_Spalte_14.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_14.Name = "label_Spalte_14";
            // 
            // label_Spalte_15
            // 
            resources.ApplyResources(this.label_Spalte_15, "label_Spalte_15");
            this.label_Spalte_15.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_15.Name = "label_Spalte_15";
            // 
            // label_Spalte_16
            // 
            resources.ApplyResources(this.label_Spalte_16, "label_Spalte_16");
            this.label_Spalte_16.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_16.Name = "label_Spalte_16";
            // 
            // label_Spalte_17
            // 
            resources.ApplyResources(this.label_Spalte_17, "label_Spalte_17");
            this.label_Spalte_17.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_17.Name = "label_Spalte_17";
            // 
            // label_Spalte_18
            // 
            resources.ApplyResources(this.label_Spalte_18, "label_Spalte_18");
            this.label_Spalte_18.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_18.Name = "label_Spalte_18";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_Example
            // 
            resources.ApplyResources(this.button_Example, "button_Example");
            this.button_Example.Name = "button_Example";
            this.button_Example.UseVisualStyleBackColor = true;
            this.button_Example.Click += new System.EventHandler(this.button_Example_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_Importieren_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Abbrechen_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ImportDateiPruefobjekt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Abbrechen;
            this.ControlBox = false;
            this.Controls.Add(this.button_Example);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label_Überschrift);
            this.Controls.Add(this.button_Importieren);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.checkBox_Spaltenüberschriften);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImportDateiPruefobjekt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDatei_FormClosing);
            this.Load += new System.EventHandler(this.ImportDatei_Load);
            this.Controls.SetChildIndex(this.elementHost1, 0);
            this.Controls.SetChildIndex(this.checkBox_Spaltenüberschriften, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.button_Importieren, 0);
            this.Controls.SetChildIndex(this.label_Überschrift, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button_Example, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Form Designer Kontrols

        /// <summary>
        /// Column legend labels placed in tableLayoutPanel1 by InitializeComponent; their text and
        /// layout come from the form's resources.
        /// </summary>
        private System.Windows.Forms.Label label_Spalte_20;
        private System.Windows.Forms.Label label_Spalte_19;
        private System.Windows.Forms.Label label_Spalte_01;
        private System.Windows.Forms.Label label_Spalte_02;
        private System.Windows.Forms.Label label_Spalte_04;
        private System.Windows.Forms.Label label_Spalte_03;
        private System.Windows.Forms.Label label_Spalte_06;
        private System.Windows.Forms.Label label_Spalte_05;
        private System.Windows.Forms.Label label_Spalte_11;
        private System.Windows.Forms.Label label_Spalte_10;
        private System.Windows.Forms.Label label_Spalte_08;
        private System.Windows.Forms.Label label_Spalte_07;
        private System.Windows.Forms.Label label_Spalte_13;
        private System.Windows.Forms.Label label_Spalte_14;
        private System.Windows.Forms.Label label_Spalte_15;
        private System.Windows.Forms.Label label_Spalte_16;
        private System.Windows.Forms.Label label_Spalte_17;
        private System.Windows.Forms.Label label_Spalte_18;

        private System.Windows.Forms.Label label_Überschrift;
        /// <summary>
        /// The checkbox that code reads: it decides header-row removal and is persisted through
        /// mySettings.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Spaltenüberschriften;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Importieren;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Example;
        /// <summary>
        /// Wired to the same handlers as button_Importieren and button_Abbrechen, so they import
        /// and close in the same way.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox1;

        /// <summary>
        /// Set as elementHost1's child in InitializeComponent; the constructor then removes that
        /// host from its parent.
        /// </summary>
        protected internal StatusBarWPF hostedComponent1;

        #endregion
    }
}
