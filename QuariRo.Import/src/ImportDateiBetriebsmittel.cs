/*
 * Shows a dialog that imports a CSV or Excel file of electrical-equipment rows into a DataSet that
 * callers read through the DataSet property once the dialog has closed. An Import click checks the
 * registry for Excel, lets the user pick a file, maps its extension to an ImportFormat, and builds
 * an Import object that ThreadStartImport runs inside a progress dialog. When AnalyzeThreadID
 * receives Import_Datei, it reads the Import object's error flag or result, optionally drops the
 * header row, requires at least 26 columns, renames them by position and closes the form. The
 * Example button writes an empty Excel template with the same 26 columns in the same order, and
 * the header checkbox state is loaded on Load and saved on FormClosing.
 */
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using VALRABEX.OpenSaveFileDialogs;
using CYTETIA.Core;
using QuariRo.Import.Properties;
using QuariRo.Contracts.Enums;
using Statics = QuariRo.Utilities.Statics;
using log4net;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace QuariRo.Import
{
    /// <summary>
    /// A fixed dialog with no control box, so the user can leave it only through the cancel button
    /// or by letting an import finish and close it.
    /// </summary>
    public class ImportDateiBetriebsmittel : QuariRo.Dialogs.BaseForms.BaseForm
    {
        /// <summary>
        /// One logger is shared by every instance, and each catch block in this class writes to it.
        /// </summary>
        private static readonly log4net.ILog log = LogManager.GetLogger(typeof(ImportDateiBetriebsmittel));

        /// <summary>
        /// Stays null from Initialize until an import delivers a table, and is set back to null
        /// when the column check fails.
        /// </summary>
        private System.Data.DataSet myDataSet;
        private Thread myImportThread;
        /// <summary>
        /// Replaced on every accepted Import click; AnalyzeThreadID reads Error, ErrorMessage and
        /// DataDS from it, so it must be set before Import_Datei is reported.
        /// </summary>
        private Import myImport;
        /// <summary>
        /// Holds the persisted header-checkbox flag; it is replaced in Load by the result of
        /// LoadSettings, cast with as, so that result must be a SettingsImportdatei for the later
        /// reads to work.
        /// </summary>
        private SettingsImportdatei mySettings;

        /// <summary>
        /// Read by the caller after the dialog closes; the value is null unless AnalyzeThreadID
        /// accepted a table or the no-table case left an empty DataSet in place.
        /// </summary>
        public DataSet DataSet { get => myDataSet; set => myDataSet = value; }

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before Initialize and the
        /// element-host removal touch the form.
        /// </summary>
        public ImportDateiBetriebsmittel()
        {
            InitializeComponent();

            Initialize();

            try
            {
                // The designer-hosted element host is removed from its parent at construction; a
                // failure here is logged and does not stop the dialog opening.
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void ImportDatei_Load(object sender, EventArgs e)
        {
            // Settings are loaded in Load and saved in FormClosing, so the header checkbox keeps
            // its last state between uses; the designer default of checked applies only when
            // nothing has been saved.
            mySettings = LoadSettings(mySettings) as SettingsImportdatei;

            checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;

            SetLayoutForControls(this);
        }

        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checkbox is copied back into the settings object before saving, because the
            // settings object is not bound to the control.
            mySettings.Spaltenüberschriften = checkBox_Spaltenüberschriften.Checked;

            SaveSettings(mySettings);
        }

        /// <summary>
        /// Puts the three state fields into their starting state; in this class it is called only
        /// from the constructor.
        /// </summary>
        private void Initialize()
        {
            // A fresh instance is what LoadSettings receives, so it must not be null when Load
            // runs.
            mySettings = new SettingsImportdatei();

            myImport = null;
            myDataSet = null;
        }

        /// <summary>
        /// Closing here leaves myDataSet at null, so a caller sees no result, while FormClosing
        /// still saves the checkbox state.
        /// </summary>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// Runs the whole import start: the Excel check, the file choice, the format mapping, and
        /// then ThreadStartImport, with each stage guarded by its own try block.
        /// </summary>
        private void button_Importieren_Click(object sender, EventArgs e)
        {
            try
            {
                _ = string.Empty;

                // Excel being registered is checked before either import format, so CSV import is
                // also refused when it is absent. Registry errors are only logged, and the import
                // continues.
                RegistryKey rk = Registry.ClassesRoot;
                // OpenSubKey returns null when the key is missing, which is the case treated as
                // Excel not being installed.
                RegistryKey rkEmpty = rk.OpenSubKey("Excel.Application");
                if (rkEmpty == null)
                {
                    MessageBox.Show(QuariRo.Import.Properties.Resources.MS_OFFICE_IS_NOT_INSTALLED, QuariRo.Import.Properties.Resources.ERROR);

                    return;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            try
            {
                // The chosen file is used only when OpenFileDialog returns true; a cancelled
                // dialog simply ends the click.
                OpenSaveFileDialog myDatei = new OpenSaveFileDialog_Import();

                if (myDatei.OpenFileDialog())
                {
                    System.IO.FileInfo fi = myDatei.FileInfo;

                    // None serves as the marker for an unsupported file; for example, a file
                    // ending in .txt keeps None and skips the import block below.
                    ImportFormat importFormat = ImportFormat.None;
                    // Extensions are compared case-sensitively, so a file whose extension differs
                    // only in case maps to UnknownFormat and is silently ignored.
                    if (fi.Extension == Statics.Extensions.CSV)
                    {
                        importFormat = ImportFormat.CSV;
                    }
                    else if (fi.Extension == Statics.Extensions.XLS2003 || fi.Extension == Statics.Extensions.XLS2007)
                    {
                        importFormat = ImportFormat.Excel;
                    }

                    // Unknown formats do nothing and show no message.
                    if (importFormat != ImportFormat.None)
                    {
                        // The Import object is built with the finish delegate before
                        // ThreadStartImport runs, because that method does nothing when myImport
                        // is null.
                        myImport = new Import(fi.FullName, importFormat, myDelegateThreadFinished);
                        ThreadStartImport(fi.FullName, importFormat);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }



        /// <summary>
        /// Disables the form, runs ConvertToDataSet through the progress service, and re-enables
        /// the form and rethrows only if the worker stored an exception.
        /// </summary>
        private void ThreadStartImport(String file, ImportFormat importFormat)
        {
            try
            {
                if (myImport != null)
                {
                    // Disabling the form blocks a second Import click while the worker is running.
                    Enabled = false;

                    // The progress service is created with this form as its owner on every call,
                    // so no service instance outlives one import.
                    CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.IProgressDialogService svc = new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService(this);

                    // The lambda captures this local, which is how a failure inside the worker
                    // reaches the code after Execute; the check can see the exception only if
                    // Execute returns after the work has run.
                    Exception ex = null;

                    svc.Execute((CancellationToken ct, IProgress<Contracts.Progress.IProgressInfo> progress) =>
                    {
                        try
                        {
                            // Runs inside the progress dialog's worker; completion is reported
                            // back through the delegate passed to the Import constructor, not
                            // through this call returning.
                            myImport.ConvertToDataSet(progress);
                        }
                        catch (Exception exc)
                        {
                            // An exception logged here is logged a second time by the outer catch
                            // once it has been rethrown.
                            log.Error(exc);
                            ex = exc;
                        }
                    }, new ProgressDialogOptions { Label = QuariRo.Import.Properties.Resources.IMPORTING_ELECTRICAL_EQUIPMENTS_FROM_EXCEL, WindowTitle = QuariRo.Import.Properties.Resources.INFORMATION });

                    // The worker exception is captured in a local and rethrown here because an
                    // exception inside the lambda would otherwise be swallowed by its own catch;
                    // the outer catch below only logs it.
                    if (ex != null)
                    {
                        // The form is re-enabled only on failure; on success it stays disabled
                        // until AnalyzeThreadID closes it.
                        Enabled = true;

                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Called with the thread ID reported when the import finishes; every other ID only goes to
        /// the base class, while Ende_Import_File reads the result from myImport, which must
        /// therefore be set before the thread ends.
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            // Any other ID skips this block but still reaches Close below, so the dialog closes
            // whatever ID arrives.
            if(threadID == ThreadID.Import_Datei)
            {
                // On error the message is shown and myDataSet keeps its value from Initialize, so
                // the caller receives null.
                if (myImport.Error)
                {
                    ShowErrorMessage(myImport.ErrorMessage);
                }
                else
                {
                    // myDataSet is assigned before validation and is cleared again when the
                    // column check rejects the table.
                    myDataSet = myImport.DataDS;

                    // Tables[0] is the only table used; any further tables the import produces are
                    // kept but never renamed or checked.
                    if (myDataSet.Tables.Count > 0)
                    {
                        // The row check keeps RemoveAt(0) from running on an empty table; for
                        // example, a file with zero rows and the box ticked passes through
                        // unchanged.
                        if (myDataSet.Tables[0].Rows.Count > 0)
                        {
                            if (checkBox_Spaltenüberschriften.Checked)
                            {
                                // Row 0 is dropped only when the header checkbox is ticked; if the
                                // user unticks it for a file that does have a header, the header
                                // text is imported as a data record.
                                myDataSet.Tables[0].Rows.RemoveAt(0);
                            }
                        }

                        // The column count is checked only after the optional header row is
                        // removed, so an empty or header-only file with 26 columns still passes;
                        // only files with fewer than 26 columns are rejected. Extra columns beyond
                        // index 25 are kept under their default names.
                        if (myDataSet.Tables[0].Columns.Count >= 26)
                        {
                            // The table name is set only when the column check passes; on failure
                            // the whole DataSet is dropped instead.
                            myDataSet.Tables[0].TableName = Statics.MDTableImport.Import_T002_Datei_Betriebsmittel;
                            // Columns are named purely by position, so the file layout must match
                            // this order exactly; it must also stay in step with the column order
                            // in button_Example_Click, or generated example files will no longer
                            // round-trip.
                            myDataSet.Tables[0].Columns[0].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
                            myDataSet.Tables[0].Columns[1].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
                            myDataSet.Tables[0].Columns[2].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
                            myDataSet.Tables[0].Columns[3].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
                            myDataSet.Tables[0].Columns[4].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID;
                            myDataSet.Tables[0].Columns[5].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez;
                            myDataSet.Tables[0].Columns[6].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID;
                            myDataSet.Tables[0].Columns[7].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez;
                            myDataSet.Tables[0].Columns[8].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char;
                            myDataSet.Tables[0].Columns[9].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type;
                            myDataSet.Tables[0].Columns[10].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN;
                            myDataSet.Tables[0].Columns[11].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN;
                            myDataSet.Tables[0].Columns[12].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID;
                            myDataSet.Tables[0].Columns[13].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez;
                            myDataSet.Tables[0].Columns[14].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart;
                            myDataSet.Tables[0].Columns[15].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz;
                            myDataSet.Tables[0].Columns[16].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt;
                            myDataSet.Tables[0].Columns[17].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char;
                            myDataSet.Tables[0].Columns[18].ColumnName = Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN;
                            myDataSet.Tables[0].Columns[19].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C019_BM_ID;
                            myDataSet.Tables[0].Columns[20].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C020_BM_Bez;
                            myDataSet.Tables[0].Columns[21].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C021_BM_Art;
                            myDataSet.Tables[0].Columns[22].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C022_BM_Leiterart;
                            myDataSet.Tables[0].Columns[23].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C023_BM_Leiteranz;
                            myDataSet.Tables[0].Columns[24].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C024_BM_Querschnitt;
                            myDataSet.Tables[0].Columns[25].ColumnName = Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C025_BM_Standort;
                        }
                        else
                        {
                            ShowErrorMessage(QuariRo.Import.Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                            // Clearing the reference tells the caller the import failed, since
                            // Close runs next in either case.
                            myDataSet = null;
                        }
                    }
                    else
                    {
                        // Unlike the column failure, myDataSet is not cleared here, so the caller
                        // receives a DataSet that has no tables.
                        ShowErrorMessage(QuariRo.Import.Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                    }
                }
            }

            // The dialog closes on every path, including errors, so callers read DataSet
            // afterwards; it is still null when the import failed or the column check did not
            // pass.
            Close();

            // The method returns whatever the base class returns for this ID; it adds no return
            // value of its own.
            return base.AnalyzeThreadID(threadID);
        }

        /// <summary>
        /// Builds an empty table with the 26 import columns and opens it in Excel as a template; no
        /// rows are written.
        /// </summary>
        private void button_Example_Click(object sender, EventArgs e)
        {
            // This click runs no Excel registry check and does not disable the form, unlike the
            // import path.
            CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.IProgressDialogService svc = new CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog.ProgressDialogService(this);

            svc.Execute((CancellationToken ct, IProgress<Contracts.Progress.IProgressInfo> progress) =>
            {
                // A new ExcelTransfer is created for each click, so nothing carries over from one
                // template to the next.
                ExcelTransfer excelTransfer = new ExcelTransfer();

                // The folder is derived from the startup path, though myFilePath and myFile are
                // not passed to ExcelTransfer here.
                string myFilePath = Application.StartupPath + Statics.RelativeDirectories.Examples;

                string myFile = string.Empty;
                
                System.Data.DataSet myExampleDS = new System.Data.DataSet();
                // The table is named from a localized resource string, so the template sheet name
                // follows the UI language.
                DataTable myTabelleBeispiele = new DataTable(QuariRo.Import.Properties.Resources.ELECTRICAL_EQUIPMENT);

                // The order of these columns defines the file layout users fill in, and must match
                // the positional renaming in AnalyzeThreadID one for one.
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C019_BM_ID));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C020_BM_Bez));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C021_BM_Art));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C022_BM_Leiterart));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C023_BM_Leiteranz));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C024_BM_Querschnitt));
                myTabelleBeispiele.Columns.Add(new DataColumn(Statics.MDColumnImport.Import_T002_Datei_Betriebsmittel_C025_BM_Standort));
                // The DataSet holds exactly one table with 26 columns and no rows.
                myExampleDS.Tables.Add(myTabelleBeispiele);

                excelTransfer.DataDS = myExampleDS;
                
                // The connection must be initialized before ConvertDataSetToFile writes the
                // DataSet out.
                excelTransfer.InitializeExcelConnection();
                excelTransfer.ConvertDataSetToFile(progress);    
                // Excel is made visible only after the file has been written, so the user sees the
                // finished template.
                excelTransfer.SetVisibility(true);

            }, new ProgressDialogOptions { Label = QuariRo.Import.Properties.Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_ELECTRICAL_EQUIPMENTS, WindowTitle = QuariRo.Import.Properties.Resources.INFORMATION });

        }

        /// <summary>
        /// Standard form disposal: the designer container is disposed only on an explicit Dispose
        /// and only when it exists, and the base form always disposes itself afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: text, sizes and positions come from the localized resources
        /// through ApplyResources, and this method also wires Load, FormClosing and the three click
        /// handlers, so renaming a handler means updating it here. The twenty-six column labels sit
        /// in a two-column table, 12 on the left and 14 on the right, and the header checkbox
        /// starts checked until saved settings override it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportDateiBetriebsmittel));
            this.label_Überschrift = new System.Windows.Forms.Label();
            this.label_Spalte_02 = new System.Windows.Forms.Label();
            this.label_Spalte_01 = new System.Windows.Forms.Label();
            this.checkBox_Spaltenüberschriften = new System.Windows.Forms.CheckBox();
            this.button_Abbrechen = new System.Windows.Forms.Button();
            this.button_Importieren = new System.Windows.Forms.Button();
            this.label_Spalte_03 = new System.Windows.Forms.Label();
            this.label_Spalte_04 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Spalte_06 = new System.Windows.Forms.Label();
            this.label_Spalte_05 = new System.Windows.Forms.Label();
            this.label_Spalte_12 = new System.Windows.Forms.Label();
            this.label_Spalte_11 = new System.Windows.Forms.Label();
            this.label_Spalte_10 = new System.Windows.Forms.Label();
            this.label_Spalte_09 = new System.Windows.Forms.Label();
            this.label_Spalte_08 = new System.Windows.Forms.Label();
            this.label_Spalte_07 = new System.Windows.Forms.Label();
            this.label_Spalte_13 = new System.Windows.Forms.Label();
            this.label_Spalte_14 = new System.Windows.Forms.Label();
            this.label_Spalte_15 = new System.Windows.Forms.Label();
            this.label_Spalte_16 = new System.Windows.Forms.Label();
            this.label_Spalte_17 = new System.Windows.Forms.Label();
            this.label_Spalte_18 = new System.Windows.Forms.Label();
            this.label_Spalte_19 = new System.Windows.Forms.Label();
            this.label_Spalte_20 = new System.Windows.Forms.Label();
            this.label_Spalte_21 = new System.Windows.Forms.Label();
            this.label_Spalte_23 = new System.Windows.Forms.Label();
            this.label_Spalte_24 = new System.Windows.Forms.Label();
            this.label_Spalte_22 = new System.Windows.Forms.Label();
            this.label_Spalte_25 = new System.Windows.Forms.Label();
            this.label_Spalte_26 = new System.Windows.Forms.Label();
            this.button_Example = new System.Windows.Forms.Button();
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
            // label_Überschrift
            // 
            resources.ApplyResources(this.label_Überschrift, "label_Überschrift");
            this.label_Überschrift.Name = "label_Überschrift";
            // 
            // label_Spalte_02
            // 
            resources.ApplyResources(this.label_Spalte_02, "label_Spalte_02");
            this.label_Spalte_02.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_02.Name = "label_Spalte_02";
            // 
            // label_Spalte_01
            // 
            resources.ApplyResources(this.label_Spalte_01, "label_Spalte_01");
            this.label_Spalte_01.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_01.Name = "label_Spalte_01";
            // 
            // checkBox_Spaltenüberschriften
            // 
            resources.ApplyResources(this.checkBox_Spaltenüberschriften, "checkBox_Spaltenüberschriften");
            this.checkBox_Spaltenüberschriften.Checked = true;
            this.checkBox_Spaltenüberschriften.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Spaltenüberschriften.Name = "checkBox_Spaltenüberschriften";
            this.checkBox_Spaltenüberschriften.UseVisualStyleBackColor = true;
            // 
            // button_Abbrechen
            // 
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
            // label_Spalte_03
            // 
            resources.ApplyResources(this.label_Spalte_03, "label_Spalte_03");
            this.label_Spalte_03.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_03.Name = "label_Spalte_03";
            // 
            // label_Spalte_04
            // 
            resources.ApplyResources(this.label_Spalte_04, "label_Spalte_04");
            this.label_Spalte_04.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_04.Name = "label_Spalte_04";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_01, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_02, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_04, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_03, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_06, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_05, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_12, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_11, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_10, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_09, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_08, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_07, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_13, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_14, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_15, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_16, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_17, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_18, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_19, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_20, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_21, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_23, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_24, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_22, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_25, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.label_Spalte_26, 1, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // label_Spalte_12
            // 
            resources.ApplyResources(this.label_Spalte_12, "label_Spalte_12");
            this.label_Spalte_12.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_12.Name = "label_Spalte_12";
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
            // label_Spalte_09
            // 
            resources.ApplyResources(this.label_Spalte_09, "label_Spalte_09");
            this.label_Spalte_09.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_09.Name = "label_Spalte_09";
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
            // label_Spalte_19
            // 
            resources.ApplyResources(this.label_Spalte_19, "label_Spalte_19");
            this.label_Spalte_19.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_19.Name = "label_Spalte_19";
            // 
            // label_Spalte_20
            // 
            resources.ApplyResources(this.label_Spalte_20, "label_Spalte_20");
            this.label_Spalte_20.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_20.Name = "label_Spalte_20";
            // 
            // label_Spalte_21
            // 
            resources.ApplyResources(this.label_Spalte_21, "label_Spalte_21");
            this.label_Spalte_21.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_21.Name = "label_Spalte_21";
            // 
            // label_Spalte_23
            // 
            resources.ApplyResources(this.label_Spalte_23, "label_Spalte_23");
            this.label_Spalte_23.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_23.Name = "label_Spalte_23";
            // 
            // label_Spalte_24
            // 
            resources.ApplyResources(this.label_Spalte_24, "label_Spalte_24");
            this.label_Spalte_24.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_24.Name = "label_Spalte_24";
            // 
            // label_Spalte_22
            // 
            resources.ApplyResources(this.label_Spalte_22, "label_Spalte_22");
            this.label_Spalte_22.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_22.Name = "label_Spalte_22";
            // 
            // label_Spalte_25
            // 
            resources.ApplyResources(this.label_Spalte_25, "label_Spalte_25");
            this.label_Spalte_25.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_25.Name = "label_Spalte_25";
            // 
            // label_Spalte_26
            // 
            resources.ApplyResources(this.label_Spalte_26, "label_Spalte_26");
            this.label_Spalte_26.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label_Spalte_26.Name = "label_Spalte_26";
            // 
            // button_Example
            // 
            resources.ApplyResources(this.button_Example, "button_Example");
            this.button_Example.Name = "button_Example";
            this.button_Example.UseVisualStyleBackColor = true;
            this.button_Example.Click += new System.EventHandler(this.button_Example_Click);
            // 
            // ImportDateiBetriebsmittel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.button_Example);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.button_Importieren);
            this.Controls.Add(this.button_Abbrechen);
            this.Controls.Add(this.label_Überschrift);
            this.Controls.Add(this.checkBox_Spaltenüberschriften);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ImportDateiBetriebsmittel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportDatei_FormClosing);
            this.Load += new System.EventHandler(this.ImportDatei_Load);
            this.Controls.SetChildIndex(this.checkBox_Spaltenüberschriften, 0);
            this.Controls.SetChildIndex(this.label_Überschrift, 0);
            this.Controls.SetChildIndex(this.button_Abbrechen, 0);
            this.Controls.SetChildIndex(this.button_Importieren, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.button_Example, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The designer container that Dispose releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Überschrift;
        private System.Windows.Forms.Label label_Spalte_02;
        private System.Windows.Forms.Label label_Spalte_01;
        /// <summary>
        /// Read in three places: when AnalyzeThreadID decides whether to drop row 0, on Load from
        /// the settings, and on FormClosing back into the settings.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Spaltenüberschriften;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Importieren;
        private System.Windows.Forms.Label label_Spalte_03;
        private System.Windows.Forms.Label label_Spalte_04;
        /// <summary>
        /// Holds the twenty-six column labels; their grid cells are set in InitializeComponent, not
        /// by their names.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_Spalte_09;
        private System.Windows.Forms.Label label_Spalte_10;
        private System.Windows.Forms.Label label_Spalte_06;
        private System.Windows.Forms.Label label_Spalte_05;
        private System.Windows.Forms.Label label_Spalte_07;
        private System.Windows.Forms.Label label_Spalte_08;
        private System.Windows.Forms.Label label_Spalte_12;
        private System.Windows.Forms.Label label_Spalte_11;
        private System.Windows.Forms.Label label_Spalte_13;
        private System.Windows.Forms.Label label_Spalte_14;
        private System.Windows.Forms.Label label_Spalte_15;
        private System.Windows.Forms.Label label_Spalte_16;
        private System.Windows.Forms.Label label_Spalte_17;
        private System.Windows.Forms.Label label_Spalte_18;
        private System.Windows.Forms.Label label_Spalte_19;
        private System.Windows.Forms.Button button_Example;
        private System.Windows.Forms.Label label_Spalte_20;
        private System.Windows.Forms.Label label_Spalte_21;
        private System.Windows.Forms.Label label_Spalte_23;
        private System.Windows.Forms.Label label_Spalte_24;
        private System.Windows.Forms.Label label_Spalte_22;
        private System.Windows.Forms.Label label_Spalte_25;
        private System.Windows.Forms.Label label_Spalte_26;
    }
}
