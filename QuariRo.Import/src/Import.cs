/*
 * Reads one or more CSV or Excel files into tables of the inherited DataDS data set. It reports
 * failure through the inherited Error and ErrorMessage fields instead of throwing. A constructor
 * fixes the file list and the format. ConvertToDataSet or StartImport then resets the error state,
 * picks a reader by ImportFormat and calls DelegateThreadFinished in a finally block, so the
 * caller is notified whether or not the work failed. The CSV path builds each table itself through
 * InsertHeaderIntoTable and InsertRowIntoTable, while the Excel path hands each file to
 * ExcelTransfer.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using System;
using System.Data;
using System.IO;
using CYTETIA.Core;
using QuariRo.Contracts.Progress;
using QuariRo.Import.Properties;

namespace QuariRo.Import
{
	public class Import : ImportBase
    {
        public Import(string importFile)
            : base()
        {
            ImportFiles = new string[1];
            ImportFiles[0] = importFile;
            // The format is found by substring, not by suffix, so a path containing an Excel
            // extension anywhere counts as Excel. Excel is tested before CSV, and any other path
            // leaves ImportFormat None, which ConvertToDataSet reports as an error.
            if (importFile.Contains(Extensions.XLS2003) || importFile.Contains(Extensions.XLS2007))
                ImportFormat = ImportFormat.Excel;
            else if (importFile.Contains(Extensions.CSV))
                ImportFormat = ImportFormat.CSV;
            else
                ImportFormat = ImportFormat.None;
        }

		public Import(string[] importFiles, ImportFormat format)
			: base()
		{
			ImportFiles = importFiles;
			ImportFormat = format;
		}

		public Import(string importFile, ImportFormat format)
			: base()
		{
			ImportFiles = new string[1];
			ImportFiles[0] = importFile;
			ImportFormat = format;
		}

		public Import(string importFile, ImportFormat format, DelegateThreadFinished delegateThreadFinished)
			: base()
		{
			ImportFiles = new string[1];
			ImportFiles[0] = importFile;
			ImportFormat = format;

			base.DelegateThreadFinished = delegateThreadFinished;
		}

		public Import(string[] importFiles, ImportFormat format, DelegateThreadFinished delegateThreadFinished)
			: base()
		{
			ImportFiles = importFiles;
			ImportFormat = format;

			base.DelegateThreadFinished = delegateThreadFinished;
		}

        #region ConvertToDataSet
        /// <summary>
        /// This overload passes the progress sink only to the Excel reader. Any exception that
        /// escapes a reader lands in the catch below and sets Error instead of propagating.
        /// </summary>
        public void ConvertToDataSet(IProgress<IProgressInfo> progress)
        {
            base.ThreadStop = false;
            base.Error = false;
            base.ErrorMessage = String.Empty;
            try
            {
                if (this.ImportFormat == ImportFormat.CSV)
                    ConvertCSVToDataSet();
                else if (this.ImportFormat == ImportFormat.XML)
                    ConvertXMLToDataSet();
                else if (this.ImportFormat == ImportFormat.Excel)
                    ConvertXLSToDataSet(progress);
                else if (this.ImportFormat == ImportFormat.None)
                {
                    base.Error = true;
                    base.ErrorMessage = Resources.NO_FORMAT_HAS_BEEN_SELECTED;
                }
            }
            catch (Exception ex)
            {
                this.Error = true;
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                // This runs even after an error, so the receiver must check Error and ErrorMessage
                // to tell success from failure.
                if (base.DelegateThreadFinished != null)
                    base.DelegateThreadFinished(ThreadID.Import_Datei);
            }
        }

        /// <summary>
        /// Same as the overload above, but the Excel reader gets null for progress.
        /// </summary>
        public void ConvertToDataSet()
        {
            base.ThreadStop = false;
            base.Error = false;
            base.ErrorMessage = String.Empty;
            try
            {
                if (this.ImportFormat == ImportFormat.CSV)
                    ConvertCSVToDataSet();
                else if (this.ImportFormat == ImportFormat.XML)
                    ConvertXMLToDataSet();
                else if (this.ImportFormat == ImportFormat.Excel)
                    ConvertXLSToDataSet(null);
                else if (this.ImportFormat == ImportFormat.None)
                {
                    base.Error = true;
                    base.ErrorMessage = Resources.NO_FORMAT_HAS_BEEN_SELECTED;
                }
            }
            catch (Exception ex)
            {
                this.Error = true;
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (base.DelegateThreadFinished != null)
                    base.DelegateThreadFinished(ThreadID.Import_Datei);
            }
        }
        #endregion

        #region ConvertXLSToDataSet
        private void ConvertXLSToDataSet(IProgress<IProgressInfo> progress)
        {
            // Each call starts with a new data set, so tables from an earlier conversion are not
            // carried over.
            this.DataDS = new DataSet(MDDataSet.DS005_Import);
            base.Error = false;
            try
            {
                String prefixTableName;
                foreach (String file in ImportFiles)
                {
                    // Paths that do not exist are skipped silently here, whereas the CSV reader
                    // throws FILE_NOT_FOUND for them.
                    if (File.Exists(file))
                    {
                        // The table prefix is a backslash plus the name returned by
                        // GetFileFromDirectoryString without its first character, with every dot
                        // turned into a dash.
                        prefixTableName = "\\" + FileOperations.GetFileFromDirectoryString(file).Substring(1).Replace(".", "-");
                        var excelTrans = new ExcelTransfer(DataDS, file);
                        // ExcelTransfer is driven in this order: open connection, load, convert,
                        // close.
                        excelTrans.InitializeExcelConnection();
                        excelTrans.LoadFile();
                        excelTrans.ConvertFileToDataSet(prefixTableName, progress);
                        excelTrans.CloseExcelConnection();
                        // DataDS is read back after each file, so the next file adds its tables to
                        // the result of the previous one.
                        DataDS = excelTrans.DataDS;
                    }
                }
            }
            catch (Exception e)
            {
                //Error, wird im aufrufenden Programm angezeigt:
                this.Error = true;
                // Only the message is kept, and the remaining files are not read.
                this.ErrorMessage = e.Message.ToString();
            }
        }
        #endregion

        #region ConvertXML
        private void ConvertXMLToDataSet()
        {
        }
        #endregion

        #region ConvertCSV
        private void ConvertCSVToDataSet()
        {
            // It is declared outside the loop so the finally block can close a reader that is
            // still open when an exception interrupts a file.
            StreamReader myStream = null;
            this.DataDS = new DataSet(MDDataSet.DS005_Import);
            try
            {
                String prefixTableName;
                foreach (String file in ImportFiles)
                {
                    if (File.Exists(file))
                    {
                        // For example, C:\in\data.csv gives the table name \data-csv.
                        prefixTableName = "\\" + new FileInfo(file).Name.Replace(".", "-");
                        DataTable tempDT = new DataTable(prefixTableName);
                        // The third argument false turns off byte-order-mark detection, so
                        // EncodingFormat alone decides how bytes are decoded.
                        myStream = new StreamReader(file, base.EncodingFormat, false);
                        string line = myStream.ReadLine();
                        int rowIndex = 0;
                        int fieldsCount = 0;
                        while (line != null)
                        {
                            // StringSplitOptions.None keeps empty fields, so column positions stay
                            // aligned. If the separator were ";", a line a;;b would give three
                            // fields, and an empty line gives one empty field.
                            string[] splitted = line.Split(new string[] { Trennzeichen }, StringSplitOptions.None);

                            //Header aus der ersten Zeile einlesen
                            if (rowIndex == 0)
                            {
                                // The first line always defines the column count. Like every line,
                                // it is then stored once as a data row below.
                                InsertHeaderIntoTable(splitted, tempDT);
                                fieldsCount = splitted.Length;
                            }

                            //Pruefen ob neue Spalten eingefuegd werden muessen
                            if (splitted.Length > fieldsCount)
                            {
                                // A longer row widens the table by one column per extra field: the
                                // first new column is named after the row index, and the rest also
                                // append the field index. For example, with 3 columns and row 7
                                // holding 5 fields, columns 0007 and 0007_04 are added. Tables are
                                // never narrowed, so shorter rows leave their trailing cells
                                // DBNull.
                                tempDT.Columns.Add(rowIndex.ToString("0000"));
                                for (int extra = fieldsCount + 1; extra < splitted.Length; extra++)
                                    tempDT.Columns.Add(rowIndex.ToString("0000") + "_" + extra.ToString("00"));
                                fieldsCount = splitted.Length;
                            }

                            // Every row reaches this call, and the widening step above guarantees
                            // the table has at least as many columns as splitted has entries.
                            InsertRowIntoTable(splitted, tempDT);
                            rowIndex++;
                            line = myStream.ReadLine();
                        }
                        myStream.Close();
                        // Two files with the same name from different folders collide here. The
                        // second gets a suffix from the table count plus one, for example
                        // \data-csv003 when two tables already exist.
                        if (!DataDS.Tables.Contains(tempDT.TableName))
                            DataDS.Tables.Add(tempDT);
                        else
                        {
                            tempDT.TableName = tempDT.TableName + (DataDS.Tables.Count + 1).ToString("000");
                            DataDS.Tables.Add(tempDT);
                        }
                    }
                    else
                        throw new Exception(Resources.FILE_NOT_FOUND);
                }
            }
            catch (Exception ex)
            {
                //Error, wird im aufrufenden Programm angezeigt:
                this.Error = true;
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (myStream != null)
                    myStream.Close();
            }
        }

        /// <summary>
        /// With FirstLineIsHeader, the header texts become column names, and an empty or already
        /// used text gets an underscore and its 1-based position, so A, A, (empty) yields A, A_02
        /// and _03. Without it, columns are numbered 01, 02 and so on.
        /// </summary>
        private void InsertHeaderIntoTable(string[] header, DataTable dt)
        {
            int index = 0;
            if (base.FirstLineIsHeader)
            {
                foreach (String column in header)
                {
                    index++;
                    if (!dt.Columns.Contains(column) && column != "")
                        dt.Columns.Add(new DataColumn(column));
                    else
                        dt.Columns.Add(new DataColumn(column + "_" + index.ToString("00")));
                }
            }
            else
            {
                foreach (String column in header)
                {
                    index++;
                    dt.Columns.Add(new DataColumn(index.ToString("00")));
                }
            }
        }

        /// <summary>
        /// A row counts as empty only when every field is the empty string, and such rows are
        /// dropped only when IgnoreLeerzeilen is set. Fields fill columns by position, starting at
        /// column 0.
        /// </summary>
        private void InsertRowIntoTable(string[] data, DataTable dt)
        {
            bool emptyRow = true;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != "")
                {
                    emptyRow = false;
                    break;
                }
            }
            if ((!emptyRow) || (!base.IgnoreLeerzeilen))
            {
                var row = dt.NewRow();
                for (int i = 0; i < data.Length; i++)
                    row[i] = data[i];
                dt.Rows.Add(row);
            }
        }
        #endregion

        #region StartImport
        /// <summary>
        /// This mirrors ConvertToDataSet, but it signals completion with ThreadID.ImportFiles
        /// instead of ThreadID.Import_Datei, so one callback can tell the two operations apart.
        /// </summary>
        public void StartImport()
        {
            //Vorbereitungen treffen um Import starten zu können:
            base.ThreadStop = false;
            base.Error = false;
            base.ErrorMessage = "";
            try
            {
                if (this.ImportFormat == ImportFormat.CSV)
                    StartCSVImport();
                else if (this.ImportFormat == ImportFormat.XML)
                    StartXMLImport();
                else if (this.ImportFormat == ImportFormat.Excel)
                    StartXLSImport();
                else if (this.ImportFormat == ImportFormat.None)
                {
                    base.Error = true;
                    base.ErrorMessage = Resources.NO_FORMAT_HAS_BEEN_SELECTED;
                }
            }
            catch (Exception ex)
            {
                this.Error = true;
                this.ErrorMessage = ex.Message.ToString();
            }
            finally
            {
                if (base.DelegateThreadFinished != null)
                    base.DelegateThreadFinished(ThreadID.ImportFiles);
            }
        }

        //XLS
        private void StartXLSImport()
        {
        }
        //XML
        private void StartXMLImport()
        {
        } 

        private void StartCSVImport()
        {
        }
        #endregion
    }//Import
}
