/*
 * Reads a Microsoft Access database file through OLE DB for the Database base class.
 * ConnectToDatabase checks that the file exists and opens it in the Access interop Application,
 * running a snapshot query on each table whose name has at least three characters and does not
 * start with "MSY". Only if that succeeds does it build an unopened Jet 4.0 connection on the
 * file. GetTable, GetTableNames and GetColumnNames share that connection, open it when they find
 * it closed, and leave it open. Each public method clears the error flag on entry and reports
 * failure through the inherited flag and message instead of throwing.
 */
#region namespaces

using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Collections;

#region QuariRo

using QuariRo;
using QuariRo.Contracts;

#endregion

#region Microsoft.Office.Interop.Access

using Microsoft.Office.Interop.Access;
using Microsoft.Office.Interop.Access.Dao;

#endregion

#endregion

namespace QuariRo.Database
{
    #region DBAccess_S

    public class DBAccess_S : Database
    {
		#region Class-Variables


		/// <summary>
		/// Reset to null by every ConnectToDatabase and set to a Jet OLE DB connection on the file
		/// once the connect succeeds; while it is null the read methods take their "no connection"
		/// branch.
		/// </summary>
		private OleDbConnection myOleDbConnection = null;


		#endregion

		#region Constructors


		public DBAccess_S()
		{
            InitializeComponents();
		}

        /// <summary>
        /// Same as the parameterless constructor, then stores the callback in the inherited
        /// DelegateThreadFinished property; no method in this class invokes it.
        /// </summary>
        public DBAccess_S(DelegateThreadFinished delegateThreadFinished)
		{
            InitializeComponents();
            DelegateThreadFinished = delegateThreadFinished;
		}

        #endregion

		#region PrivateMethods

        private void InitializeComponents()
        {
            // Initialize Access specific members
            myOleDbConnection = null;
        }

		#endregion

		#region  IDatabase  implementation

        #region ConnectToDatabase

        /// <summary>
        /// conString is a file path, not an OLE DB connection string: it goes to File.Exists and
        /// later after "Data Source=". Returns true only when the file exists and the interop pass
        /// threw nothing; otherwise the connection stays null, so every later read reports no
        /// connection.
        /// </summary>
        public override bool ConnectToDatabase(string conString)
        {
            myError = false;
            myConnectionString = conString;
            myOleDbConnection = null;
            if (File.Exists(myConnectionString))
            {
                Application access = null;
                try
                {
                    access = new Application();
                    access.OpenCurrentDatabase(myConnectionString, false);
                    string accessDir = access.SysCmd(AcSysCmdAction.acSysCmdAccessDir);
                    string accessVer = access.SysCmd(AcSysCmdAction.acSysCmdAccessVer);
                    int TableCount;
                    TableCount = access.CurrentDb().TableDefs.Count;
                    String x;

                    // The recordsets are not kept; an exception from opening any of them sends
                    // control to the catch, so no connection is created.
                    foreach (TableDef t in access.CurrentDb().TableDefs)
                    {
                        // Example: "Orders" is queried, "MSysObjects" and "msysACEs" are skipped
                        // because the test ignores case, and a two-letter name such as "ab" fails
                        // the length check.
                        if (t.Name.Length > 2 && t.Name.Substring(0, 3).ToUpper() != "MSY")
                        {
                            x = "Select * from " + t.Name + ";";
                            access.CurrentDb().OpenRecordset(x, RecordsetTypeEnum.dbOpenSnapshot);
                        }
                    }
                    // Skipped when an exception is thrown above; the catch then quits the Access
                    // instance.
                    if (access != null)
                    {
                        access.CloseCurrentDatabase();
                    }
                    // Only constructs the connection; the first read method that finds it closed
                    // opens it.
                    myOleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + myConnectionString);
                }
                catch (Exception ex)
                {
                    myError = true;
                    myErrorMessage = ex.Message.ToString();
                    if (access != null)
                    {
                        // Errors from Quit are swallowed so that myErrorMessage keeps the original
                        // exception message.
                        try { access.Quit(AcQuitOption.acQuitSaveNone); }
                        catch (Exception) { }
                    }
                }
            }
            else
            {
                myError = true;
                myErrorMessage = Properties.Resources.FILE_NOT_FOUND;
            }
            return !myError;
        }


        #endregion

        #region CloseDatabaseConnection

        /// <summary>
        /// Closes the connection but keeps the object, so the next read reopens it without a new
        /// ConnectToDatabase. Returns true when there is no connection.
        /// </summary>
        public override bool CloseDatabaseConnection()
        {
            myError = false;
            try
            {
                if (myOleDbConnection != null)
                {
                    myOleDbConnection.Close();
                }
            }
            catch (Exception ex)
            {
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }
            return !myError;
        }

        #endregion
        
        #region GetTable

        /// <summary>
        /// Fills a new DataTable named after table, or returns the OLE DB tables schema when table
        /// is exactly "TABLE" (case-sensitive). On no connection or an exception the Error flag is
        /// set and the table is returned as it stands. With copy true, the default, the caller gets
        /// dTable.Copy(), a separate DataTable with the same schema and rows.
        /// </summary>
        public override DataTable GetTable(string table, bool copy = true)
        {
            myError = false;
            DataTable dTable = new DataTable(table);
            try
            {
                if (myOleDbConnection != null)
                {
                    if (myOleDbConnection.State == System.Data.ConnectionState.Closed)
                    {
                        myOleDbConnection.Open();
                    }
                    if (table == "TABLE")
                    {
                        dTable = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, null });
                    }
                    else
                    {
                        // A ']' would end the bracketed name in the SQL below, so such names are
                        // refused; this method's catch turns the exception into the error message.
                        if (table != null && table.IndexOf(']') >= 0)
                        {
                            throw new ArgumentException("Ungültiger Tabellenname");
                        }
                        string commandString = "SELECT * FROM [" + table + "]";
                        OleDbDataAdapter dataAdapter = new OleDbDataAdapter(commandString, myOleDbConnection);
                        dataAdapter.Fill(dTable);
                    }
                }
                else
                {
                    // Error is set on this path and in the catch, so callers see the Error flag
                    // and ErrorMessage along with an empty table.
                    myError = true;
                    myErrorMessage = Properties.Resources.NO_CONNECTION_TO_THE_DATABASE;
                }
            }
            catch (Exception ex)
            {
                myError = true;
                myErrorMessage = ex.Message.ToString();
            }
            if (!copy)
            {
                return dTable;
            }
            else
            {
                return dTable.Copy();
            }
        }

        #endregion

        #region GetTableNames

        /// <summary>
        /// Returns null, not an empty array, when no table matches, when there is no connection, or
        /// when the schema read fails. Example: rows typed TABLE, SYSTEM TABLE, VIEW and LINK give
        /// two names.
        /// </summary>
        public override string[] GetTableNames()
        {
            myError = false;
            string[] tableNames = null;
            try
            {
                if (myOleDbConnection != null)
                {
                    if (myOleDbConnection.State == System.Data.ConnectionState.Closed)
                    {
                        myOleDbConnection.Open();
                    }
                    System.Data.DataTable schTab = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, null });
                    ArrayList arrayList = new ArrayList();
                    for (int i = 0; i < schTab.Rows.Count; i++)
                    {
                        string tableType = schTab.Rows[i]["TABLE_TYPE"].ToString();
                        if (tableType == "ACCESS TABLE" || tableType == "LINK" || tableType == "TABLE")
                        {
                            arrayList.Add(schTab.Rows[i]["TABLE_NAME"].ToString());
                        }
                    }
                    if (arrayList.Count > 0)
                    {
                        tableNames = new string[arrayList.Count];
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            tableNames[i] = arrayList[i].ToString();
                        }
                    }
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
            return tableNames;
        }

        #endregion
        
        #region GetColumnNames

        /// <summary>
        /// The restrictions follow the OLE DB Columns order (catalog, schema, table name, column
        /// name), so only the table slot filters. An unknown table yields an empty array; no
        /// connection or an exception yields null.
        /// </summary>
        public override string[] GetColumnNames(string table)
        {
            string[] columnNames = null;
            myError = false;
            try
            {
                if (myOleDbConnection != null)
                {
                    if (myOleDbConnection.State == System.Data.ConnectionState.Closed)
                    {
                        myOleDbConnection.Open();
                    }
                    DataTable schemaTable = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table, null });
                    columnNames = new string[schemaTable.Rows.Count];
                    for (int i = 0; i < schemaTable.Rows.Count; i++)
                    {
                        columnNames[i] = schemaTable.Rows[i]["COLUMN_NAME"].ToString();
                    }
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
            return columnNames;
        }

        #endregion

        #endregion

    }

    #endregion
}
