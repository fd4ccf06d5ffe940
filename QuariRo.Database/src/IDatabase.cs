/*
 * Defines the contract that the Database back ends implement: connect, read tables and schema
 * names, change rows and tables, and close. Results are reported through Error and ErrorMessage.
 * DBAccess_S and DBFirebird clear Error on entry to each method they implement and set it with a
 * message instead of throwing.
 */
#region namespaces

using System.Data;
using System.Collections;

using QuariRo.Contracts.Enums;
using QuariRo.Contracts;
#endregion

namespace QuariRo.Database
{
	#region IDatabase

    public interface IDatabase
    {
		#region Properties

		#region ConnectionString

        string ConnectionString
        {
            get; set;
        }

		#endregion

		#region ThreadStop

        bool ThreadStop
		{
			get; set;
		}

		#endregion

		#region Error

		/// <summary>
		/// In DBAccess_S and DBFirebird this describes only the most recent call, since each call
		/// resets it to false first.
		/// </summary>
		bool Error
        {
            get; set;
        }

		#endregion

		#region ErrorMessage

		string ErrorMessage
		{
			get; set;
		}

		#endregion

		#endregion

		#region Methods

        #region IDatabase-Methods

		#region GetTable

        /// <summary>
        /// copy defaults to true; in DBAccess_S and DBFirebird that returns a copy of the table
        /// rather than the instance built during the call.
        /// </summary>
        DataTable GetTable(string table, bool copy = true);

        DataTable GetTable(string table, string[] tableHeader);

		#endregion

		#region GetTableNames

		/// <summary>
		/// An empty result differs by back end: DBAccess_S returns null and DBFirebird an empty
		/// array.
		/// </summary>
		string[] GetTableNames();

		#endregion

		#region GetColumnNames

		string[] GetColumnNames(string table);

		#endregion

		#region GetDataByID

		DataTable GetDataByID(string table, int id);

		#endregion

		#region GetDataFromTable

        DataTable GetDataFromTable(string table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra);

		#endregion

		#region InsertIntoTable

        int InsertIntoTable(string table, Hashtable hashTable);

		#endregion

		#region ClearTable

		bool ClearTable(string table);

		#endregion

		#region ClearDatabase

		bool ClearDatabase();

		#endregion

		#region Delete

        bool Delete(string table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra);

		#endregion

		#region UpdateTable

		bool UpdateTable(string table, Hashtable hashTable, int database_ID);

		#endregion

		#region UpdateRow

		bool UpdateRow(string table, DataRow oldDataRow, DataRow newDataRow);

		#endregion

		#region ChangeTable

		bool ChangeTable(string table, DataTable newTable);

		#endregion

        #region GetRowIndex

        int GetRowIndex(string table, Hashtable hashTable);

        #endregion

        #region SwapRows

        bool SwapRows(string table, int index1, int index2);

        #endregion

		#region ConnectToDatabase

		bool ConnectToDatabase();

        /// <summary>
        /// DBAccess_S and DBFirebird store conString in myConnectionString and return true when
        /// Error is not set.
        /// </summary>
        bool ConnectToDatabase(string conString);

		#endregion

		#region GenerateDatabase

		bool GenerateDatabase(string metaFile);

		#endregion

		#region CloseDatabaseConnection

		bool CloseDatabaseConnection();

		#endregion

        #region SetDelegates

        void SetDelegates(DelegateThreadFinished delegateThreadFinished);

        #endregion

		#region AcceptChanges

        void AcceptChanges();
                
        #endregion

        #endregion

		#endregion

    }

	#endregion
}
