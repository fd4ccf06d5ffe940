using QuariRo.Contracts.Progress;
using QuariRo.Transfer;
using QuariRo.Transfer.Properties;
using log4net;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CYTETIA.Core
{
  /// <summary>
  /// Writes a DataSet into an Excel workbook (one worksheet per table) and reads the worksheets of
  /// a workbook into a DataSet. Excel is driven through late-bound COM calls, as OutlookTransfer
  /// drives Outlook; where Excel is not registered InitializeExcelConnection returns false.
  /// </summary>
  public class ExcelTransfer : TransferBase
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(ExcelTransfer));

    private Type myExcelInstallation;
    private object myExcel;
    private object myWorkbook;
    private string myExcelVersionsNumber;

    /// <summary>
    /// Version of the connected Excel, e.g. "14.0"; empty before InitializeExcelConnection.
    /// </summary>
    public string ExcelVersionsNumber
    {
      get { return myExcelVersionsNumber; }
    }

    #region Construct / Initialize

    public ExcelTransfer() : base()
    {
      Initialize();
    }

    public ExcelTransfer(DataSet data, string filename) : base()
    {
      Initialize();
      DataDS = data;
      Filename = filename;
    }

    private void Initialize()
    {
      myExcelInstallation = null;
      myExcel = null;
      myWorkbook = null;
      myExcelVersionsNumber = String.Empty;
    }

    #endregion

    #region public bool InitializeExcelConnection()

    /// <summary>
    /// Returns false without setting Error when Excel is not registered; on any exception it
    /// returns false and fills Error and ErrorMessage.
    /// </summary>
    public bool InitializeExcelConnection()
    {
      log.Debug(null);

      bool ret = false;

      try
      {
        myExcelInstallation = Type.GetTypeFromProgID("Excel.Application");

        if (myExcelInstallation != null)
        {
          myExcel = Activator.CreateInstance(myExcelInstallation);

          if (myExcel != null)
          {
            myExcelVersionsNumber = GetProperty(myExcel, "Version").ToString();
            ret = true;
          }
        }
        else
        {
          myExcel = null;
          myWorkbook = null;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        myExcel = null;
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public bool LoadFile()

    /// <summary>
    /// Opens Filename as the workbook that ConvertFileToDataSet reads.
    /// </summary>
    public bool LoadFile()
    {
      log.DebugFormat("Filename:{0}", Filename);

      bool ret = false;

      try
      {
        if (String.IsNullOrEmpty(Filename))
        {
          Error = true;
          ErrorMessage = Resources.NO_FILE_SELECTED;
        }
        else if (!File.Exists(Filename))
        {
          Error = true;
          ErrorMessage = Resources.FILE_NOT_FOUND + Environment.NewLine + Filename;
        }
        else if (myExcel != null)
        {
          object workbooks = GetProperty(myExcel, "Workbooks");
          myWorkbook = CallMethod(workbooks, "Open", Filename);
          ret = myWorkbook != null;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public bool ConvertFileToDataSet(string prefixTableName, IProgress<IProgressInfo> progress)

    /// <summary>
    /// Adds one table per worksheet of the loaded workbook to DataDS, named prefixTableName + "_" +
    /// worksheet name. Columns are named by their 1-based position ("01", "02", ...) and every used
    /// row, the first included, becomes a data row of text; empty rows are skipped when
    /// IgnoreLeerzeilen is set. Without a loaded workbook it throws, as there is nothing to read.
    /// </summary>
    public bool ConvertFileToDataSet(string prefixTableName, IProgress<IProgressInfo> progress)
    {
      log.DebugFormat("prefixTableName:{0}", prefixTableName);

      if (myWorkbook == null)
        throw new Exception(Error ? ErrorMessage : Resources.NO_WORKBOOK_SELECTED);

      if (DataDS == null)
        DataDS = new DataSet();

      object worksheets = GetProperty(myWorkbook, "Worksheets");
      int sheetCount = Convert.ToInt32(GetProperty(worksheets, "Count"));

      for (int sheetIndex = 1; sheetIndex <= sheetCount; sheetIndex++)
      {
        if (ThreadStop)
        {
          Error = true;
          ErrorMessage = Resources.CANCELED_BY_USER;
          return false;
        }

        object sheet = GetProperty(worksheets, "Item", sheetIndex);
        string sheetName = GetProperty(sheet, "Name").ToString();

        if (progress != null)
          progress.Report(new ProgressInfo(sheetCount, sheetIndex, Resources.TABLE + " " + sheetName));

        DataTable table = new DataTable(prefixTableName + "_" + sheetName);
        object values = GetProperty(GetProperty(sheet, "UsedRange"), "Value2");

        // A single used cell comes back as a plain value, an empty sheet as null.
        object[,] cells = values as object[,];
        if (cells == null && values != null)
        {
          cells = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
          cells[1, 1] = values;
        }

        if (cells != null)
        {
          int firstRow = cells.GetLowerBound(0);
          int lastRow = cells.GetUpperBound(0);
          int firstCol = cells.GetLowerBound(1);
          int lastCol = cells.GetUpperBound(1);

          for (int col = firstCol; col <= lastCol; col++)
            table.Columns.Add((col - firstCol + 1).ToString("00"));

          for (int row = firstRow; row <= lastRow; row++)
          {
            bool emptyRow = true;
            DataRow dataRow = table.NewRow();
            for (int col = firstCol; col <= lastCol; col++)
            {
              string text = cells[row, col] == null ? String.Empty : cells[row, col].ToString();
              if (text != String.Empty)
                emptyRow = false;
              dataRow[col - firstCol] = text;
            }
            if (!emptyRow || !IgnoreLeerzeilen)
              table.Rows.Add(dataRow);
          }
        }

        if (DataDS.Tables.Contains(table.TableName))
          table.TableName = table.TableName + (DataDS.Tables.Count + 1).ToString("000");
        DataDS.Tables.Add(table);
      }

      return true;
    }

    #endregion

    #region public bool ConvertDataSetToFile(IProgress<IProgressInfo> progress)

    /// <summary>
    /// Creates a new workbook with one worksheet per table of DataDS, named after the table (or
    /// TABLE and its position when the name is empty). Row 1 holds the column captions, the rows
    /// below the values as text.
    /// </summary>
    public bool ConvertDataSetToFile(IProgress<IProgressInfo> progress)
    {
      log.Debug(null);

      bool ret = false;

      try
      {
        if (myExcel == null)
        {
          Error = true;
          ErrorMessage = Resources.NO_WORKBOOK_SELECTED;
          return false;
        }

        object workbooks = GetProperty(myExcel, "Workbooks");
        myWorkbook = CallMethod(workbooks, "Add");
        object worksheets = GetProperty(myWorkbook, "Worksheets");
        int sheetCount = Convert.ToInt32(GetProperty(worksheets, "Count"));

        long rowsTotal = 0;
        long rowsDone = 0;
        foreach (DataTable table in DataDS.Tables)
          rowsTotal += table.Rows.Count;

        object sheet = null;
        for (int t = 0; t < DataDS.Tables.Count; t++)
        {
          DataTable table = DataDS.Tables[t];

          // The new workbook brings its own sheets; further sheets are added after the last one.
          if (t < sheetCount)
            sheet = GetProperty(worksheets, "Item", t + 1);
          else
            sheet = CallMethod(worksheets, "Add", new object[] { Missing.Value, sheet });

          SetProperty(sheet, "Name", GetSheetName(table.TableName, t + 1));

          int columns = table.Columns.Count;
          if (columns == 0)
            continue;

          object[,] cells = new object[table.Rows.Count + 1, columns];
          for (int c = 0; c < columns; c++)
            cells[0, c] = table.Columns[c].Caption;

          for (int r = 0; r < table.Rows.Count; r++)
          {
            if (ThreadStop)
            {
              Error = true;
              ErrorMessage = Resources.CANCELED_BY_USER;
              return false;
            }

            for (int c = 0; c < columns; c++)
              cells[r + 1, c] = table.Rows[r][c] == DBNull.Value ? String.Empty : table.Rows[r][c].ToString();

            if (progress != null)
              progress.Report(new ProgressInfo(rowsTotal, ++rowsDone, Resources.TABLE + " " + table.TableName));
          }

          object range = GetProperty(sheet, "Range", "A1", GetColumnName(columns) + (table.Rows.Count + 1).ToString());
          SetProperty(range, "Value2", cells);
        }

        ret = true;
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public bool SaveFile()

    /// <summary>
    /// Saves the workbook under Filename; ".xlsx" as an Excel 2007 workbook, otherwise in the
    /// Excel 97-2003 format, overwriting without asking.
    /// </summary>
    public bool SaveFile()
    {
      log.DebugFormat("Filename:{0}", Filename);

      bool ret = false;

      try
      {
        if (myWorkbook == null)
        {
          Error = true;
          ErrorMessage = Resources.NO_WORKBOOK_SELECTED;
        }
        else if (String.IsNullOrEmpty(Filename))
        {
          Error = true;
          ErrorMessage = Resources.NO_FILE_SELECTED;
        }
        else
        {
          int major = 0;
          int.TryParse(myExcelVersionsNumber.Split('.')[0], out major);

          // 51 = xlOpenXMLWorkbook, 56 = xlExcel8, -4143 = xlWorkbookNormal (before Excel 2007)
          int fileFormat = Filename.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? 51 : (major >= 12 ? 56 : -4143);

          SetProperty(myExcel, "DisplayAlerts", false);
          CallMethod(myWorkbook, "SaveAs", new object[] { Filename, fileFormat });
          ret = true;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }

      return ret;
    }

    #endregion

    #region public void SetVisibility(bool visible)

    /// <summary>
    /// Shows or hides Excel; a shown Excel stays open for the user after this object is gone.
    /// </summary>
    public void SetVisibility(bool visible)
    {
      log.DebugFormat("visible:{0}", visible);

      try
      {
        if (myExcel != null)
        {
          SetProperty(myExcel, "Visible", visible);
          SetProperty(myExcel, "UserControl", visible);
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = ex.Message.ToString();
      }
    }

    #endregion

    #region public bool CloseExcelConnection()

    /// <summary>
    /// Closes the workbook without saving and quits Excel; true when nothing was open.
    /// </summary>
    public bool CloseExcelConnection()
    {
      log.Debug(null);

      bool ret = true;

      try
      {
        if (myWorkbook != null)
        {
          CallMethod(myWorkbook, "Close", false);
          Marshal.ReleaseComObject(myWorkbook);
          myWorkbook = null;
        }

        if (myExcel != null)
        {
          CallMethod(myExcel, "Quit");
          Marshal.ReleaseComObject(myExcel);
          myExcel = null;
        }
      }
      catch (Exception ex)
      {
        log.Error(ex);
        Error = true;
        ErrorMessage = Resources.FILE_COULD_NOT_BE_CLOSED + Environment.NewLine + ex.Message.ToString();
        ret = false;
      }

      return ret;
    }

    #endregion

    #region private helpers

    /// <summary>
    /// Excel sheet names hold at most 31 characters and none of : \ / ? * [ ].
    /// </summary>
    private static string GetSheetName(string tableName, int position)
    {
      string name = String.IsNullOrEmpty(tableName) ? Resources.TABLE + " " + position.ToString() : tableName;

      foreach (char c in new char[] { ':', '\\', '/', '?', '*', '[', ']' })
        name = name.Replace(c, '_');

      return name.Length > 31 ? name.Substring(0, 31) : name;
    }

    /// <summary>
    /// Column letters of a 1-based column number, e.g. 1 -> "A", 27 -> "AA".
    /// </summary>
    private static string GetColumnName(int column)
    {
      string name = String.Empty;
      while (column > 0)
      {
        int rest = (column - 1) % 26;
        name = (char)('A' + rest) + name;
        column = (column - 1) / 26;
      }
      return name;
    }

    private void SetProperty(object obj, string property, object value)
    {
      obj.GetType().InvokeMember(property, BindingFlags.Instance | BindingFlags.Public |
                                 BindingFlags.SetProperty,
                                 null, obj, new object[] { value });
    }

    private object GetProperty(object obj, string property, params object[] args)
    {
      return obj.GetType().InvokeMember(property, BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.GetProperty,
                                        null, obj, args.Length == 0 ? null : args);
    }

    private object CallMethod(object obj, string methode, params object[] parameter)
    {
      return obj.GetType().InvokeMember(methode,
                                        BindingFlags.Instance | BindingFlags.Public |
                                        BindingFlags.InvokeMethod,
                                        null, obj, parameter.Length == 0 ? null : parameter);
    }

    #endregion
  }
}
