/*
 * Writes a DataSet to a file as CSV, XML or an Excel workbook, and can then open the result with a
 * chosen program. ExportBase holds the program path and the format and fills the inherited
 * Filename and DataDS. Export.StartExport picks the writer from ExportFormat. It records any
 * failure in Error and ErrorMessage instead of throwing, then calls the finish delegate. The CSV
 * writer sets these flags itself and checks ThreadStop for each row, so a cancel shows up as an
 * error.
 */
using QuariRo.Export.Properties;
using QuariRo.Transfer;
using QuariRo.Contracts;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using log4net;
using QuariRo.Dialogs.BaseForms;
using CYTETIA.Core;
using QuariRo.Contracts.Progress;

namespace QuariRo.Export
{
	public class ExportBase : TransferBase
    {
        /// <summary>
        /// Path of the program that opens each written file; an empty string means nothing is
        /// opened.
        /// </summary>
        protected string myStartWithProgram;
        protected Contracts.Enums.ExportFormat myExportFormat;

        public string StartWithProgram
        {
            get{ return myStartWithProgram;}
            set{ myStartWithProgram = value;}
        }
        public Contracts.Enums.ExportFormat ExportFormat
        {
            get { return myExportFormat; }
            set { myExportFormat = value; }
        }
        public ExportBase()
		{
 			InitializeVariables();
		}
        public ExportBase(DataSet data, string filename)
        {
            InitializeVariables();
            Filename = filename;
            DataDS = data;
        }

        public ExportBase(DataSet data, string filename, string program)
        {
            InitializeVariables();
            Filename = filename;
            DataDS = data;
            StartWithProgram = program;
        }

        public ExportBase(DataSet data, string filename, string program, string parameter)
        {
            InitializeVariables();
            Filename = filename;
            DataDS = data;
            StartWithProgram = program;
        }

        public ExportBase(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeVariables();
            DelegateThreadFinished = delegateThreadFinished;
        }

		/// <summary>
		/// Sets the defaults that every constructor starts from: no program, an empty DataSet named
		/// "Export" and no format.
		/// </summary>
		private void InitializeVariables()
		{
			StartWithProgram = "";
			DataDS = new DataSet("Export");
            ExportFormat = Contracts.Enums.ExportFormat.None;
        }
	}

    public class Export : ExportBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The implicit ExportBase() call runs InitializeVariables first, so any field not given
        /// here keeps its default.
        /// </summary>
        public Export()
        {
            log.Debug(null);
        }

        public Export(DataSet data, string filename, Contracts.Enums.ExportFormat format)
        {
            log.Debug(null);
            Filename = filename;
            DataDS = data;
            ExportFormat = format;
        }

        public Export(DataSet data, string filename, Contracts.Enums.ExportFormat format, string program)
        {
            log.Debug(null);
            Filename = filename;
            DataDS = data;
            StartWithProgram = program;
            ExportFormat = format;
        }

        public Export(DataSet data, string filename, Contracts.Enums.ExportFormat format, DelegateThreadFinished delegateThreadFinished)
        {
            log.Debug(null);
            Filename = filename;
            DataDS = data;
            ExportFormat = format;
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Meant to be run once per export. The outcome is read from Error and ErrorMessage after
        /// DelegateThreadFinished fires, not from an exception.
        /// </summary>
        public void StartExport(IProgress<IProgressInfo> progress)
        {
            log.Debug(null);
            // Clears the cancel and error state left by an earlier run of the same instance.
            ThreadStop = false;
            Error = false;
            ErrorMessage = string.Empty;

            try
            {
                if (ExportFormat == Contracts.Enums.ExportFormat.CSV)
                {
                    StartCSVExport();
                }
                else if (ExportFormat == Contracts.Enums.ExportFormat.XML)
                {
                    StartXMLExport();
                }
                else if (ExportFormat == Contracts.Enums.ExportFormat.Excel)
                {
                    StartXLSExport(progress);
                }
                else if (ExportFormat == Contracts.Enums.ExportFormat.None)
                {
                    Error = true;
                    ErrorMessage = Resources.NO_FORMAT_HAS_BEEN_SELECTED;
                }
            }
            catch (Exception ex)
            {

                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {

                // Runs on success, failure and cancel alike, so the caller is always told that the
                // export thread has finished.
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(Contracts.Enums.ThreadID.Export);
            }
        }

        private void StartXMLExport()
        {
            log.Debug(null);
            // WriteSchema stores the column types along with the data, so the file can be read
            // back into a DataSet with the same structure. The file is written in the chosen
            // character set, which its XML declaration names.
            using (System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(Filename, EncodingFormat) { Formatting = System.Xml.Formatting.Indented })
            {
                // Passing true adds standalone="yes" to the XML declaration.
                xw.WriteStartDocument(true);
                DataDS.WriteXml(xw, XmlWriteMode.WriteSchema);
            }

            if (StartWithProgram != "")
            {
                // The file name is wrapped in quotes so that a path containing spaces reaches the
                // program as a single argument.
                Process.Start(StartWithProgram, "\"" + Filename + "\"");
            }
        }

        private void StartXLSExport(IProgress<IProgressInfo> progress)
        {
            log.Debug(null);
            ExcelTransfer excelTransfer = new ExcelTransfer();
            // The ExcelTransfer reads its settings, such as Filename and DataDS, from this
            // instance.
            excelTransfer.SetTransferBase(this);

            // The steps run in order: connect, fill, save, close. Each failure throws with the
            // transfer's message, which StartExport then stores in ErrorMessage.
            if (!excelTransfer.InitializeExcelConnection())
            {
                throw new Exception(Resources.EXCEL_IS_NOT_INSTALLED);
            } 
            
            if (!excelTransfer.ConvertDataSetToFile(progress))
            {
                throw new Exception(excelTransfer.ErrorMessage);
            }

            if (!excelTransfer.SaveFile())
            {
                throw new Exception(excelTransfer.ErrorMessage);
            }

            if (!excelTransfer.CloseExcelConnection())
            {
                throw new Exception(excelTransfer.ErrorMessage);
            }

            if (StartWithProgram != "")
            {
                Process.Start(StartWithProgram, "\"" + Filename + "\"");
            }
        }

        /// <summary>
        /// Writes one file per table. Each file has a header line and then one line per row, and
        /// every field is followed by Trennzeichen, so each line ends with a separator.
        /// </summary>
        private void StartCSVExport()
        {
            log.Debug(null);
            StreamWriter sw = null;

            try
            {
                int currTable = 0;
                int tableCount = DataDS.Tables.Count;
                if (tableCount > 0)
                {
                    foreach (DataTable tableTemp in DataDS.Tables)
                    {
                        currTable++;
                        // With more than one table, Filename must contain a dot so the table name
                        // and number can go before the extension.
                        int lastPoint = Filename.LastIndexOf(".");
                        string newFilename = Filename;
                        if (tableCount == 1)
                        {
                            //nur eine Tabelle
                            newFilename = Filename;
                        }
                        else
                        {
                            //mehrere Tabellen
                            newFilename = Filename.Substring(0, lastPoint) + "_" + tableTemp.TableName + "_" + currTable.ToString("000") + "-" + tableCount.ToString("000") + Filename.Substring(lastPoint);
                        }
                        // False overwrites any existing file. The text is written in the same
                        // encoding as the XML export.
                        sw = new StreamWriter(newFilename, false, EncodingFormat);

                        // An empty table still gives a file, but one without a header.
                        if (tableTemp.Rows.Count > 0)
                        {
                            string row = "";
                            for (int i = 0; i < tableTemp.Columns.Count; i++)
                            {
                                // With ";" as the separator, columns Id and Name give the header
                                // "Id;Name;".
                                row += tableTemp.Columns[i].Caption + Trennzeichen;
                            }
                            sw.WriteLine(row);
                            int count = 0;
                            foreach (DataRow dataRow in tableTemp.Rows)
                            {
                                // Checked before each row, so a cancel stops partway through a
                                // table and leaves that file partly written.
                                if (ThreadStop)
                                    throw new Exception(Resources.CANCELED_BY_USER);

                                string exportLine = "";
                                foreach (object itemTemp in dataRow.ItemArray)
                                {
                                    // A value holding the separator, a quote or a carriage return is
                                    // enclosed in quotes, with its quotes doubled. Line feeds need no
                                    // quotes, as they become spaces below.
                                    string value = itemTemp.ToString();
                                    // For example, with ";" as the separator, the value a"b
                                    // becomes "a""b" and a;b becomes "a;b".
                                    if (value.Contains(Trennzeichen) || value.IndexOfAny(new[] { '"', '\r' }) >= 0)
                                        value = "\"" + value.Replace("\"", "\"\"") + "\"";
                                    exportLine += value + Trennzeichen;
                                }
                                // The replacement applies to the whole line, including quoted
                                // values, so no record spans two lines.
                                sw.WriteLine(exportLine.Replace("\n", " "));
                                // Reports progress for each row as the count of rows written so
                                // far out of the table's total.
                                StatusBarViewModel.Instance.Set(++count, tableTemp.Rows.Count, Resources.EXPORTED_TABLE + " " + tableTemp.TableName);
                            }
                        }
                        // The file is closed before it is handed to the program, so the written
                        // text is complete on disk.
                        sw.Close();


                        if (StartWithProgram != "")
                        {
                            Process.Start(StartWithProgram, "\"" + newFilename + "\"");
                        }

                    }
                }
                else
                {
                    // An empty DataSet is treated as an error. The message is the default text of
                    // Exception.
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                // Closes the writer of a table that failed partway. Calling Close a second time on
                // a writer that is already closed has no effect.
                if (sw != null)
                    sw.Close();
            }
        }

    }
}
