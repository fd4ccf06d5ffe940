/*
 * Firebird back end of Database whose methods keep the shared error contract without touching a
 * database. ConnectToDatabase stores the string, and both it and CloseDatabaseConnection reset the
 * error flag and return true. The read methods return empty or null results.
 */
#region namespaces

using System;
using System.Data;

#region System.Collections

using System.Collections.Generic;

#endregion

#region QuariRo

using QuariRo;
using QuariRo.Contracts;

#endregion

#endregion

namespace QuariRo.Database
{
	#region DBFirebird

	public class DBFirebird : Database
	{

		#region Constructors

        public DBFirebird()
		{
            InitializeComponents();
		}

        public DBFirebird(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            DelegateThreadFinished = delegateThreadFinished;
        }

		#endregion

		#region PrivateMethods

        private void InitializeComponents()
        {
		}

		#endregion

		#region  IDatabase  implementation

		#region ConnectToDatabase

		/// <summary>
		/// Reports success for any string, including null; nothing is opened or checked.
		/// </summary>
		public override bool ConnectToDatabase(string conString)
		{
			myError = false;
            myConnectionString = conString;

            return !myError;
		}

		#endregion

		#region CloseDatabaseConnection

		public override bool CloseDatabaseConnection()
		{
			myError = false;

            return !myError;
		}

		#endregion

		#region GetTable

		/// <summary>
		/// Always an empty table named after table, copied by default as in DBAccess_S.
		/// </summary>
		public override DataTable GetTable(string table, bool copy = true)
		{
			myError = false;
            DataTable dTable = new DataTable(table);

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
		/// Returns an empty array, never null, unlike DBAccess_S.GetTableNames when nothing
		/// matches.
		/// </summary>
		public override string[] GetTableNames()
		{
			myError = false;
            List<string> tableList = new List<string>();

            return tableList.ToArray();
		}

		#endregion

		#region GetColumnNames

		/// <summary>
		/// Always returns null. A name of three or more characters starting with "MSY", in any
		/// case, sets Error with a system-table message. A null name sets Error through the
		/// NullReferenceException from table.Length.
		/// </summary>
		public override string[] GetColumnNames(string table)
		{
			string[] columnNames = null;
			myError = false;
			try
			{
				if (table.Length > 2)					
				{
					if (table.Substring(0, 3).ToUpper() == "MSY")
					{
                        throw new Exception("Systemtabellen können nicht abgerufen werden");
					}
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
