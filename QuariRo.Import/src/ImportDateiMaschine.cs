/*
 * Lets the user choose a CSV or Excel file of machine records and reads it into a DataSet behind a
 * progress dialog. It then renames the first table and its first 26 columns to fixed import names
 * so that later code can address them by name. button_Importieren_Click builds an Import object
 * and hands it to ThreadStartImport. AnalyzeThreadID, for ThreadID.Import_Datei, reads that same
 * Import for its error state and data, drops the header row when the checkbox asks for it, checks
 * the column count and closes the form. The result is read through the DataSet property, and the
 * header checkbox is restored from stored settings on load and saved on closing. A second button
 * writes an empty Excel sheet with the same 26 column names in the same order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using QuariRo;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;

using log4net;

using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;

#endregion

namespace QuariRo.Import
{
    /// <summary>
    /// Settings load and save, layout, error display, the image lists, elementHost1 and
    /// myDelegateThreadFinished are not declared here, so they come from BaseForm or its ancestors.
    /// </summary>
    public class ImportDateiMaschine : BaseForm
    {
        #region Static Fields

        /// <summary>
        /// One logger for all instances; each try block in this class hands its caught exceptions
        /// here instead of letting them reach the caller.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportDateiMaschine));

        #endregion

        #region Fields

        /// <summary>
        /// Holds the import result after AnalyzeThreadID has renamed its columns. It is null until
        /// then and is set back to null when the column count check fails.
        /// </summary>
        private System.Data.DataSet myDataSet;
        private Thread myImportThread;
        /// <summary>
        /// Created in button_Importieren_Click and read again in AnalyzeThreadID for Error,
        /// ErrorMessage and DataDS, so it must be assigned before the Import_Datei case runs.
        /// </summary>
        private Import myImport;
        /// <summary>
        /// Persisted dialog settings; only the header-row flag is read and written in this class.
        /// </summary>
        private SettingsImportdatei mySettings;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Überschrift;
        private System.Windows.Forms.Label label_Spalte_02;
        private System.Windows.Forms.Label label_Spalte_01;
        /// <summary>
        /// When checked, the first row of the read table is treated as a header line and removed
        /// before the columns are renamed.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Spaltenüberschriften;
        private System.Windows.Forms.Button button_Abbrechen;
        private System.Windows.Forms.Button button_Importieren;
        private System.Windows.Forms.Label label_Spalte_03;
        private System.Windows.Forms.Label label_Spalte_04;
        /// <summary>
        /// Holds the 26 column labels in two panel columns, 12 in the first and 14 in the second,
        /// with some rows left empty.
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

        #endregion 

        #region Properties

        /// <summary>
        /// Lets the caller read the renamed import table after the form has closed; the setter
        /// replaces it without any checks.
        /// </summary>
        public System.Data.DataSet DataSet
        {
            set { this.myDataSet = value; }
            get { return this.myDataSet; }
        }

        #endregion



        // Methods



        #region Contructors and Destructor

        public ImportDateiMaschine()
        {
            // The controls must exist before Initialize runs; Initialize then creates default
            // settings that ImportDatei_Load later replaces with the stored ones.
            this.InitializeComponent();

            this.Initialize();

            try
            {
                // Detaches the inherited elementHost1 from its parent so it is not shown on this
                // form. A failure here, such as a null Parent, is only logged and construction
                // still completes.
                this.elementHost1.Parent.Controls.Remove(this.elementHost1);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        #endregion

        #region Event-Handling

        /// <summary>
        /// Replaces the defaults from Initialize with the stored settings, so the checkbox shows
        /// the last saved choice rather than the designer default of checked.
        /// </summary>
        private void ImportDatei_Load(object sender, EventArgs e)
        {
            this.mySettings = (SettingsImportdatei)this.LoadSettings(this.mySettings);

            this.checkBox_Spaltenüberschriften.Checked = this.mySettings.Spaltenüberschriften;

            this.SetLayoutForControls(this);
        } // ImportDatei_Load()

        /// <summary>
        /// Runs on every close, including the Close at the end of AnalyzeThreadID and the cancel
        /// button, so the last checkbox state is always written back.
        /// </summary>
        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mySettings.Spaltenüberschriften = this.checkBox_Spaltenüberschriften.Checked;

            this.SaveSettings(this.mySettings);
        } // ImportDatei_FormClosing

        #endregion

        #region Methoden

        /// <summary>
        /// Resets the import state; while myImport is null, ThreadStartImport does nothing.
        /// </summary>
        private void Initialize()
        {
            this.mySettings = new SettingsImportdatei();

            this.myImport = null;
            this.myDataSet = null;
        } // Initialize()

        private void button_Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        } // button_Abbrechen_Click()

        /// <summary>
        /// Checks that Excel is registered, lets the user pick a file, maps its extension to an
        /// ImportFormat and starts the import. A file with an unrecognised extension ends the
        /// method with no message.
        /// </summary>
        private void button_Importieren_Click(object sender, EventArgs e)
        {
            // Öffnet Datei
            try
            {
                string excelApplicationPath = string.Empty;

                // letzte versuch, die Existanz von MS Office zu erkennen
                // Get the class type, and make sure it's valid.
                Microsoft.Win32.RegistryKey foundRegistryKey = Microsoft.Win32.Registry.ClassesRoot;
                // Looks for the Excel.Application class key under HKEY_CLASSES_ROOT. Because this
                // runs before the file dialog, a missing key blocks CSV files as well.
                Microsoft.Win32.RegistryKey myKey = foundRegistryKey.OpenSubKey("Excel.Application");
                if (myKey == null)
                {
                    MessageBox.Show(Properties.Resources.MS_OFFICE_IS_NOT_INSTALLED, Properties.Resources.ERROR);
                    return;
                }
            }
            catch (Exception ex)
            {
                // A registry access error is only logged, and the method still goes on to the file
                // dialog.
                log.Error(ex);
            }


            try
            {
                // schreibt das FileDialog
                VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog openFileDialog = new VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_Import();

                // Nothing further happens unless the dialog reports a chosen file.
                if (openFileDialog.OpenFileDialog())
                {
                    FileInfo file = openFileDialog.FileInfo;

                    ImportFormat importFormat = ImportFormat.None;

                    // The comparison is exact, case-sensitive string equality against the
                    // Extensions constants. An extension that differs only in case stays
                    // ImportFormat.None and nothing is imported.
                    if (file.Extension == Extensions.CSV)
                        importFormat = ImportFormat.CSV;

                    if (file.Extension == Extensions.XLS2003 || file.Extension == Extensions.XLS2007)
                        importFormat = ImportFormat.Excel;

                    if (importFormat != ImportFormat.None)
                    {
                        // ThreadStartImport works on myImport rather than on its arguments, so the
                        // field must be assigned before the call.
                        this.myImport = new Import(file.FullName, importFormat, this.myDelegateThreadFinished);

                        this.ThreadStartImport(file.FullName, importFormat);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        } // button_Importieren_Click()

        /// <summary>
        /// Disables the form and runs myImport.ConvertToDataSet inside a progress dialog. An
        /// exception from the conversion is carried out of the lambda through a captured variable,
        /// because the dialog service invokes the lambda rather than this method.
        /// </summary>
        private void ThreadStartImport(String file, ImportFormat importFormat)
        {
            try
            {
                if (this.myImport != null)
                {
                    // After a successful conversion the form stays disabled; only the failure
                    // branch below re-enables it.
                    this.Enabled = false;

                    var progressService = new ProgressDialogService(this);
                    Exception exception = null;

                    progressService.Execute(
                        (CancellationToken ct, IProgress<IProgressInfo> progress) =>
                        {
                            try
                            {

                                // Progress reports from the conversion go to the dialog through
                                // the supplied IProgress.
                                this.myImport.ConvertToDataSet(progress);
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex);
                                // Stored so that the check after Execute can see the failure.
                                exception = ex;
                            }
                        },
                        new ProgressDialogOptions()
                        {
                            Label = Properties.Resources.IMPORTING_MACHINES_FROM_EXCEL,
                            WindowTitle = Properties.Resources.INFORMATION
                        });

                    if (exception != null)
                    {
                        this.Enabled = true;
                        // The rethrow reaches only the outer catch, which logs the exception a
                        // second time. The caller of ThreadStartImport never sees it.
                        throw exception;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        } // ThreadStartImport()

        /// <summary>
        /// For Import_Datei, this takes the read data set on success, optionally drops the header
        /// row, checks the column count and renames the table and its columns. Other thread IDs
        /// skip the switch. Every call closes this form and then returns whatever the base
        /// implementation returns.
        /// </summary>
        public override Boolean AnalyzeThreadID(ThreadID threadID)
        {
            switch (threadID)
            {
                case ThreadID.Import_Datei:
                    {
                        // On error, myDataSet is not assigned and keeps its previous value, which
                        // is null on a fresh form.
                        if (this.myImport.Error)
                        {
                            this.ShowErrorMessage(this.myImport.ErrorMessage);
                        }
                        else
                        {
                            this.myDataSet = this.myImport.DataDS;

                            // With no tables, myDataSet still holds the empty data set after the
                            // message. The column-count error, by contrast, sets it to null.
                            if (this.myDataSet.Tables.Count > 0)
                            {
                                // For example, a sheet with a header line and 10 machine rows
                                // arrives as 11 rows; with the box checked, row 0 is removed and
                                // 10 remain. Removal goes by position, so checking the box for a
                                // file without headers drops the first real record.
                                if (this.myDataSet.Tables[0].Rows.Count > 0 && this.checkBox_Spaltenüberschriften.Checked == true)
                                {
                                    this.myDataSet.Tables[0].Rows.RemoveAt(0);
                                }

                                // Columns are mapped by position, not by header text: the first 26
                                // columns must come in exactly the order renamed below. A file
                                // with more than 26 columns is accepted and the extra columns keep
                                // their original names; fewer than 26 shows an error and clears
                                // the data set.
                                if (this.myDataSet.Tables[0].Columns.Count >= 26)
                                {
                                    // The table and column names come from the MDTableImport and
                                    // MDColumnImport constants that button_Example_Click also
                                    // uses, so the template and the import agree.
                                    this.myDataSet.Tables[0].TableName = MDTableImport.Import_T003_Datei_Maschinen;

                                    // Indices 0 to 18 reuse the T001 Stromkreis column names.
                                    this.myDataSet.Tables[0].Columns[0].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID;
                                    this.myDataSet.Tables[0].Columns[1].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez;
                                    this.myDataSet.Tables[0].Columns[2].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID;
                                    this.myDataSet.Tables[0].Columns[3].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez;
                                    this.myDataSet.Tables[0].Columns[4].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID;
                                    this.myDataSet.Tables[0].Columns[5].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez;
                                    this.myDataSet.Tables[0].Columns[6].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID;
                                    this.myDataSet.Tables[0].Columns[7].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez;
                                    this.myDataSet.Tables[0].Columns[8].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char;
                                    this.myDataSet.Tables[0].Columns[9].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type;
                                    this.myDataSet.Tables[0].Columns[10].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN;
                                    this.myDataSet.Tables[0].Columns[11].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN;
                                    this.myDataSet.Tables[0].Columns[12].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID;
                                    this.myDataSet.Tables[0].Columns[13].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez;
                                    this.myDataSet.Tables[0].Columns[14].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart;
                                    this.myDataSet.Tables[0].Columns[15].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz;
                                    this.myDataSet.Tables[0].Columns[16].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt;
                                    this.myDataSet.Tables[0].Columns[17].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char;
                                    this.myDataSet.Tables[0].Columns[18].ColumnName = MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN;

                                    // Indices 19 to 25 take the T003 machine column names, which
                                    // makes 26 named columns in total.
                                    this.myDataSet.Tables[0].Columns[19].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID;
                                    this.myDataSet.Tables[0].Columns[20].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez;
                                    this.myDataSet.Tables[0].Columns[21].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart;
                                    this.myDataSet.Tables[0].Columns[22].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz;
                                    this.myDataSet.Tables[0].Columns[23].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt;
                                    this.myDataSet.Tables[0].Columns[24].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char;
                                    this.myDataSet.Tables[0].Columns[25].ColumnName = MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN;
                                }
                                else
                                {
                                    this.ShowErrorMessage(Properties.Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                                    // Set to null so that a caller reading DataSet gets no table
                                    // with unrenamed columns.
                                    this.myDataSet = null;
                                }
                            }
                            else
                            {
                                this.ShowErrorMessage(Properties.Resources.NO_TABLE_IN_THE_DATA_SET);
                            }
                        }
                    }
                    break;
            }

            // Close raises FormClosing, so ImportDatei_FormClosing saves the checkbox state on
            // every path through this method.
            this.Close();

            return base.AnalyzeThreadID(threadID);
        } // AnalyzeThreadID()

        /// <summary>
        /// Builds a data set with one empty table and hands it to ExcelTransfer, which writes it
        /// out under progress and then shows it. This gives the user a template for the import.
        /// </summary>
        private void button_Example_Click(object sender, EventArgs e)
        {
            var progressService = new ProgressDialogService(this);

            progressService.Execute(
                (CancellationToken ct, IProgress<IProgressInfo> progress) =>
                {
                    #region '*** Create example file					                 ***

                    CYTETIA.Core.ExcelTransfer excelTransfer = new CYTETIA.Core.ExcelTransfer();

                    String path = Application.StartupPath + RelativeDirectories.Examples;
                    String file = String.Empty;

                    DataSet dataSet = new DataSet();
                    // The column order below must match the rename order in AnalyzeThreadID,
                    // because the import maps columns by position and not by header text.
                    DataTable tabelleMaschinen = new DataTable(MDTableImport.Import_T003_Datei_Maschinen);

                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN));

                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C019_Maschine_ID));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C020_Maschine_Bez));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C021_Maschine_Leiterart));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C022_Maschine_Leiteranz));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C023_Maschine_Querschnitt));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C024_Maschine_Char));
                    tabelleMaschinen.Columns.Add(new DataColumn(MDColumnImport.Import_T003_Datei_Maschine_C025_Maschine_IN));

                    // The table must be added to the data set before the data set is handed to
                    // ExcelTransfer, which receives only the data set.
                    dataSet.Tables.Add(tabelleMaschinen);

                    excelTransfer.DataDS = dataSet;

                    excelTransfer.InitializeExcelConnection();
                    excelTransfer.ConvertDataSetToFile(progress);
                    excelTransfer.SetVisibility(true);
                    #endregion
                },
                new ProgressDialogOptions()
                {
                    Label = Properties.Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_MACHINES,
                    WindowTitle = Properties.Resources.INFORMATION
                });
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This is the standard dispose pattern: designer components are released only when
            // disposing is true, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportDateiMaschine));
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
            // ImportDateiMaschine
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ImportDateiMaschine";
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
		#endregion

		#endregion
    } // class ImportDateiMaschine
} // Import
