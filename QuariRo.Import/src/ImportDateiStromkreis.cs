/*
 * Lets the user load a spreadsheet or CSV file of electrical circuit rows into a DataSet, and
 * offers an empty Excel template with the expected columns. The import button checks the registry
 * for Excel, picks a format from the file extension, builds an Import object and runs its
 * conversion inside a progress dialog while the form is disabled. The finished import reports back
 * through AnalyzeThreadID. That method can drop the header row, needs at least 19 columns, renames
 * the table and its columns by position, and then closes the form. The header checkbox state is
 * restored on Load and saved on FormClosing through the base class settings methods.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ProgressDialog = CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;
using Microsoft.Win32;

namespace QuariRo.Import
{
    public partial class ImportDateiStromkreis : BaseForm
    {
        /// <summary>
        /// One logger for the class; exceptions caught on the import path are written here instead
        /// of reaching the caller.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ImportDateiStromkreis));

        /// <summary>
        /// A new one is created on each accepted file selection. AnalyzeThreadID reads its Error
        /// flag, ErrorMessage and DataDS result, and ThreadStartImport does nothing while it is
        /// null.
        /// </summary>
        private Import myImport;
        /// <summary>
        /// Initialize gives this a default instance, which ImportDatei_Load replaces with whatever
        /// LoadSettings returns.
        /// </summary>
        private SettingsImportdatei mySettings;

        /// <summary>
        /// Result for the caller: null until an import completes, then the converted data, and set
        /// back to null when the first table has fewer than 19 columns.
        /// </summary>
        public DataSet DataSet { get; set; }

        public ImportDateiStromkreis()
        {
            InitializeComponent();
            Initialize();
            try
            {
                // If removing the host throws, for instance because it has no parent, the error is
                // only logged and construction goes on.
                elementHost1.Parent.Controls.Remove(elementHost1);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void ImportDatei_Load(object sender, EventArgs e)
        {
            // LoadSettings receives the default instance and its return is cast back, so it must
            // return a SettingsImportdatei or the cast throws.
            mySettings = (SettingsImportdatei)LoadSettings(mySettings);
            checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;
            SetLayoutForControls(this);
        }

        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checkbox is copied back before saving, so a choice made in this session is kept
            // even when nothing was imported.
            mySettings.Spaltenüberschriften = checkBox_Spaltenüberschriften.Checked;
            SaveSettings(mySettings);
        }

        private void Initialize()
        {
            mySettings = new SettingsImportdatei();
            myImport = null;
            DataSet = null;
        }

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Closing also raises ImportDatei_FormClosing, so the header setting is saved on
            // cancel as well.
            Close();
        }

        private void button_Importieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a missing Excel.Application key under HKEY_CLASSES_ROOT blocks the import,
                // and this check runs before the file dialog, so even a CSV import is refused
                // without the key. If reading the registry throws, the error is logged and the
                // import still goes ahead.
                RegistryKey classesRoot = Registry.ClassesRoot;
                RegistryKey excelKey = classesRoot.OpenSubKey("Excel.Application");
                if (excelKey == null)
                {
                    MessageBox.Show(Properties.Resources.MS_OFFICE_IS_NOT_INSTALLED, Properties.Resources.ERROR);
                    return;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            try
            {
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog dialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Import();
                if (dialog.OpenFileDialog())
                {
                    FileInfo fileInfo = dialog.FileInfo;
                    // Extensions are compared with ==, which is ordinal and case-sensitive. Any
                    // other extension leaves the format at None, and the click ends without an
                    // import or a message.
                    ImportFormat importFormat = ImportFormat.None;
                    if (fileInfo.Extension == Extensions.CSV)
                    {
                        importFormat = ImportFormat.CSV;
                    }
                    else if (fileInfo.Extension == Extensions.XLS2003 || fileInfo.Extension == Extensions.XLS2007)
                    {
                        importFormat = ImportFormat.Excel;
                    }

                    if (importFormat != ImportFormat.None)
                    {
                        // The delegate passed to Import is how the result comes back to this form;
                        // AnalyzeThreadID is expected to handle the finished import under
                        // ThreadID.Import_Datei.
                        myImport = new Import(fileInfo.FullName, importFormat, myDelegateThreadFinished);
                        ThreadStartImport(fileInfo.FullName, importFormat);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private void ThreadStartImport(string file, ImportFormat importFormat)
        {
            try
            {
                if (myImport != null)
                {
                    // On success nothing here enables the form again; AnalyzeThreadID closes it
                    // instead.
                    Enabled = false;
                    ProgressDialog.IProgressDialogService progressService = new ProgressDialog.ProgressDialogService(this);
                    // The lambda captures this variable, so an exception thrown inside the
                    // dialog's work delegate can be checked here once Execute returns.
                    Exception importError = null;
                    progressService.Execute(
                        new Action<CancellationToken, IProgress<IProgressInfo>>((ct, progress) =>
                        {
                            try
                            {
                                myImport.ConvertToDataSet(progress);
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex);
                                importError = ex;
                            }
                        }),
                        new ProgressDialog.ProgressDialogOptions
                        {
                            Label = Properties.Resources.IMPORTING_ELECTRICAL_CIRCUITS_FROM_EXCEL,
                            WindowTitle = Properties.Resources.INFORMATION
                        });

                    if (importError != null)
                    {
                        Enabled = true;
                        // The rethrow lands in the catch below, which only logs it, so the caller
                        // of this method never sees the exception.
                        throw importError;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Called with a thread identifier when background work reports back. Only
        /// ThreadID.Import_Datei is handled, but Close and the base call run for any identifier.
        /// </summary>
        public override bool AnalyzeThreadID(ThreadID threadID)
        {
            if (threadID == ThreadID.Import_Datei)
            {
                if (myImport.Error)
                {
                    ShowErrorMessage(myImport.ErrorMessage);
                }
                else
                {
                    DataSet = myImport.DataDS;
                    if (DataSet.Tables.Count > 0)
                    {
                        // Example: a sheet with one header line and 3 data rows gives 4 rows. With
                        // the box checked, row 0 is removed and 3 remain; unchecked, all 4 stay
                        // and the header text becomes data. This happens before the column count
                        // is checked.
                        if (DataSet.Tables[0].Rows.Count > 0 && checkBox_Spaltenüberschriften.Checked)
                        {
                            DataSet.Tables[0].Rows.RemoveAt(0);
                        }

                        // The 19-column minimum matches the 19 names assigned below, one per
                        // position 0 to 18; extra columns keep their original names, and a shorter
                        // table is reported and DataSet is cleared.
                        if (DataSet.Tables[0].Columns.Count >= 19)
                        {
                            DataSet.Tables[0].TableName = MDTableImport.Import_T001_Datei_Stromkreis;
                            // Columns are renamed by position only. A file whose columns come in
                            // another order is renamed the same way, and neither the header text
                            // nor the cell contents are checked.
                            DataSet.Tables[0].Columns[0].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
                            DataSet.Tables[0].Columns[1].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
                            DataSet.Tables[0].Columns[2].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
                            DataSet.Tables[0].Columns[3].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
                            DataSet.Tables[0].Columns[4].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID;
                            DataSet.Tables[0].Columns[5].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez;
                            DataSet.Tables[0].Columns[6].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID;
                            DataSet.Tables[0].Columns[7].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez;
                            DataSet.Tables[0].Columns[8].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char;
                            DataSet.Tables[0].Columns[9].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type;
                            DataSet.Tables[0].Columns[10].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN;
                            DataSet.Tables[0].Columns[11].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN;
                            DataSet.Tables[0].Columns[12].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID;
                            DataSet.Tables[0].Columns[13].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez;
                            DataSet.Tables[0].Columns[14].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart;
                            DataSet.Tables[0].Columns[15].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz;
                            DataSet.Tables[0].Columns[16].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt;
                            DataSet.Tables[0].Columns[17].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char;
                            DataSet.Tables[0].Columns[18].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN;
                        }
                        else
                        {
                            // Setting DataSet to null means a caller reading it after the close
                            // finds null rather than a table that still has its original column
                            // names.
                            ShowErrorMessage(Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                            DataSet = null;
                        }
                    }
                    else
                    {
                        ShowErrorMessage(Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                    }
                }
            }

            // The form closes on every import outcome, success or error, so the caller reads
            // DataSet after closing and must treat a null DataSet or one without tables as a failed
            // import.
            Close();
            return base.AnalyzeThreadID(threadID);
        }

        /// <summary>
        /// Builds an empty DataTable with the same 19 column names, in the same order, that
        /// AnalyzeThreadID assigns by position, and passes it to ExcelTransfer so the user gets a
        /// template to fill in.
        /// </summary>
        private void button_Example_Click(object sender, EventArgs e)
        {
            ProgressDialog.IProgressDialogService progressService = new ProgressDialog.ProgressDialogService(this);
            progressService.Execute(
                new Action<CancellationToken, IProgress<IProgressInfo>>((ct, progress) =>
                {
                    DataSet exampleDataSet = new DataSet();
                    // The table takes its name from the ELECTRICAL_CIRCUIT resource, not
                    // MDTableImport.Import_T001_Datei_Stromkreis; AnalyzeThreadID overwrites the
                    // table name on import in any case.
                    DataTable exampleTable = new DataTable(Properties.Resources.ELECTRICAL_CIRCUIT);
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char));
                    exampleTable.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN));
                    // No rows are added, so the exported sheet holds only the column headers,
                    // which the header checkbox removes again on import when it is checked.
                    exampleDataSet.Tables.Add(exampleTable);

                    try
                    {
                        // The steps run in order: the Excel connection is opened, the DataSet is
                        // written with progress reported to the dialog, and only then is Excel
                        // made visible with the result left open for the user.
                        CYTETIA.Core.ExcelTransfer excelTransfer = new CYTETIA.Core.ExcelTransfer { DataDS = exampleDataSet };
                        excelTransfer.InitializeExcelConnection();
                        excelTransfer.ConvertDataSetToFile(progress);
                        excelTransfer.SetVisibility(true);
                    }
                    catch (Exception)
                    {
                        // Any failure in the Excel steps, not only a missing installation, shows
                        // this fixed message. Unlike on the import path, the exception is not
                        // logged.
                        MessageBox.Show(this, "An error occurred! Please check if Microsoft Excel is installed!", "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }),
                new ProgressDialog.ProgressDialogOptions
                {
                    Label = Properties.Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_CIRCUITS,
                    WindowTitle = Properties.Resources.INFORMATION
                });
        }
    }
}
