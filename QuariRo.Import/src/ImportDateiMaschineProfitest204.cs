/*
 * Lets the user pick a CSV or Excel file of machine data, reads it into a DataSet while a progress
 * dialog is shown, then renames the first table and its first 13 columns to the import schema
 * names and exposes the result through DataSet. button_Importieren_Click creates the Import
 * instance, and AnalyzeThreadID later reads Error, ErrorMessage and DataDS from that same instance
 * when it receives ThreadID.Import_Datei. The column-header checkbox is restored from saved
 * settings on load and saved again on every close; when it is checked, the first data row is
 * dropped. button_Example_Click writes an empty table with the same 13 column names to Excel, in
 * the order the import maps them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Import.Properties;
using QuariRo.Transfer;
using QuariRo.Utilities.Statics;
using Microsoft.Win32;

namespace QuariRo.Import
{
    /// <summary>
    /// Import Maschinen ProfiTest204
    /// </summary>
    public partial class ImportDateiMaschineProfitest204 : BaseForm
    {
        /// <summary>
        /// DataSet
        /// </summary>
        private DataSet myDataSet = null;
        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet DataSet
        {
            // Null before any import and after a failed column-count check; after an import that
            // returned no tables it holds that table-less DataSet rather than null.
            get { return myDataSet; }
            set { myDataSet = value; }
        }
        /// <summary>
        /// ImportThreadVariable
        /// </summary>
        private Thread myImportThread = null;
        /// <summary>
        /// MyImport
        /// </summary>
        private Import myImport = null;

        /// <summary>
        /// MySettings
        /// </summary>
        private SettingsImportdatei mySettings = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ImportDateiMaschineProfitest204()
        {
            InitializeComponent();
            // Runs after InitializeComponent and gives mySettings a default object, so that
            // ImportDatei_Load has an instance to pass to LoadSettings.
            Initialize();

            try
            {
                // If elementHost1 has no parent, the NullReferenceException lands in the catch and
                // is only logged, so construction still completes.
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception exc)
            {
                log.Error(exc);
            }
        }

        /// <summary>
        /// ImportDatei_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatei_Load(object sender, EventArgs e)
        {
            // The cast assumes LoadSettings hands back a SettingsImportdatei; the default made in
            // Initialize is what it receives.
            mySettings = (SettingsImportdatei)LoadSettings(mySettings);
            checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;
            SetLayoutForControls(this);
        }
        
        /// <summary>
        /// ImportDatei_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether from cancel, a finished import or a failed one, so the
            // next opening starts with the same checkbox choice.
            mySettings.Spaltenüberschriften = checkBox_Spaltenüberschriften.Checked;
            SaveSettings(mySettings);
        }

        /// <summary>
        /// Init
        /// </summary>
        private void Initialize()
        {
            // Resets the import state; DataSet reads null until an import succeeds.
            mySettings = new SettingsImportdatei();
            myImport = null;
            myDataSet = null;
        }

        /// <summary>
        /// button_Abbrechen_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Closing leaves DataSet untouched and still triggers ImportDatei_FormClosing, which
            // saves the checkbox state.
            this.Close();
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
                // Pfad
                string filePath = string.Empty;
                // Registry schlüssel benutzen
                RegistryKey LocalMachine_subkey = Registry.ClassesRoot;
                // Uses the Excel.Application key under HKEY_CLASSES_ROOT as the check for Excel;
                // if the key is missing, the method returns before the file dialog opens, even for
                // a CSV file.
                RegistryKey registryKey = LocalMachine_subkey.OpenSubKey("Excel.Application");
                if (registryKey == null)
                {
                    MessageBox.Show(Resources.MS_OFFICE_IS_NOT_INSTALLED, Resources.ERROR);
                    return;
                }
            }
            catch (Exception exc)
            {
                // A failure while reading the registry is only logged, so the file dialog still
                // opens.
                log.Error(exc);
            }

            try
            {
                // Datei zum importieren öffnen
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog ofd = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Import();
                // A cancelled dialog returns false and the click does nothing more.
                if (ofd.OpenFileDialog())
                {
                    FileInfo fi = ofd.FileInfo;
                    // The extension checks are plain case-sensitive string equality, so an
                    // extension that differs from the Extensions constants only in letter case
                    // leaves None and no import starts.
                    QuariRo.Contracts.Enums.ImportFormat importFormat = ImportFormat.None;

                    // *.CSV
                    if (fi.Extension == Extensions.CSV)
                        importFormat = QuariRo.Contracts.Enums.ImportFormat.CSV;
                    // *.XLS
                    else if (fi.Extension == Extensions.XLS2003 || fi.Extension == Extensions.XLS2007)
                        importFormat = QuariRo.Contracts.Enums.ImportFormat.Excel;

                    if (importFormat != ImportFormat.None)
                    {
                        // Must be assigned before ThreadStartImport, which does nothing while
                        // myImport is null; AnalyzeThreadID later reads its result from this same
                        // instance.
                        myImport = new Import(fi.FullName, importFormat, myDelegateThreadFinished);
                        ThreadStartImport(fi.FullName, importFormat);
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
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
                if (myImport != null)
                {
                    // Disables the form while the import runs; only the failure path below turns
                    // it back on.
                    Enabled = false;
                    IProgressDialogService progressDialog = new ProgressDialogService(this);
                    Exception exception = null;
                    // Errors thrown inside the work are stored in exception instead of escaping
                    // the delegate, and are checked once Execute returns.
                    progressDialog.Execute((ct, progress ) => { 
                        try
                        {
                            // Import starten
                            myImport.ConvertToDataSet(progress);
                        }
                        catch (Exception exc)
                        {
                            log.Error(exc);
                            exception = exc;
                        }
                    }, new ProgressDialogOptions() { Label = Resources.IMPORTING_MACHINES_FROM_EXCEL, WindowTitle = Resources.INFORMATION });
                    if (exception != null)
                    {
                        Enabled = true;
                        // The rethrown exception is caught by the catch below and logged a second
                        // time; callers of this method never see it.
                        throw exception;
                    }
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
            }
        }

        /// <summary>
        /// AnalyzeThreadID
        /// </summary>
        /// <param name="threadID"></param>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            // Only Import_Datei is handled here, but the Close below runs for every threadID.
            if (threadID == ThreadID.Import_Datei)
            {
                // On error the message is shown and DataSet keeps its previous value.
                if (myImport.Error)
                {
                    ShowErrorMessage(myImport.ErrorMessage);
                }
                else 
                {
                    myDataSet = myImport.DataDS;

                    if (myDataSet.Tables.Count > 0)
                    {
                        // With the checkbox checked, the header row is removed: a file with a
                        // header and 5 data rows gives 5 rows, and a file holding only a header
                        // gives an empty table.
                        if ((myDataSet.Tables[0].Rows.Count > 0) && checkBox_Spaltenüberschriften.Checked)
                            myDataSet.Tables[0].Rows.RemoveAt(0);

                        // Only the first 13 columns are renamed and any extra columns keep their
                        // original names. A table with fewer than 13 columns is reported and
                        // DataSet is cleared; the dialog still closes.
                        if (myDataSet.Tables[0].Columns.Count >= 13)
                        {
                            myDataSet.Tables[0].TableName = MDTableImport.Import_T006_Datei_Maschinen_Profitest204;
                            // The mapping is purely by position, so the file's columns must follow
                            // the order of the example file written by button_Example_Click.
                            myDataSet.Tables[0].Columns[0].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
                            myDataSet.Tables[0].Columns[1].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
                            myDataSet.Tables[0].Columns[2].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
                            myDataSet.Tables[0].Columns[3].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
                            myDataSet.Tables[0].Columns[4].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID;
                            myDataSet.Tables[0].Columns[5].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez;
                            myDataSet.Tables[0].Columns[6].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID;
                            myDataSet.Tables[0].Columns[7].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez;
                            myDataSet.Tables[0].Columns[8].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart;
                            myDataSet.Tables[0].Columns[9].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz;
                            myDataSet.Tables[0].Columns[10].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt;
                            myDataSet.Tables[0].Columns[11].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char;
                            myDataSet.Tables[0].Columns[12].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN;
                        }
                        else
                        {
                            ShowErrorMessage(Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                            myDataSet = null;
                        }
                    }
                    else
                    {
                        // DataSet now holds the table-less DataSet from the import rather than
                        // null.
                        ShowErrorMessage(Resources.NO_TABLE_IN_THE_DATA_SET);
                    }
                }
            }

            // The dialog closes after success and after each error path alike; callers read the
            // outcome from DataSet.
            this.Close();

            // Returns the base class result unchanged.
            return base.AnalyzeThreadID(threadID);
        }

        /// <summary>
        /// button_Example_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Example_Click(object sender, EventArgs e)
        {
            // Builds a DataSet with one empty table whose 13 columns carry the same names, in the
            // same order, that AnalyzeThreadID assigns on import, and writes it through
            // ExcelTransfer.
            IProgressDialogService progressDialog = new ProgressDialogService(this);
            progressDialog.Execute((ct, progress) => { 
                CYTETIA.Core.ExcelTransfer et = new CYTETIA.Core.ExcelTransfer();
                string path = Application.StartupPath + RelativeDirectories.Examples;
                string fileName = string.Empty;
                DataSet ds = new DataSet();
                DataTable dt = new DataTable(MDTableImport.Import_T003_Datei_Maschinen);
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char));
                dt.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN));

                ds.Tables.Add(dt);
                // The DataSet is set before InitializeExcelConnection and ConvertDataSetToFile are
                // called, and visibility is switched on only after the file has been written.
                et.DataDS = ds;
                et.InitializeExcelConnection();
                et.ConvertDataSetToFile(progress);
                et.SetVisibility(true);
            }, new ProgressDialogOptions() { Label = Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_MACHINES, WindowTitle = Resources.INFORMATION });
        }

        /// <summary>
        /// Logger
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ImportDateiMaschineProfitest204));
    }
}
