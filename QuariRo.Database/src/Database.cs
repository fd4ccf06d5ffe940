using System;
using System.Data;
using System.Collections;
using QuariRo.Contracts;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;

namespace QuariRo.Database
{
    /// <summary>
    /// Klasse Database, dient als Basisklasse für alle Datenbankklassen. 
    /// </summary>
    public abstract class Database : IDatabase
    {
        #region Attribute

        /// <summary>
        /// DelegateThreadFinished. Delegate dient zum Beenden eines Threads.
        /// </summary>
        protected DelegateThreadFinished DelegateThreadFinished = null;

        /// <summary>
        /// myConnectionString. Der Verbindungsstring zur Datenbank.
        /// </summary>
        protected string myConnectionString;

        /// <summary>
        /// myThreadStop. Zeigt an, ob ein Thread beendet werden soll.
        /// </summary>
        protected bool myThreadStop;

        /// <summary>
        /// myError. Zeigt an, ob ein Datenbankfehler aufgetreten ist.
        /// </summary>
        protected bool myError;

        /// <summary>
        /// myErrorMessage. Der Fehler, der in der Datenbank aufgetreten ist.
        /// </summary>
        protected string myErrorMessage;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// ConnectionString. Der Verbindungsstring zur Datenbank
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return myConnectionString;
            }
            // Setting the string does not reconnect; ConnectToDatabase() without a parameter is
            // the overload meant to use the stored value.
            set
            {
                myConnectionString = value;
            }
        }

        /// <summary>
        /// ThreadStop. Zeigt an, ob ein Thread beendet werden soll.
        /// </summary>
        public bool ThreadStop
        {
            get
            {
                return myThreadStop;
            }
            // Worker loops read this flag to finish early; setting it only asks for a stop and
            // does not wait for the thread to end.
            set
            {
                myThreadStop = value;
            }
        }

        /// <summary>
        /// Error. Zeigt an, ob ein Datenbankfehler aufgetreten ist.
        /// </summary>
        public bool Error
        {
            get
            {
                return myError;
            }
            // The error flag is never reset by the base class; a caller reusing the instance must
            // clear it before the next operation or it still shows the earlier failure.
            set
            {
                myError = value;
            }
        }

        /// <summary>
        /// ErrorMessage. Der Fehler, der in der Datenbank aufgetreten ist.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return myErrorMessage;
            }
            // Kept separately from Error, so the two can disagree if only one of them is set.
            set
            {
                myErrorMessage = value;
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Database()
        {
            // All text state starts as string.Empty rather than null, so ConnectionString and
            // ErrorMessage can be compared or printed before any back end sets them.
            myConnectionString = string.Empty;
            // No callback is registered until SetDelegates runs; code that invokes
            // DelegateThreadFinished must check for null first.
            DelegateThreadFinished = null;
            myError = false;
            // The stop flag starts cleared so a worker thread started right after construction
            // does not exit at once; it is a plain field without volatile or locking, so another
            // thread may see a change late.
            myThreadStop = false;
            myErrorMessage = string.Empty;
        }
        #endregion

        /// <summary>
        /// ClearTable. Löscht den Inhalt einer Tabelle.
        /// </summary>
        /// <param name="table">Die Tabelle.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool ClearTable(string table)
        {
            // Defaults split into two groups: ClearTable, ClearDatabase, UpdateTable and UpdateRow
            // report success without doing anything, while Delete, ChangeTable, SwapRows, connect,
            // close and generate report failure. A caller checking the result of an unoverridden
            // update sees true even though nothing was stored.
            return true;
        }

        /// <summary>
        /// ClearDatabase. Löscht den Inhalt einer Datenbank.
        /// </summary>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool ClearDatabase()
        {
            return true;
        }

        /// <summary>
        /// Delete. Löscht Datensätze, die in die Datenbank geschrieben wurden.
        /// </summary>
        /// <param name="table">Die Datenbanktabelle.</param>
        /// <param name="hashTable">Die Werte der zu löschenden Datensätze.</param>
        /// <param name="databaseAlgebra">Die Algebra wie die Parameter im hashTable konkatiniert werden sollen.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool Delete(string table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra)
        {
            return false;
        }


        /// <summary>
        /// GetTable. Gibt eine Datenbank im DataTable Format zurück.
        /// </summary>
        /// <param name="table">Die Tabelle, die zurückgegeben werden soll.</param>
        /// <param name="copy">copy = true: eine Tabelle befindet sich anschliesend immer im Datenbank Cache.</param>
        /// <returns>Eine Tabelle, NULL TABLE bei Fehlern.</returns>
        public virtual DataTable GetTable(string table, bool copy = true)
        {
            // Returns an empty, unnamed table with no columns and no rows rather than null, so
            // callers can read Rows.Count without a null check; back ends that cannot read a table
            // are expected to override this.
            return new DataTable("");
        }

        /// <summary>
        /// GetTable. Gibt eine Tabelle mit den vorgegebenen Spalten zurück.
        /// </summary>
        /// <param name="table">Die Tabelle, die zurückgegeben werden soll.</param>
        /// <param name="tableHeader">Die Spalten der Tabelle.</param>
        /// <returns>Eine Tabelle, NULL TABLE bei Fehlern.</returns>
        public virtual DataTable GetTable(string table, string[] tableHeader)
        {
            return new DataTable("");
        }

        /// <summary>
        /// GetDataByID. Gibt einen AbfrageTask Datensatz zurück.
        /// </summary>
        /// <param name="table">Die Tabelle, die zurückgegeben werden soll.</param>
        /// <param name="id">Der gesuchte Datensatz.</param>
        /// <returns>Einen AbfrageTask Datensatz, NULL TABLE bei Fehlern.</returns>
        public virtual DataTable GetDataByID(string table, int id)
        {
            return new DataTable("");
        }

        /// <summary>
        /// GetDataFromTable. Sucht aus den Datenbankdaten die Zeile heraus, in der die Werte des hashTable übereinstimmen. Parent/Child wird hier nicht berücksichtigt.
        /// Sind keine Werte im HashTable werden alle Datensätze zurückgegeben.
        /// </summary>
        /// <param name="table">Die Datenbanktabelle.</param>
        /// <param name="hashTable">Die gesuchten Werte.</param>
        /// <param name="databaseAlgebra">Die Algebra wie die Parameter im hashTable konkatiniert werden sollen.</param>
        /// <returns>Einen AbfrageTask Datensatz, NULL TABLE bei Fehlern.</returns>
        public virtual DataTable GetDataFromTable(string table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra)
        {
            // The documented rule that an empty hashTable returns all records is not kept here;
            // this default always returns an empty table whatever the filter or algebra.
            return new DataTable("");
        }

        /// <summary>
        /// UpdateTable. Aktualisiert einen Datensatz der Datenbanktabelle.
        /// </summary>
        /// <param name="table">Die Datenbanktabelle, die geupdatet werden soll.</param>
        /// <param name="hashTable">Die neuen Werte.</param>
        /// <param name="database_ID">Die ID des Datensatzes.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool UpdateTable(string table, Hashtable hashTable, int database_ID)
        {
            // Reports success although no row with database_ID is touched; an override should
            // return false when the row is missing so callers can tell the difference.
            return true;
        }
        
        /// <summary>
        /// Update einer Zeile. Die neue Datenreihe ersetzt die alte.
        /// </summary>
        /// <param name="table">Die Tabelle.</param>
        /// <param name="oldDataRow">Die alte Datenreihe.</param>
        /// <param name="newDataRow">Die neue Datenreihe.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool UpdateRow(string table, DataRow oldDataRow, DataRow newDataRow)
        {
            return true;
        }

        /// <summary>
        /// ChangeTable. Wechselt die Tabelle.
        /// </summary>
        /// <param name="table">Die zu wechselnde Tabelle.</param>
        /// <param name="newTable">Die neue Tabelle.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool ChangeTable(string table, DataTable newTable)
        {
            return false;
        }
        /// <summary>
        /// Retrieve row index
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="hashTable">The values of the searched row.</param>
        /// <returns>The row index, -1 if not found.</returns>
        public virtual int GetRowIndex(string table, Hashtable hashTable)
        {
            // -1 is the agreed "not found" value, so overrides must never use it as a real index;
            // with no rows or an empty hashTable the default always answers -1.
            return (-1);
        }

        /// <summary>
        /// Move a row below or above 
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="index1">The first row index.</param>
        /// <param name="index2">The second row index.</param>
        /// <returns>true on success, false otherwise.</returns>
        public virtual bool SwapRows(string table, int index1, int index2)
        {
            return false;
        }

        /// <summary>
        /// GetTableNames. Gibt die Namen der Datenbanktabellen zurück.
        /// </summary>
        /// <returns>Die Namen der Datenbanktabellen.</returns>
        public virtual string[] GetTableNames()
        {
            // A zero-length array, not null, so callers can loop over the result directly.
            return new string[0];
        }
        /// <summary>
        /// GetColumnNames. Gibt die Namen der Spalten zurück.
        /// </summary>
        /// <returns>Die Namen der Spalten einer Datenbanktabellen.</returns>
        public virtual string[] GetColumnNames(string table)
        {
            return new string[0];
        }

        /// <summary>
        /// InsertIntoTable. Einen Datensatz erzeugen.
        /// </summary>
        /// <param name="table">Die Tabelle in der der Datensatz erzeugt werden soll.</param>
        /// <param name="hashTable">Die Werte, die erzeugt werden sollen.</param>
        /// <returns>Die ID des eingefügten Datensatzes.</returns>
        public virtual int InsertIntoTable(string table, Hashtable hashTable)
        {
            // 0 is returned as the inserted ID; overrides that hand out IDs starting at 1 keep 0
            // free to mean "nothing inserted", as in this default.
            return 0;
        }

        /// <summary>
        /// ConnectToDatabase. Verbindet mit der Datenbank.
        /// </summary>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool ConnectToDatabase()
        {
            return false;
        }

        /// <summary>
        /// ConnectToDatabase. Verbindet mit der Datenbank.
        /// </summary>
        /// <param name="conString">Der Verbindungsstring zur Datenbank.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool ConnectToDatabase(string conString)
        {
            // The parameter is not copied into ConnectionString here; an override that wants the
            // string kept must store it itself.
            return false;
        }

        /// <summary>
        /// GenerateDatabase. Erzeugt eine neue Datenbank.
        /// </summary>
        /// <param name="metaFile">Die MetaDatei, die zum Erzeugen der Datenbank benutzt wird.</param>
        /// <returns>true bei Erfolg, false sonst.</returns>
        public virtual bool GenerateDatabase(string metaFile)
        {
            return false;
        }

        /// <summary>
        /// CloseDatabaseConnection. Schliesst die Datenbankverbindung.
        /// </summary>
        /// <returns>True bei Erfolg, false sonst.</returns>
        public virtual bool CloseDatabaseConnection()
        {
            return false;
        }

        /// <summary>
        /// SetDelegates. Setzt die Delegate, die von der Datenbank benutzt werden sollen.
        /// </summary>
        /// <param name="delegateThreadFinished">Delegate zum Beenden eines Threads.</param>
        public virtual void SetDelegates(DelegateThreadFinished delegateThreadFinished)
        {
            // Replaces any earlier delegate rather than adding to it; passing null removes the
            // callback.
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        

        /// <summary>
        ///  Write changes in Database
        /// </summary>
        public virtual void AcceptChanges()
        {
            // Unlike every other default here, this one throws instead of returning a neutral
            // value, so a back end that does not override it fails loudly when changes are
            // written.
            throw new NotImplementedException("Not implemented here");
        }
    }
}
