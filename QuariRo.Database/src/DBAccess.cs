/*
 * Wraps a hidden Microsoft Access instance, driven through Office Interop, so that callers can
 * read tables, table names and column names of one Access database file. ConnectToDatabase must
 * run first: it starts the Access instance and opens the file, and every other method checks that
 * instance and reports "no connection" while it is null. Each public method clears myError at its
 * start, records any failure in myError and myErrorMessage instead of throwing, and signals
 * success through its return value or a null result. CloseDatabaseConnection quits the Access
 * instance.
 */
using Microsoft.Office.Interop.Access;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace QuariRo.Database
{
    /// <summary>
    /// Implementation of the Access Database Connector
    /// </summary>
    public class DBAccess : Database
    {
        #region Felder

        /// <summary>
        /// Version string Access reports once the file is open, filled by ConnectToDatabase.
        /// </summary>
        private string myAccessVersion;
        private string myAccessDirectory;
        /// <summary>
        /// The running Access instance; null means not connected, and the read methods test this
        /// before any database call.
        /// </summary>
        private Microsoft.Office.Interop.Access.Application myAccess;

        #endregion

        #region ctor / Initialization

        /// <summary>
        /// Konstruktor der Database Klasse
        /// </summary>
        public DBAccess()
        {
            InitializeComponents();
        }

        /// <summary>
        /// Konstruktor der Database Klasse
        /// </summary>
        /// <remarks>
        /// Beim Konstruktor kann das Delegate für die Rückmeldung nach Beendigung des Threads, 
        /// dem die Datenbankoperation ausgeführt wird, übergeben werden
        /// </remarks>
        public DBAccess(Contracts.DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            // Stores the callback that is run once the thread doing the database work has
            // finished.
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Resets the fields to the not-connected state that both constructors start from.
        /// </summary>
        private void InitializeComponents()
        {
            myAccessDirectory = string.Empty;
            myAccessVersion = string.Empty;
            myAccess = null;
        }

        #endregion


        #region Methoden

        /// <summary>
        /// Stellt eine Verbindung zur Datenbank her
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool ConnectToDatabase(string conString)
        {
            myError = false;
            myConnectionString = conString;

            // The connection string is taken to be the path of the database file, so a missing
            // file fails here without starting Access.
            if (File.Exists(myConnectionString))
            {
                try
                {
                    // Access is started invisibly, so no window appears while the database is in
                    // use.
                    myAccess = new Microsoft.Office.Interop.Access.Application
                    {
                        Visible = false
                    };
                    // shared Database
                    myAccess.OpenCurrentDatabase(myConnectionString, false, "");

                    // Retrieve needed settings from database
                    myAccessVersion = myAccess.SysCmd(AcSysCmdAction.acSysCmdAccessVer);
                    // These values can only be read from a running instance with an open database,
                    // so they come after OpenCurrentDatabase.
                    myAccessDirectory = myAccess.SysCmd(AcSysCmdAction.acSysCmdAccessDir);

                    int tableCount = myAccess.CurrentData.AllTables.Count;
                }
                catch (Exception ex)
                {
                    myError = true;
                    myErrorMessage = ex.Message.ToString();
                    // A failure after Access has started would leave the process running, so it is
                    // quit without saving; errors while quitting are ignored so the first message
                    // is kept.
                    if (myAccess != null)
                    {
                        try { myAccess.Quit(AcQuitOption.acQuitSaveNone); }
                        catch (Exception) { }
                    }
                    // Leaves the object in the not-connected state, so later calls report no
                    // connection.
                    myAccess = null;
                }
            }
            else
            {
                myError = true;
                myErrorMessage = Properties.Resources.FILE_NOT_FOUND;
            }

            // True only if the file exists and Access opened it without an exception.
            return !myError;
        }

        /// <summary>
        /// Trennt die Datenbankverbindung
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool CloseDatabaseConnection()
        {
            myError = false;

            try
            {
                // Calling this without a connection succeeds and does nothing.
                if (myAccess != null)
                {
                    myAccess.CloseCurrentDatabase();
                    myAccess.Quit(AcQuitOption.acQuitSaveNone);
                }
            }
            catch (Exception ex)
            {
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }

            return !myError;
        }

        /// <summary>
        /// Gibt die Tabelle mit allen Daten als Datatable zurück
        /// </summary>
        public override DataTable GetTable(string table, bool copy = true)
        {
            myError = false;
            // The table is named after the requested table and is returned even when reading
            // fails, so callers must check the error state.
            DataTable dt = new DataTable(table);

            try
            {
                // Names whose first three letters are "MSY" in any case, such as "MSysObjects",
                // are not read and give an empty table.
                if (table.Length > 2 && table.Substring(0, 3).ToUpper() != "MSY")
                {
                    if (myAccess != null)
                    {
                        // A dynaset recordset is opened over every row, with the name bracketed by
                        // QuoteTableName.
                        Microsoft.Office.Interop.Access.Dao.Recordset rs = myAccess.CurrentDb().OpenRecordset("SELECT * FROM " + QuoteTableName(table) + ";",
                            Microsoft.Office.Interop.Access.Dao.RecordsetTypeEnum.dbOpenDynaset);

                        int cnt = rs.Fields.Count;

                        // Columns added by name alone are of type string, so every value is stored
                        // in its string form, e.g. the number 5 becomes "5".
                        for (int i = 0; i < cnt; i++)
                            dt.Columns.Add(rs.Fields[i].Name);

                        // An empty table sets the message "Keine Daten" but leaves myError false,
                        // so the caller gets an empty table that counts as a success.
                        if (rs.RecordCount > 0)
                        {
                            rs.MoveFirst();

                            // Rows are copied field by field in recordset order, so column i of
                            // the DataTable matches field i of the recordset.
                            while (!rs.EOF)
                            {
                                DataRow dr = dt.NewRow();
                                for (int i = 0; i < cnt; i++)
                                    dr[i] = rs.Fields[i].Value;

                                dt.Rows.Add(dr);
                                rs.MoveNext();
                            }

                            rs.Close();
                        }
                        else
                            myErrorMessage = "Keine Daten";

                        myAccess.CurrentDb().Close();
                    }
                    else
                    {
                        myError = true;
                        myErrorMessage = Properties.Resources.NO_CONNECTION_TO_THE_DATABASE;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while reading set myError and record the message, and the partly filled
                // table is still returned.
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }

            // With copy true, which is the default, the caller gets the result of DataTable.Copy
            // rather than dt itself.
            if (copy)
                return dt.Copy();

            return dt;
        }

        /// <summary>
        /// Gibt die Tabellennamen der Datenbank in einem Stringarray zurück
        /// </summary>
        /// <returns>String</returns>
        public override string[] GetTableNames()
        {
            myError = false;
            // Stays null if there is no connection or reading fails, so null means failure.
            string[] sarr = null;

            try
            {
                if (myAccess != null)
                {
                    int cnt = myAccess.CurrentData.AllTables.Count;
                    sarr = new string[cnt];

                    // Names are read by index from the Access table collection, so every table is
                    // listed, system tables included.
                    for (int i = 0; i < cnt; i++)
                        sarr[i] = myAccess.CurrentData.AllTables[i].FullName;
                }
                else
                {
                    myError = true;
                    myErrorMessage = Properties.Resources.NO_CONNECTION_TO_THE_DATABASE;
                }
            }
            catch (Exception ex)
            {
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }

            return sarr;
        }

        /// <summary>
        /// Gibt die Spaltennamen zur übergebenen Tabelle als Stringarray zurück
        /// </summary>
        /// <returns>String</returns>
        public override string[] GetColumnNames(string table)
        {
            string[] sarr = null;
            myError = false;

            try
            {
                // A system table is rejected by throwing, which the catch below turns into an
                // error state with a null result.
                if (table.Length > 2 && table.Substring(0, 3).ToUpper() == "MSY")
                    throw new Exception("Systemtabellen können nicht abgerufen werden");

                if (myAccess != null)
                {
                    // A snapshot is enough here because only the field names are read, not the
                    // rows.
                    Microsoft.Office.Interop.Access.Dao.Recordset rs = myAccess.CurrentDb().OpenRecordset(
                    "Select * from " + QuoteTableName(table) + ";",
                    Microsoft.Office.Interop.Access.Dao.RecordsetTypeEnum.dbOpenSnapshot);

                    List<string> lsscolname = new List<string>();
                    int iCount = rs.Fields.Count;

                    for (int i = 0; i < iCount; i++)
                        lsscolname.Add(rs.Fields[i].Name);

                    // The names keep the recordset's field order.
                    sarr = lsscolname.ToArray();
                    myAccess.CurrentDb().Close();
                }
                else
                {
                    myError = true;
                    myErrorMessage = Properties.Resources.NO_CONNECTION_TO_THE_DATABASE;
                }
            }
            catch (Exception ex)
            {
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }

            return sarr;
        }

        /// <summary>
        /// Setzt den Tabellennamen in eckige Klammern, damit er nicht als SQL interpretiert wird
        /// </summary>
        private static string QuoteTableName(string table)
        {
            // Brackets inside the name are removed before it is wrapped, so it cannot close the
            // quoting early, e.g. "Or]ders" becomes "[Orders]".
            return "[" + table.Replace("[", string.Empty).Replace("]", string.Empty) + "]";
        }

        #endregion
    }
}
