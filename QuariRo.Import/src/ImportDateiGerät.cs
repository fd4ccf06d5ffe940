/*
 * Lets the user pick a CSV or Excel file of device records, turns it into a DataSet behind a
 * progress dialog, and then checks and renames the first table's columns. A click on the import
 * button checks the registry for Excel, asks for a file, maps its extension to an ImportFormat,
 * and builds a new Import that ThreadStartImport converts with ConvertToDataSet. AnalyzeThreadID,
 * an override of the base form's hook, handles ThreadID.Import_Datei: it copies the result into
 * myDataSet, optionally drops the header row, names 17 columns and closes the form. The header
 * checkbox is loaded from settings on Load and saved on every close, and the example button writes
 * an empty table with the same 17 column names to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;
using QuariRo.Transfer;
using Microsoft.Win32;
using System.Resources;
using QuariRo.Import.Properties;
using QuariRo.Database;
using VALRABEX.OpenSaveFileDialogs;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using CYTETIA.Core;


namespace QuariRo.Import
{
    public partial class ImportDateiGerät : BaseForm
    {
        // -- Deklarationen 1  -------------------------------------------------------

        #region Deklarationen 1

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ImportDateiGerät));

        #endregion Deklarationen 1


        // -- Deklarationen 2  -------------------------------------------------------

        #region Deklarationen 2

		public DataSet DataSet
		{
			// Callers read the import result here after the dialog closes. It is null before any
			// import, and it is set back to null when the column check fails, so callers must test
			// for null.
			get { return myDataSet; }
			set { myDataSet = value; }
		}

        private DataSet myDataSet;		

        private System.Threading.Thread myImportThread;
        /// <summary>
        /// Replaced on each import click. AnalyzeThreadID reads Error, ErrorMessage and DataDS from
        /// it, so it must be set before that hook runs for ThreadID.Import_Datei.
        /// </summary>
        private Import                  myImport;

        /// <summary>
        /// Holds defaults from Initialize until ImportDatei_Load swaps in the stored settings.
        /// </summary>
        private SettingsImportdatei mySettings;

        #endregion Deklarationen 2


        // -- Konstruktor  -----------------------------------------------------------

        #region Konstruktor

        public ImportDateiGerät()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the settings, import and data set fields start
            // from known values before Load fires.
            Initialize();
            try
            {
                // Detaches the base form's elementHost1 from its parent. If Parent is null the
                // access throws, and the error is only logged so that construction still finishes.
                this.elementHost1.Parent.Controls.Remove(this.elementHost1);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        #endregion Konstruktor


        // -- Events  ----------------------------------------------------------------

        #region Events

		#region ImportDatei_Load
		private void ImportDatei_Load(object sender, EventArgs e)
        {
            // LoadSettings receives the default instance from Initialize and returns the stored
            // one, which is cast back to SettingsImportdatei.
            mySettings = (SettingsImportdatei)LoadSettings(mySettings);

            this.checkBox_Spaltenüberschriften.Checked = mySettings.Spaltenüberschriften;
                        
            // Runs after the checkbox is set, so the layout pass sees the restored state.
            base.SetLayoutForControls(this);
        }
        #endregion ImportDatei_Load

        #region ImportDatei_FormClosing
        private void ImportDatei_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel and the Close in AnalyzeThreadID, so the last
            // checkbox state is always saved.
            mySettings.Spaltenüberschriften = this.checkBox_Spaltenüberschriften.Checked;
            SaveSettings(mySettings);
        }

        #endregion ImportDatei_FormClosing

        #endregion Events


        // -- Initialisierung --------------------------------------------------------

        #region Initialisierung

        private void Initialize()
        {
            mySettings = new SettingsImportdatei();
            myImport = null;
            myDataSet = null;
        }

        #endregion Initialisierung

        #region button_Abbrechen_Click

        private void button_Abbrechen_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion button_Abbrechen_Click

        #region button_Importieren_Click

        private void button_Importieren_Click(Object sender, EventArgs e)
        {
            try
            {
                // Looks for an Excel.Application key under HKEY_CLASSES_ROOT. If it is missing, a
                // message is shown and the file dialog never opens. If reading the registry
                // throws, the error is only logged and the import goes on.
                RegistryKey RK_Ext_Xsl = Registry.ClassesRoot;
                RegistryKey RK_Xls = RK_Ext_Xsl.OpenSubKey("Excel.Application");
                if (RK_Xls == null)
                {
                    MessageBox.Show(Resources.MS_OFFICE_IS_NOT_INSTALLED, Resources.ERROR);
                    return;
                }
            }
            catch (Exception exc)
            {
                log.Error(exc);
            }
            try
            {
                OpenSaveFileDialog dlgOpenFile = new OpenSaveFileDialog_Import();
                if (dlgOpenFile.OpenFileDialog())
                {
                    System.IO.FileInfo myFileInfo = dlgOpenFile.FileInfo;

                    // Extension includes the leading dot, and == compares strings ordinally and
                    // case-sensitively. Any extension that matches none of the constants leaves
                    // None, and the click then does nothing more.
                    ImportFormat currentImportFormat = ImportFormat.None;
                    if (myFileInfo.Extension == Extensions.CSV)
                        currentImportFormat = ImportFormat.CSV;
                    else if (myFileInfo.Extension == Extensions.XLS2003 || myFileInfo.Extension == Extensions.XLS2007)
                        currentImportFormat = ImportFormat.Excel;
                    if (currentImportFormat != ImportFormat.None)
                    {
                        // A fresh Import replaces any earlier one, so AnalyzeThreadID always reads
                        // the file picked most recently.
                        myImport = new Import(myFileInfo.FullName, currentImportFormat, myDelegateThreadFinished);
                        ThreadStartImport(myFileInfo.FullName, currentImportFormat);
                    }
                }
            } catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        #endregion button_Importieren_Click

        #region ThreadStartImport
        
        private void ThreadStartImport(string file, ImportFormat importFormat)
        {
            try
            {
				if (myImport != null)
                {
                    // The form stays disabled after a successful conversion. The shown code
                    // enables it again only on failure, while AnalyzeThreadID closes it on
                    // success.
                    this.Enabled = false;

                    IProgressDialogService dialogService = new ProgressDialogService(this);
					// The worker delegate stores any conversion exception here, so it can be
					// checked once Execute returns.
					Exception exception = null;
					dialogService.Execute((ct, progress) =>
                    {
                        try
                        {
							myImport.ConvertToDataSet(progress);
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
							exception = ex;
                        }
                    }, new ProgressDialogOptions
                    {
                        Label = Resources.IMPORTING_DEVICES_FROM_EXCEL,
                        WindowTitle = Resources.INFORMATION
                    });


					// Enables the form again and rethrows. The outer catch only logs the
					// exception, so the user sees no error message for a failed conversion.
					if (exception != null)
                    {
						this.Enabled = true;
                        throw exception;
                    } 
				}                
            }
            catch (Exception e)
            {
                log.Error(e);
            }
        }

        #endregion	
        
        #region AnalyzeThreadID

        /// <summary>
        /// For ThreadID.Import_Datei it either shows the import's error message or checks and
        /// renames the result. The form closes for every threadID before the base method is called.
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
                    myDataSet = myImport.DataDS;
                    if (myDataSet.Tables.Count > 0)
                    {
                        // The first row is dropped as a header only when the checkbox is checked
                        // and at least one row exists. An empty table is left as it is.
                        if (myDataSet.Tables[0].Rows.Count > 0 && checkBox_Spaltenüberschriften.Checked)
                        {
                            myDataSet.Tables[0].Rows.RemoveAt(0);
                        }

                        // At least 17 columns are required, and only the first 17 are renamed. For
                        // example, an 18-column sheet gets columns 0 to 16 renamed and keeps the
                        // original name of column 17. A 16-column sheet is rejected.
                        if (myDataSet.Tables[0].Columns.Count >= 17)
                        {
                            myDataSet.Tables[0].TableName = MDTableImport.Import_T004_Datei_Geräte;
                            myDataSet.Tables[0].Columns[0].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C000_Gerät_ID;
                            myDataSet.Tables[0].Columns[1].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C001_Gerät_Bez;
                            myDataSet.Tables[0].Columns[2].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C002_Gerät_Hersteller;
                            myDataSet.Tables[0].Columns[3].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C003_Gerät_Typ;
                            myDataSet.Tables[0].Columns[4].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C004_Gerät_Schutzklasse;
                            myDataSet.Tables[0].Columns[5].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C005_Gerät_Anwendungsteil;
                            myDataSet.Tables[0].Columns[6].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C006_Gerät_Bemerkung;
                            myDataSet.Tables[0].Columns[7].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C007_Raum_ID;
                            myDataSet.Tables[0].Columns[8].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C008_Raum_Bez;
                            myDataSet.Tables[0].Columns[9].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C009_Ebene_ID;
                            myDataSet.Tables[0].Columns[10].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C010_Ebene_Bez;
                            myDataSet.Tables[0].Columns[11].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C011_Gebäude_ID;
                            myDataSet.Tables[0].Columns[12].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C012_Gebäude_Bez;
                            myDataSet.Tables[0].Columns[13].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C013_Liegenschaft_ID;
                            myDataSet.Tables[0].Columns[14].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C014_Liegenschaft_Bez;
                            myDataSet.Tables[0].Columns[15].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C015_Kunde_ID;
                            myDataSet.Tables[0].Columns[16].ColumnName = MDColumnImport.Import_T004_Datei_Gerät_C016_Kunde_Bez;
                        }
                        else
                        {
                            ShowErrorMessage(Resources.THE_NUMBERS_OF_COLUMNS_IS_NOT_CORRECT);
                            // Clears the result so callers never get a table with the wrong shape.
                            myDataSet = null;
                        }
                    } else
                    {
                        // In this branch myDataSet keeps the DataSet with no tables that DataDS
                        // returned; it is not set to null.
                        ShowErrorMessage(Resources.NO_TABLE_IN_THE_DATA_SET);
                    }
                }
            }
            // Closing here also triggers ImportDatei_FormClosing, which saves the checkbox
            // setting.
            this.Close();
            return base.AnalyzeThreadID(threadID);
        }

        #endregion AnalyzeThreadID

        #region button_Example_Click
        /// <summary>
        /// Builds a DataSet with one empty table whose 17 columns have the names, in the same
        /// order, that AnalyzeThreadID assigns. It then hands the DataSet to ExcelTransfer behind a
        /// progress dialog, so the user sees the expected column layout.
        /// </summary>
        private void button_Example_Click(object sender, EventArgs e)
        {
            IProgressDialogService dialogService = new ProgressDialogService(this);
            dialogService.Execute((ct, progress) =>
            {
            ExcelTransfer excelTransfer = new ExcelTransfer();
            
            DataSet ds = new DataSet();
            DataTable dt = new DataTable(MDTableImport.Import_T004_Datei_Geräte);
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C000_Gerät_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C001_Gerät_Bez));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C002_Gerät_Hersteller));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C003_Gerät_Typ));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C004_Gerät_Schutzklasse));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C005_Gerät_Anwendungsteil));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C006_Gerät_Bemerkung));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C007_Raum_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C008_Raum_Bez));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C009_Ebene_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C010_Ebene_Bez));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C011_Gebäude_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C012_Gebäude_Bez));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C013_Liegenschaft_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C014_Liegenschaft_Bez));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C015_Kunde_ID));
            dt.Columns.Add(new DataColumn(MDColumnImport.Import_T004_Datei_Gerät_C016_Kunde_Bez));
            ds.Tables.Add(dt);
            excelTransfer.DataDS = ds;

            // Opens the Excel connection before ConvertDataSetToFile writes the data set, then
            // makes Excel visible so the user can see the result.
            excelTransfer.InitializeExcelConnection();
            excelTransfer.ConvertDataSetToFile(progress);
            excelTransfer.SetVisibility(true);
            }, new ProgressDialogOptions
            {
                Label = Resources.CREATING_EXCEL_EXAMPLE_FILE_FOR_DEVICES,
                WindowTitle = Resources.INFORMATION
            });
		}
		#endregion button_Example_Click
    }
}
