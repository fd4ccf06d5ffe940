/*
 * Keeps the program's data in one in-memory ADO.NET DataSet that is loaded from an XML file and
 * saved back to it together with its schema. ConnectToDatabase reads the file and rebuilds every
 * table through GenerateDatabase and the Generate*Table builders. It then restores only the tables
 * named in tablenamesToHold, and CloseDatabaseConnection writes the DataSet back to the same path.
 * The insert, update, delete and query methods look tables up in myXMLDataBase by name, and their
 * filters compare values by their ToString forms. Most of them record failures in the inherited
 * myError and myErrorMessage, and many report completion through DelegateThreadFinished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;

namespace QuariRo.Database
{
    /// <summary>
    /// Implements the Database base class's operations on top of the DataSet held in myXMLDataBase.
    /// Most methods catch their own exceptions and leave the outcome in the inherited myError and
    /// myErrorMessage, so callers should check the return value or those fields rather than expect
    /// an exception. GetTable with a header array, AcceptChanges and the file read in
    /// ConnectToDatabase are the places where an exception can still reach the caller.
    /// </summary>
    public class DBXML : Database
    {
        /// <summary>
        /// The whole database lives in this one DataSet. GenerateDatabase replaces it with a fresh
        /// instance, so any DataTable reference a caller obtained earlier (for example from
        /// GetTable with copy set to false) points into the old DataSet once regeneration has
        /// happened.
        /// </summary>
        DataSet myXMLDataBase;

        /// <summary>
        /// Names of the tables whose rows ConnectToDatabase carries over from the XML file into the
        /// freshly generated schema. Every table not named here is rebuilt empty on connect. The
        /// profile tables T021 and T022 are absent here although ClearDatabase spares them, so
        /// their file contents are not restored by ConnectToDatabase.
        /// </summary>
        List<string> tablenamesToHold = new List<string>
        {
            MDTable.T026_ProtokollHistory,
            MDTable.T023_Prüfgerät,
            MDTable.T024_Auswahlliste,
            MDTable.T025_AuswahllistenEintrag,
            MDTable.T036_Prüfsequenzen,
            MDTable.T037_LT_Prüfschritte,
            MDTable.T038_PrüfschrittMessung,
            MDTable.T039_PrüfschrittParameter,
            MDTable.T040_PrüfschrittResult,
            MDTable.T041_PrüfschrittReport,
            "ProtocolTestingOrganisation",
            "ETC_SETTINGS",
            "ProtokollUniversalOptions"
        };

        /// <summary>
        /// Tables that ClearDatabase leaves untouched; every other table in the DataSet is emptied.
        /// This list holds all names from tablenamesToHold plus the two profile tables, so clearing
        /// keeps profiles while a reconnect does not.
        /// </summary>
        List<string> tablenamesNotToClear = new List<string>
        {
            MDTable.T023_Prüfgerät,
            MDTable.T026_ProtokollHistory,
            MDTable.T024_Auswahlliste,
            MDTable.T025_AuswahllistenEintrag,
            MDTable.T021_Profiles,
            MDTable.T022_Profile,
            MDTable.T036_Prüfsequenzen,
            MDTable.T037_LT_Prüfschritte,
            MDTable.T038_PrüfschrittMessung,
            MDTable.T039_PrüfschrittParameter,
            MDTable.T040_PrüfschrittResult,
            MDTable.T041_PrüfschrittReport,
            "ProtocolTestingOrganisation",
            "ETC_SETTINGS",
            "ProtokollUniversalOptions"
        };

        #region Constructor

        /// <summary>
        /// Builds the instance with an empty DataSet and no completion callback, so the finally
        /// blocks that test DelegateThreadFinished skip the notification.
        /// </summary>
        public DBXML()
        {
            InitializeComponents();
        }

        /// <summary>
        /// Same as the parameterless constructor, but stores the callback that the finally blocks
        /// invoke with a ThreadID naming the finished operation (for example DB_CloseConnection or
        /// DB_Delete).
        /// </summary>
        public DBXML(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Creates an empty placeholder DataSet so that myXMLDataBase is never null before the
        /// first connect. ConnectToDatabase reads the file into this instance and then replaces it
        /// through GenerateDatabase.
        /// </summary>
        void InitializeComponents()
        {
            myXMLDataBase = new DataSet("XML-Database");
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Loads the XML file at conString, or builds an empty schema when the file is missing. In
        /// both cases the table layout is rebuilt through GenerateDatabase, so the layout comes
        /// from the Generate*Table builders except for the tables that are restored from the file.
        /// For example, a file holding Kunde rows and an ETC_SETTINGS row comes back with an empty
        /// Kunde table and the file's ETC_SETTINGS table.
        /// </summary>
        public override Boolean ConnectToDatabase( string conString )
        {
            // Kept so that CloseDatabaseConnection later writes to the same path that was read
            // here.
            myConnectionString = conString;
            myError = false;
            myErrorMessage = String.Empty;

            // A missing file is not treated as an error. The schema is generated in memory and the
            // file first appears when CloseDatabaseConnection writes it.
            if( File.Exists( myConnectionString ) )
            {
                // ReadSchema takes the table and column definitions from the schema embedded in
                // the file, which CloseDatabaseConnection writes with WriteSchema. The call sits
                // outside any try block, so a malformed or unreadable file throws to the caller
                // instead of setting myError.
                myXMLDataBase.ReadXml( myConnectionString, XmlReadMode.ReadSchema );

                // Every held name starts with a null value, and null later means the file had no
                // such table. A name listed twice in tablenamesToHold would make Dictionary.Add
                // throw here.
                Dictionary<string, DataTable> dictTablesCopy = new Dictionary<string, DataTable>();
                tablenamesToHold.ForEach(t => { dictTablesCopy.Add(t, null); });

                // The names found in the file are collected first, so the dictionary is not
                // written to while its Keys collection is being enumerated in the loop below.
                List<string> keysOfTablesAccessible = new List<string>();
                foreach(string key in dictTablesCopy.Keys)
                {
                    if(myXMLDataBase.Tables.Contains(key))
                    {
                        keysOfTablesAccessible.Add(key);
                    }
                }

                foreach (string key in keysOfTablesAccessible)
                {
                    // Copy produces a table with the same schema and rows that belongs to no
                    // DataSet. This matters because the original stays owned by the DataSet that
                    // GenerateDatabase is about to discard, and a DataTable cannot be added to a
                    // second DataSet.
                    dictTablesCopy[key] = myXMLDataBase.Tables[key].Copy();
                }

                // Replaces myXMLDataBase with a new DataSet of freshly built, mostly empty tables.
                // It also resets myError and fires the DB_GenerateDatabase notification.
                GenerateDatabase(String.Empty);

                foreach (string key in dictTablesCopy.Keys)
                {
                    // A saved copy is swapped in only when the file contained the table and
                    // GenerateDatabase produced a table of the same name. The restored table keeps
                    // the columns it had in the file, not the ones its Generate method defines.
                    if (dictTablesCopy[key] != null && myXMLDataBase.Tables.Contains(key))
                    {
                        // The generated table is removed first because the DataSet refuses two
                        // tables with the same name. Add appends to the end, so restored tables
                        // move behind all the others in the Tables order that GetTableNames
                        // reports.
                        myXMLDataBase.Tables.Remove(key);
                        myXMLDataBase.Tables.Add(dictTablesCopy[key]);
                    }
                }
            }
            else
            {
                // Without a file the fresh schema is all there is. It includes the default rows
                // that GenerateDatabase creates, namely the object type rows, the ETC_SETTINGS row
                // and the ProtocolTestingOrganisation row.
                GenerateDatabase(String.Empty);
            }

            // Reflects only the outcome of GenerateDatabase, because myError was reset there. The
            // restore loop itself does not set myError.
            return !myError;
        }

        /// <summary>
        /// Persists the current DataSet to the path stored by ConnectToDatabase and reports
        /// DB_CloseConnection whether the write succeeded or not. Rows marked Deleted by Delete are
        /// not written, because WriteXml emits the current row versions.
        /// </summary>
        public override bool CloseDatabaseConnection()
        {
            myError = false;

            try
            {
                // WriteSchema embeds the table and column definitions (types, auto-increment,
                // uniqueness, read-only, defaults) in the file, which is what ReadXml with
                // ReadSchema relies on when the file is opened again.
                myXMLDataBase.WriteXml(myConnectionString, XmlWriteMode.WriteSchema);
            }
            catch (Exception e)
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally
            {
                // The finally block sends the notification on both success and failure. Listeners
                // therefore learn that the operation ended, but they must read myError to tell
                // which way it went.
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DB_CloseConnection);
                }
            }

            return !myError;
        }

        /// <summary>
        /// Empties every table outside tablenamesNotToClear, re-seeds the object type rows and
        /// commits the result. It returns true only if the whole sequence ran without an exception;
        /// a failure leaves the tables cleared so far as they are.
        /// </summary>
        public override Boolean ClearDatabase()
        {
            Boolean returnValue = false;

            try
            {
                // ClearTable is called once per cleared table, and each call fires its own
                // ClearTable notification. A listener therefore sees several notifications before
                // the final one that ClearDatabase sends itself.
                foreach ( DataTable table in myXMLDataBase.Tables )
                {
                    if (!tablenamesNotToClear.Contains(table.TableName))
                    {
                        ClearTable( table.TableName );
                    }
                }

                // Enum.GetNames yields the ObjektTypes names ordered by their underlying values.
                // One row is inserted per name into the table named "ObjectType", mirroring what
                // GenerateDatabase does after building the schema.
                String[] types = Enum.GetNames( typeof( Contracts.Enums.ObjektTypes ) );
                for ( int i = 0; i < types.Length; i++ )
                {
                    Hashtable hashtable = new Hashtable();
                    hashtable.Add( "Text", types[ i ] );
                    InsertIntoTable( "ObjectType", hashtable );
                }

                // AcceptChanges marks the newly inserted rows as Unchanged. If it throws, it logs
                // the error and rethrows, and the catch below then records the message and returns
                // false.
                AcceptChanges();
                returnValue = true;
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ClearTable);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Empties the table whose name equals the argument and returns true if one was found. An
        /// unknown name returns false without setting myError, so a false result does not always
        /// come with an error message.
        /// </summary>
        public override Boolean ClearTable( String table )
        {
            Boolean returnValue = false;

            try
            {
                // The comparison is ordinal string equality on TableName, so the name must match
                // in case as well.
                foreach ( DataTable dataTable in myXMLDataBase.Tables )
                {
                    if ( dataTable.TableName == table )
                    {
                        dataTable.Clear();
                        // AcceptChanges is called on the owning DataSet, so it commits pending
                        // inserts, edits and deletions in every table, not only the one just
                        // cleared.
                        dataTable.DataSet.AcceptChanges();

                        returnValue = true;
                    }
                }
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();

                log.Error( e );
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ClearTable);
                }
            }

            return returnValue;
        }

        #endregion

        #region Generate Tables
        /// <summary>
        /// Rebuilds the entire schema from scratch and seeds its default rows. It returns true when
        /// every table was added and the object type rows were inserted and committed.
        /// </summary>
        public override Boolean GenerateDatabase( String metaFile )
        {
            myError = false;
            myErrorMessage = String.Empty;

            try
            {
                // Creating a new DataSet discards all previous tables and rows; only
                // ConnectToDatabase's saved copies survive this step.
                myXMLDataBase = new DataSet("XML-Database");
                // The order of these Add calls is the order of Tables, which GetTableNames returns
                // and which index-based access to Tables depends on.
                myXMLDataBase.Tables.Add(GenerateDatabaseTable());
                myXMLDataBase.Tables.Add(GenerateKundenTable());
                myXMLDataBase.Tables.Add(GenerateLiegenschaftTable());
                myXMLDataBase.Tables.Add(GenerateGebäudeTable());
                myXMLDataBase.Tables.Add(GenerateEbeneTable());
                myXMLDataBase.Tables.Add(GenerateRaumTable());
                myXMLDataBase.Tables.Add(GenerateVerteilerTable());
                myXMLDataBase.Tables.Add(GenerateRCDTable());
                myXMLDataBase.Tables.Add(GenerateStromkreisTable());
                myXMLDataBase.Tables.Add(GenerateMessungenTable());
                myXMLDataBase.Tables.Add(GenerateBetriebsmittelTable());
                myXMLDataBase.Tables.Add(GenerateAnlageTable());
                myXMLDataBase.Tables.Add(GenerateMaschineTable());
                myXMLDataBase.Tables.Add(GenerateGerätTable());
                myXMLDataBase.Tables.Add(GenerateErderTable());
                myXMLDataBase.Tables.Add(GenerateWerteTable());
                myXMLDataBase.Tables.Add(GenerateParameterTable());
                myXMLDataBase.Tables.Add(GenerateVerificationTable());

                // The link tables carry only pairs of IDs and have no key column, so a pair can be
                // stored more than once.
                myXMLDataBase.Tables.Add(GenerateLinkTableResult());
                myXMLDataBase.Tables.Add(GenerateLinkTableParam());
                myXMLDataBase.Tables.Add(GenerateLinkTableVerification());
                myXMLDataBase.Tables.Add(GenerateLinkTableObjekte());

                myXMLDataBase.Tables.Add(GenerateObjektTypen());
                myXMLDataBase.Tables.Add(GenerateMessgeräteTable());
                myXMLDataBase.Tables.Add(GenerateProfilesTable());
                myXMLDataBase.Tables.Add(GenerateProfileTable());
                myXMLDataBase.Tables.Add(GenerateAuswahllistenTable());
                myXMLDataBase.Tables.Add(GenerateAuswahllistenEinträgeTable());
                myXMLDataBase.Tables.Add(GenerateProtocolHistoryTable());
                myXMLDataBase.Tables.Add(GenerateDefinableTable());
                myXMLDataBase.Tables.Add(GenerateFlächeTable());
                myXMLDataBase.Tables.Add(GenerateStandortTable());
                myXMLDataBase.Tables.Add(GeneratePotenzialAusgleichTable());
                myXMLDataBase.Tables.Add(GenerateMessPunktTable());
                myXMLDataBase.Tables.Add(GenerateReportDeviceTable());
                myXMLDataBase.Tables.Add(GenerateAdressTable());

                // The test sequence tables that follow are all in tablenamesToHold, so their file
                // contents survive a reconnect.
                myXMLDataBase.Tables.Add(GeneratePrüfsequenzenTable());
                myXMLDataBase.Tables.Add(GenerateLinkTablePrüfschritte());
                myXMLDataBase.Tables.Add(GeneratePrüfschrittMessungTable());
                myXMLDataBase.Tables.Add(GeneratePrüfschrittParameterTable());
                myXMLDataBase.Tables.Add(GeneratePrüfschrittResultTable());
                myXMLDataBase.Tables.Add(GeneratePrüfschrittReportTable());

                myXMLDataBase.Tables.Add(GenerateESDTable());
                myXMLDataBase.Tables.Add(GeneratePruefobjektTable());
                myXMLDataBase.Tables.Add(GenerateSeqVarTable());
                myXMLDataBase.Tables.Add(GenerateClassificationTable());
                myXMLDataBase.Tables.Add(GenerateMeasurementStepTable());
                myXMLDataBase.Tables.Add(GenerateSightCheckTable());
                myXMLDataBase.Tables.Add(GenerateLimitTable());
                myXMLDataBase.Tables.Add(GenerateParamTable());
                myXMLDataBase.Tables.Add(GenerateTupleTable());
                myXMLDataBase.Tables.Add(GenerateMValueTable());
                myXMLDataBase.Tables.Add(GenerateGruppeTable());
                myXMLDataBase.Tables.Add(GenerateSeqVarMessTable());
                myXMLDataBase.Tables.Add(GenerateSecutestS5MeasurementTable());
                myXMLDataBase.Tables.Add(GenerateProtocolTestingOrganisationTable());
                myXMLDataBase.Tables.Add(GenerateEtcSettings());
				myXMLDataBase.Tables.Add(GenerateProtokollUniversalOptions());

				// The rows are keyed by the column name "Text". If the target table's first column
				// auto-increments, the names receive consecutive IDs in the order GetNames returns
				// them.
				String[] types = Enum.GetNames(typeof(ObjektTypes));
                for (int i = 0; i < types.Length; i++)
                {
                    Hashtable hashtable = new Hashtable();
                    hashtable.Add("Text", types[i]);
                    InsertIntoTable("ObjectType", hashtable);
                }

                // Committing here turns the seeded rows, together with the ETC_SETTINGS default
                // row, into Unchanged rows, so they behave like rows loaded from a file.
                AcceptChanges();
            }
            catch ( Exception e )
            {
                // A failure in any builder or Add call stops the sequence, so the DataSet keeps
                // only the tables added up to that point and the method returns false.
                log.Error( e );

                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DB_GenerateDatabase);
                }
            }

            return !myError;
        }

        /// <summary>
        /// Holds database-level descriptive values in string columns. It has no key column and no
        /// default row, so it starts empty.
        /// </summary>
        DataTable GenerateDatabaseTable()
        {
            DataTable data = new DataTable( MDTable.T055_Database );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T054_DATABASE_C000_VERSION, STRING_TYPE ),
                DataColumn( MDColumn.T054_DATABASE_C001_LEVEL, STRING_TYPE ),
                DataColumn( MDColumn.T054_DATABASE_C002_SIZE, STRING_TYPE ),
                DataColumn( MDColumn.T054_DATABASE_C003_LANGUAGE, STRING_TYPE ),
                DataColumn( MDColumn.T054_DATABASE_C004_COUNTRY, STRING_TYPE ),
            }.ToArray() );
            // Copy returns a separate table with the same schema and no rows, which is then added
            // to the DataSet. The same pattern ends most builders in this region.
            return data.Copy();
        }

        /// <summary>
        /// The arguments true, 1, true, true, false on the ID column mean auto-increment starting
        /// at 1 in steps of 1, unique, read-only and not nullable. The first inserted row therefore
        /// gets ID 1 and the next gets 2, and UpdateRow skips this column because it is read-only.
        /// </summary>
        DataTable GenerateKundenTable()
        {
            DataTable data = new DataTable( MDTable.T001_Kunde );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T001_Kunde_C000_ID_Kunde     , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T001_Kunde_C001_IdentNummer  , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C002_Text         , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C003_Art          , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C004_Titel        , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C005_Anrede       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C006_Vorname      , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C007_Nachname     , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C008_Anschrift    , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C009_PLZ          , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C010_Ort          , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C011_Land         , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T001_Kunde_C012_Telefon      , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C013_Mobile       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C014_Fax          , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C015_EMail        , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T001_Kunde_C016_Hompage      , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C017_Bemerkung    , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C018_Kostenstelle , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C019_Def_01       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C020_Def_02       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C021_Def_03       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C022_Def_04       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C023_Def_05       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C024_Def_06       , STRING_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C025_ID_ParentObj , INTEGER_TYPE ),
                DataColumn( MDColumn.T001_Kunde_C026_ID_ParentObjType , INTEGER_TYPE ),
            }.ToArray() );
            // Land and EMail pass allowNull true; the other non-key columns keep allowNull false,
            // so a row added without a value for them fails the table's null check.
            return data.Copy();
        }

        /// <summary>
        /// Like the other object tables, it ends with ID_ParentObj and ID_ParentObjType integer
        /// columns that tie a row to its parent object and that object's type.
        /// </summary>
        DataTable GenerateLiegenschaftTable()
        {
            DataTable data = new DataTable( MDTable.T002_Liegenschaft );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T002_Liegenschaft_C000_ID_Liegenschaft, INTEGER_TYPE,true, 1, true, true, false ),
                DataColumn( MDColumn.T002_Liegenschaft_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C003_Adresse, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C004_PLZ, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C005_Ort, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C006_Land, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C007_Flaeche, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C008_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C009_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C010_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C011_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C012_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C013_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C014_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C015_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T002_Liegenschaft_C016_ID_ParentObjType, INTEGER_TYPE ),
            }.ToArray()
                          );

            return data.Copy();
        }

        /// <summary>
        /// Only Ort is nullable among the address columns. Adresse, PLZ and Land must therefore be
        /// supplied when a row is inserted.
        /// </summary>
        DataTable GenerateGebäudeTable()
        {
            DataTable data = new DataTable( MDTable.T003_Gebäude );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T003_Gebäude_C000_ID_Gebäude, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T003_Gebäude_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C003_Adresse, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C004_PLZ, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C005_Ort, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T003_Gebäude_C006_Land, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C007_Netz, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C008_Netzspg, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C009_NetzsFrequenz, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C010_Zählernr, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C011_Zählerstand, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C012_Anlage, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C013_EVU, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C014_Unterlagen, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C015_Ansprechpartner, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C016_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C017_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C018_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C019_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C020_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C021_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C022_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C023_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T003_Gebäude_C024_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// All descriptive columns, including the area and address fields, are strings; only the ID
        /// and the two parent columns are integers.
        /// </summary>
        DataTable GenerateEbeneTable()
        {
            DataTable data = new DataTable( MDTable.T004_Ebene );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T004_Ebene_C000_ID_Ebene, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T004_Ebene_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C003_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C004_Area, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C005_Address, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C006_City, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C007_Zip, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C008_County, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C009_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C010_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C011_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C012_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C013_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C014_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C015_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T004_Ebene_C016_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Dimensions, areas and volumes are stored as strings, so no numeric check or conversion
        /// happens when they are written.
        /// </summary>
        DataTable GenerateRaumTable()
        {
            DataTable data = new DataTable( MDTable.T005_Raum );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T005_Raum_C000_ID_Raum, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T005_Raum_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C003_Länge, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C004_Breite, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C005_Höhe, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C006_Bodenfläche_Brutto, STRING_TYPE),
                DataColumn( MDColumn.T005_Raum_C007_Bodenfläche_Netto, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C008_Rauminhalt_Brutto, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C009_Rauminhalt_Netto, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C010_Bodenbelag_Art, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C011_Bodenbelag_Hersteller, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C012_Bodenbelag_Kennung, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C013_Bodenbelag_Farbe, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C014_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C015_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C016_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C017_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C018_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C019_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C020_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T005_Raum_C021_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T005_Raum_C022_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Only Schutzklasse is nullable; every other descriptive column has to be given a value on
        /// insert.
        /// </summary>
        DataTable GenerateVerteilerTable()
        {
            DataTable data = new DataTable( MDTable.T006_Verteiler );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T006_Verteiler_C000_ID_Verteiler, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T006_Verteiler_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C003_Art, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C004_Hersteller, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C005_Produktbez, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C006_Bestellnummer, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C007_Breite, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C008_Höhe, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C009_Tiefe, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C010_Netz, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C011_Netzspg, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C012_NetzsFrequenz, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C013_Leitungsart, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C014_Querschnitt, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C015_Aderanzahl, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C016_Schutzart, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C017_Schutzklasse, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T006_Verteiler_C018_Reihen, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C019_TeilungenProReih, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C020_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C021_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C022_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C023_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C024_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C025_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C026_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C027_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T006_Verteiler_C028_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Carries the key, descriptive strings and parent columns with no nullable column, so each
        /// value has to be provided on insert.
        /// </summary>
        DataTable GenerateRCDTable()
        {
            DataTable data = new DataTable( MDTable.T007_RCD );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T007_RCD_C000_ID_RCD, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T007_RCD_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C003_IN, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C004_IDN, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C005_Typ, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C006_Charakter, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C007_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C008_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C009_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C010_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C011_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C012_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C013_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T007_RCD_C014_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T007_RCD_C015_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Has the same layout style as the RCD table: integer ID and parent columns with
        /// everything else stored as strings.
        /// </summary>
        DataTable GenerateStromkreisTable()
        {
            DataTable data = new DataTable( MDTable.T008_Stromkreis );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T008_Stromkreis_C000_ID_STKR, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T008_Stromkreis_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C003_IN, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C004_Charakter, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C005_Leitungsart, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C006_Querschnitt, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C007_Aderanzahl, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C008_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C009_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C010_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C011_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C012_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C013_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C014_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C015_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T008_Stromkreis_C016_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Count is a string column and the only nullable non-key one here.
        /// </summary>
        DataTable GenerateBetriebsmittelTable()
        {
            DataTable data = new DataTable( MDTable.T009_Betriebsmittel );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T009_Betriebsmittel_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C003_Count, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T009_Betriebsmittel_C004_Typ, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C005_Leitungsart, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C006_Querschnitt, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C007_Aderanzahl, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C008_Standort, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C009_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C010_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C011_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C012_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C013_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C014_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C015_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C016_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T009_Betriebsmittel_C017_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Has the minimal object layout of key, IdentNummer, Text, Bemerkung, six Def fields and
        /// the parent columns, a layout that several later tables share.
        /// </summary>
        DataTable GenerateAnlageTable()
        {
            DataTable data = new DataTable( MDTable.T010_Anlage );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T010_Anlage_C000_ID_Anlage, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T010_Anlage_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C003_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C004_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C005_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C006_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C007_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C008_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C009_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C010_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T010_Anlage_C011_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Repeats the circuit style columns (IN, Charakter, cable data) with the same types as the
        /// Stromkreis table.
        /// </summary>
        DataTable GenerateMaschineTable()
        {
            DataTable data = new DataTable( MDTable.T011_Maschine );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T011_Maschine_C000_ID_Maschine, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T011_Maschine_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C003_IN, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C004_Charakter, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C005_Leitungsart, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C006_Querschnitt, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C007_Aderanzahl, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C008_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C009_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C010_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C011_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C012_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C013_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C014_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C015_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T011_Maschine_C016_ID_ParentObjType, INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Has the widest device layout. Ratings such as UN, IN and WN are kept as strings, like
        /// the other measured or nominal values in this schema.
        /// </summary>
        DataTable GenerateGerätTable()
        {
            DataTable data = new DataTable( MDTable.T012_Gerät );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T012_Gerät_C000_ID_Device, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T012_Gerät_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C003_Hersteller, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C004_TypModell, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C005_Seriennummer, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C006_Baujahr, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C007_Schutzklasse, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C008_UN, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C009_IN, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C010_WN, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C011_Leistungsfaktor, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C012_TypeBerührbareTeile, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C014_FTZ_Nummer, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C015_Netzanschluss, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C016_Zubehör, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C017_Kennzeichen, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C018_Kostenstelle, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C019_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C020_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C021_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C022_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C023_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C024_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C025_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C026_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T012_Gerät_C027_ID_ParentObjType, INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Uses the same minimal layout as the Anlage table.
        /// </summary>
        DataTable GenerateErderTable()
        {
            DataTable data = new DataTable( MDTable.T013_Erder );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T013_Erder_C000_ID_Erder, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T013_Erder_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C003_Bemerkung, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C004_Def_01, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C005_Def_02, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C006_Def_03, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C007_Def_04, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C008_Def_05, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C009_Def_06, STRING_TYPE ),
                DataColumn( MDColumn.T013_Erder_C010_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T013_Erder_C011_ID_ParentObjType, INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// MW and GW are the nullable columns here. The measuring device reference ID_Messgerät is
        /// a string, while the parent columns are integers.
        /// </summary>
        DataTable GenerateMessungenTable()
        {
            DataTable data = new DataTable( MDTable.T014_Messung );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T014_Messung_C000_ID_Messung, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T014_Messung_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C003_ID_Typ, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C004_Typ, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C005_Testdate, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C006_Tester, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C007_MW, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T014_Messung_C008_GW, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T014_Messung_C009_Vollständig, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C010_Erfolgreich, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C011_ID_Messgerät, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C012_ID_ParentObj, INTEGER_TYPE ),
                DataColumn( MDColumn.T014_Messung_C013_ID_ParentObjType, INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Has no parent columns; a value row is tied to its measurement through the T017 link
        /// table instead. Erfolgreich is a real Boolean column.
        /// </summary>
        DataTable GenerateWerteTable()
        {
            DataTable data = new DataTable( MDTable.T015_Messwert );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T015_Messwert_C000_ID_Messwert, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T015_Messwert_C001_ID_Variable, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C002_Variable, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C003_Wert, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C004_Einheit, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C005_UntererGrenzwert, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C006_ObererGrenzwert, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C007_UntereToleranz, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C008_ObereToleranz, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C009_Sollwert, STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C010_Erfolgreich, BOOLEAN_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// A parameter row is reached from a measurement through the T018 link table.
        /// AuswahllisteTypeID is an integer.
        /// </summary>
        DataTable GenerateParameterTable()
        {
            DataTable data = new DataTable( MDTable.T016_Parameter );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T016_Parameter_C000_ID_Parameter, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T016_Parameter_C001_Auswahlliste, STRING_TYPE ),
                DataColumn( MDColumn.T016_Parameter_C002_AuswahllisteTypeID, INTEGER_TYPE ),
                DataColumn( MDColumn.T016_Parameter_C003_Parameter, STRING_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// ID_Variable is an integer here, whereas the Messwert table stores its ID_Variable as a
        /// string.
        /// </summary>
        DataTable GenerateVerificationTable()
        {
            DataTable data = new DataTable( MDTable.T027_Verification );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T027_Verification_C000_ID_Verification, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T027_Verification_C001_ID_Variable, INTEGER_TYPE ),
                DataColumn( MDColumn.T027_Verification_C002_Variable, STRING_TYPE ),
                DataColumn( MDColumn.T027_Verification_C003_Wert, STRING_TYPE ),
                DataColumn( MDColumn.T027_Verification_C004_Sollwert, STRING_TYPE ),
                DataColumn( MDColumn.T027_Verification_C005_Erfolgreich, BOOLEAN_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Generiert Defaultwerte in einer Berichtstabelle T041_PrüfschrittReport_C004_TypeID
        /// mit 999
        /// </summary>
        DataTable GeneratePrüfschrittReportTable()
        {
            // Takes its column names from the T034 ReportDevice constants, so its first five
            // columns have the same names as the ReportDevice table's. TypeID differs in type,
            // though: an integer here and a string there.
            DataTable data = new DataTable( MDTable.T041_PrüfschrittReport );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T034_ReportDevice_C000_ID_DeviceReports, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T034_ReportDevice_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C003_Type, STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C004_TypeID, INTEGER_TYPE, false, 0, false, false, false, 999 ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Both IDs are integers and there is no constraint, so one measurement can link to many
        /// value rows.
        /// </summary>
        DataTable GenerateLinkTableResult()
        {
            DataTable data = new DataTable( MDTable.T017_LT_Result );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T017_LT_Result_C000_ID_Messung, INTEGER_TYPE ),
                DataColumn( MDColumn.T017_LT_Result_C001_ID_Messwert, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Unlike the result link table, both IDs are strings. Filters in this class compare by
        /// ToString, so matching still works when callers pass integers.
        /// </summary>
        DataTable GenerateLinkTableParam()
        {
            DataTable data = new DataTable( MDTable.T018_LT_Param );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T018_LT_Param_C000_ID_Messung, STRING_TYPE ),
                DataColumn( MDColumn.T018_LT_Param_C001_ID_Parameter, STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Integer pairs linking a measurement to its verification rows, without a key column.
        /// </summary>
        DataTable GenerateLinkTableVerification()
        {
            DataTable data = new DataTable( MDTable.T028_LT_Verification );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T028_LT_Verification_C000_ID_Messung, INTEGER_TYPE ),
                DataColumn( MDColumn.T028_LT_Verification_C001_ID_Verification, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Every column, including the IDs and the HasChilds flag, is a string. Each row duplicates
        /// the parent's and child's ident and text beside their IDs.
        /// </summary>
        DataTable GenerateLinkTableObjekte()
        {
            DataTable data = new DataTable( MDTable.T019_LT_Objects );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T019_LT_Objects_C000_ID_ObjParent      , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C001_ID_ObjParentType  , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C002_ParentIdent       , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C003_ParentText        , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C004_ID_ObjChild       , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C005_ID_ObjChildType   , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C006_ChildIdent        , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C007_ChildText         , STRING_TYPE ),
                DataColumn( MDColumn.T019_LT_Objects_C008_HasChilds         , STRING_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// ClearDatabase and GenerateDatabase fill this table with one row per ObjektTypes name,
        /// and each row receives its auto-increment ID.
        /// </summary>
        DataTable GenerateObjektTypen()
        {
            DataTable data = new DataTable( MDTable.T020_ObjectType );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T020_ObjectType_C000_ID_ObjectType, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T020_ObjectType_C001_Text, STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Count, Selected and Default are strings, so flag values are stored as text.
        /// </summary>
        DataTable GenerateProfilesTable()
        {
            DataTable data = new DataTable( MDTable.T021_Profiles );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T021_Profiles_C000_ID_Profiles  , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T021_Profiles_C001_IdentNummer  , STRING_TYPE ),
                DataColumn( MDColumn.T021_Profiles_C002_Text         , STRING_TYPE ),
                DataColumn( MDColumn.T021_Profiles_C003_Info         , STRING_TYPE ),
                DataColumn( MDColumn.T021_Profiles_C004_Count        , STRING_TYPE ),
                DataColumn( MDColumn.T021_Profiles_C005_Selected     , STRING_TYPE ),
                DataColumn( MDColumn.T021_Profiles_C006_Default      , STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Every column except the key is nullable. A profile row can therefore be inserted with
        /// only some object type columns filled.
        /// </summary>
        DataTable GenerateProfileTable()
        {
            DataTable data = new DataTable( MDTable.T022_Profile );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T022_Profile_C000_ID_Profile  , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T022_Profile_C001_IdentNummer , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C002_Text        , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C003_Root        , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C004_Kunde       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C005_Liegenschaft, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C006_Gebäude     , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C007_Ebene       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C008_Raum        , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C009_Verteiler   , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C010_RCD         , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C011_Stromkreis  , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C012_Betriebsmittel, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C013_Anlage      , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C014_Maschine    , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C015_Gerät       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C016_Erder       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C017_Messung     , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C018_Definable   , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C019_Fläche      , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C020_Standort    , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C021_Potenzialausgleich, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C022_Messpunkt   , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C023_ReportDevice, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C024_ESD         , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C025_Pruefobjekt , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C026_SeqVar      , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C027_Classification, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C028_MeasurementStep, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C029_SightCheck  , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C030_Limit       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C031_Param       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C032_Tuple       , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C033_MValue      , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C034_Gruppe      , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C035_SeqVarMess  , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T022_Profile_C036_SecutestS5Measurement , STRING_TYPE, false, 0, false, false, true ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Beschreibung and Bild are the nullable columns; Editable is a Boolean. The table is in
        /// tablenamesToHold, so its rows survive a reconnect.
        /// </summary>
        DataTable GenerateMessgeräteTable()
        {
            DataTable data = new DataTable( MDTable.T023_Prüfgerät );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät , INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T023_Prüfgerät_C001_Hersteller   , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C002_Gerätetyp    , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C003_Bestellnummer, STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C004_Seriennummer , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C005_Firmware     , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C006_Hardware     , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C007_Kalibrierung , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C008_ReKalibrierung, STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C009_Justage      , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C010_Protokoll    , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C011_XML          , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C012_Beschreibung , STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T023_Prüfgerät_C013_DeviceID     , STRING_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C014_Bild         , STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T023_Prüfgerät_C015_Editable     , BOOLEAN_TYPE ),
				DataColumn( MDColumn.T023_Prüfgerät_C016_COMPORT      , STRING_TYPE )
			}.ToArray() );
			return data.Copy();
        }

        /// <summary>
        /// List metadata such as counts and sizes is stored as strings. The table is held across
        /// reconnects together with its entries table.
        /// </summary>
        DataTable GenerateAuswahllistenTable()
        {
            DataTable data = new DataTable( MDTable.T024_Auswahlliste );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T024_Auswahlliste_C001_IdentNummer     , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C002_Text            , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C003_Info            , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C004_Count           , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C005_Max             , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C006_IDSize          , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C007_TXTSize         , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C008_Selected        , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C009_Default         , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C010_Änderbar        , STRING_TYPE ),
                DataColumn( MDColumn.T024_Auswahlliste_C011_DeviceId        , STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// C003_ID_Auswahlliste is an integer pointing at the owning list's ID. No relation is
        /// declared, so deleting a list leaves its entries in place.
        /// </summary>
        DataTable GenerateAuswahllistenEinträgeTable()
        {
            DataTable data = new DataTable( MDTable.T025_AuswahllistenEintrag );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer             , STRING_TYPE ),
                DataColumn( MDColumn.T025_AuswahllistenEintrag_C002_Text                    , STRING_TYPE ),
                DataColumn( MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste         , INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Date is the only DateTime column in the schema; Status, Ausfertigung and
        /// UsedTemplateFile are integers.
        /// </summary>
        DataTable GenerateProtocolHistoryTable()
        {
            DataTable data = new DataTable( MDTable.T026_ProtokollHistory );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T026_ProtokollHistory_C000_ID_Protokoll    , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T026_ProtokollHistory_C001_Protokollnummer , STRING_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C002_TemplateFile    , STRING_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C003_UsedTemplateFile, INTEGER_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C004_ReportFile      , STRING_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C005_PDFFile         , STRING_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C006_Date            , DATETIME_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C007_Status          , INTEGER_TYPE ),
                DataColumn( MDColumn.T026_ProtokollHistory_C008_Ausfertigung    , INTEGER_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Def_07 to Def_12 are nullable while Def_01 to Def_06 are not, so inserts must supply at
        /// least the first six Def values.
        /// </summary>
        DataTable GenerateDefinableTable()
        {
            DataTable data = new DataTable( MDTable.T029_Definable );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T029_Definierbar_C000_ID_Definierbar, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T029_Definierbar_C001_IdentNummer, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C002_Text, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C003_Bemerkung, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C004_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C005_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C006_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C007_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C008_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C009_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C010_Def_07, STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T029_Definierbar_C011_Def_08, STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T029_Definierbar_C012_Def_09, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T029_Definierbar_C013_Def_10, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T029_Definierbar_C014_Def_11, STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T029_Definierbar_C015_Def_12, STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T029_Definierbar_C016_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T029_Definierbar_C017_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Länge, Breite, Fläche and Beschaffenheit are nullable; the remaining descriptive columns
        /// are required.
        /// </summary>
        DataTable GenerateFlächeTable()
        {
            DataTable data = new DataTable( MDTable.T030_Fläche );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T030_Fläche_C000_ID_Fläche         , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T030_Fläche_C001_IdentNummer       , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C002_Text              , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C003_Länge             , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T030_Fläche_C004_Breite            , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T030_Fläche_C005_Fläche            , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T030_Fläche_C006_Beschaffenheit    , STRING_TYPE, false, 0, false, false, true ),
                DataColumn( MDColumn.T030_Fläche_C007_Bemerkung         , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C008_Def_01            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C009_Def_02            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C010_Def_03            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C011_Def_04            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C012_Def_05            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C013_Def_06            , STRING_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C014_ID_ParentObj      , INTEGER_TYPE ),
                DataColumn( MDColumn.T030_Fläche_C015_ID_ParentObjType  , INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Uses the minimal object layout shared with the Anlage and Erder tables.
        /// </summary>
        DataTable GenerateStandortTable()
        {
            DataTable data = new DataTable( MDTable.T031_Standort );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T031_Standort_C000_ID_Standort     , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T031_Standort_C001_IdentNummer     , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C002_Text            , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C003_Bemerkung       , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C004_Def_01          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C005_Def_02          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C006_Def_03          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C007_Def_04          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C008_Def_05          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C009_Def_06          , STRING_TYPE ),
                DataColumn( MDColumn.T031_Standort_C010_ID_ParentObj    , INTEGER_TYPE ),
                DataColumn( MDColumn.T031_Standort_C011_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Uses the same minimal layout as Standort, with the Potenzial key column.
        /// </summary>
        DataTable GeneratePotenzialAusgleichTable()
        {
            DataTable data = new DataTable( MDTable.T032_Potenzialausgleich );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T032_Potenzialausgleich_C000_ID_Potenzial      , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C001_IdentNummer       , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C002_Text              , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C003_Bemerkung         , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C004_Def_01            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C005_Def_02            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C006_Def_03            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C007_Def_04            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C008_Def_05            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C009_Def_06            , STRING_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C010_ID_ParentObj      , INTEGER_TYPE ),
                DataColumn( MDColumn.T032_Potenzialausgleich_C011_ID_ParentObjType  , INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Coordinates are kept as strings, so they are compared and stored as text.
        /// </summary>
        DataTable GenerateMessPunktTable()
        {
            DataTable data = new DataTable( MDTable.T033_Messpunkt );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T033_Messpunkt_C000_ID_Messpunkt    , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T033_Messpunkt_C001_IdentNummer     , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C002_Text            , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C003_X_Kordinate     , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C004_Y_Kordinate     , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C005_Bemerkung       , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C006_Def_01          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C007_Def_02          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C008_Def_03          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C009_Def_04          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C010_Def_05          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C011_Def_06          , STRING_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C012_ID_ParentObj    , INTEGER_TYPE ),
                DataColumn( MDColumn.T033_Messpunkt_C013_ID_ParentObjType, INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Testing, Erfolgreich and Nicht_Erfolgreich are separate Boolean columns, and TypeID is a
        /// string here.
        /// </summary>
        DataTable GenerateReportDeviceTable()
        {
            DataTable data = new DataTable( MDTable.T034_ReportDevice );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T034_ReportDevice_C000_ID_DeviceReports    , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T034_ReportDevice_C001_IdentNummer         , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C002_Text                , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C003_Type                , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C004_TypeID              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C005_Testdate            , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C006_Tester              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C007_Testing             , BOOLEAN_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C008_Erfolgreich         , BOOLEAN_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich   , BOOLEAN_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C010_Def_01              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C011_Def_02              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C012_Def_03              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C013_Def_04              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C014_Def_05              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C015_Def_06              , STRING_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C016_ID_ParentObj        , INTEGER_TYPE ),
                DataColumn( MDColumn.T034_ReportDevice_C017_ID_ParentObjType    , INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Has neither Text nor parent columns, so addresses are not linked into the object tree by
        /// this table.
        /// </summary>
        DataTable GenerateAdressTable()
        {
            DataTable data = new DataTable( MDTable.T035_Adresse );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T035_Adresse_C000_ID_Adresse      , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T035_Adresse_C001_Anschrift       , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C002_PLZ             , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C003_Ort             , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C004_Land            , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C005_Kontaktperson   , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C006_Bemerkung       , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C007_Def_01          , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C008_Def_02          , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C009_Def_03          , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C010_Def_04          , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C011_Def_05          , STRING_TYPE ),
                DataColumn( MDColumn.T035_Adresse_C012_Def_06          , STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// VID, PID and MinimumFirmware are strings. The sequence rows are held across reconnects.
        /// </summary>
        DataTable GeneratePrüfsequenzenTable()
        {
            DataTable data = new DataTable( MDTable.T036_Prüfsequenzen );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T036_Prüfsequenzen_C000_ID_Sequence       , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C001_Identnummer       , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C002_Text              , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C003_ID_Testdevice     , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C004_VID               , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C005_PID               , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C006_Bestellnummer     , STRING_TYPE ),
                DataColumn( MDColumn.T036_Prüfsequenzen_C007_MinimumFirmware   , STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Three integer columns tie a sequence to each of its steps and the step type, with no
        /// key, so order and duplicates are left to the caller.
        /// </summary>
        DataTable GenerateLinkTablePrüfschritte()
        {
            DataTable data = new DataTable( MDTable.T037_LT_Prüfschritte );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T037_LT_Prüfschritte_C000_ID_Sequence         , INTEGER_TYPE ),
                DataColumn( MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt      , INTEGER_TYPE ),
                DataColumn( MDColumn.T037_LT_Prüfschritte_C002_ID_PrüfschrittTyp   , INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Reuses the first five Messung column names, so step measurement rows share names with
        /// the Messung table but lack its date, tester and result columns.
        /// </summary>
        DataTable GeneratePrüfschrittMessungTable()
        {
            DataTable data = new DataTable( MDTable.T038_PrüfschrittMessung );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T014_Messung_C000_ID_Messung, INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T014_Messung_C001_IdentNummer, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C002_Text, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C003_ID_Typ, STRING_TYPE ),
                DataColumn( MDColumn.T014_Messung_C004_Typ, STRING_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Its first column is the step ID from the T037 link table. It is not auto-increment or
        /// unique, so several parameter rows can reference the same step.
        /// </summary>
        DataTable GeneratePrüfschrittParameterTable()
        {
            DataTable data = new DataTable( MDTable.T039_PrüfschrittParameter );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt       , INTEGER_TYPE ),
                DataColumn( MDColumn.T016_Parameter_C001_Auswahlliste               , STRING_TYPE ),
                DataColumn( MDColumn.T016_Parameter_C002_AuswahllisteTypeID         , INTEGER_TYPE ),
                DataColumn( MDColumn.T016_Parameter_C003_Parameter                  , STRING_TYPE ),
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// The step ID column is auto-increment and unique here, so each inserted row receives a
        /// new value and no two rows can share a step ID. The remaining columns mirror the Messwert
        /// table.
        /// </summary>
        DataTable GeneratePrüfschrittResultTable()
        {
            DataTable data = new DataTable( MDTable.T040_PrüfschrittResult );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt       , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T015_Messwert_C001_ID_Variable                 , INTEGER_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C002_Variable                    , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C003_Wert                        , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C004_Einheit                     , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C005_UntererGrenzwert            , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C006_ObererGrenzwert             , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C007_UntereToleranz              , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C008_ObereToleranz               , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C009_Sollwert                    , STRING_TYPE ),
                DataColumn( MDColumn.T015_Messwert_C010_Erfolgreich                 , BOOLEAN_TYPE )
            }.ToArray() );
            return data.Copy();
        }

        /// <summary>
        /// Column names use T037_ESD constants while the table name uses T042; Type, Class and
        /// Messpunkte are plain strings.
        /// </summary>
        DataTable GenerateESDTable()
        {
            DataTable data = new DataTable( MDTable.T042_ESD );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( MDColumn.T037_ESD_C000_ID_ESD                           , INTEGER_TYPE, true, 1, true, true, false ),
                DataColumn( MDColumn.T037_ESD_C001_IdentNummer                      , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C002_Text                             , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C003_Type                             , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C004_Class                            , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C005_Messpunkte                       , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C006_Bemerkung                        , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C007_Def_01                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C008_Def_02                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C009_Def_03                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C010_Def_04                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C011_Def_05                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C012_Def_06                           , STRING_TYPE ),
                DataColumn( MDColumn.T037_ESD_C013_ID_ParentObj                     , INTEGER_TYPE ),
                DataColumn( MDColumn.T037_ESD_C014_ID_ParentObjType                 , INTEGER_TYPE )
            }.ToArray() );
            return data.Copy();
        }

		/// <summary>
		/// CostCenter and Department pass string.Empty as their default. A new row therefore starts
		/// with an empty string in those columns, while the other nullable columns start as DBNull.
		/// </summary>
		DataTable GeneratePruefobjektTable()
		{
			DataTable data = new DataTable( MDTable.T043_PRUEFOBJEKT );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C001_IdentNummer  , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C002_Text         , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C003_Typ          , STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C004_Hersteller   , STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C005_SerialNo     , STRING_TYPE, false, 0, false, false, true ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung    , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C007_Def_01       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C008_Def_02       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C009_Def_03       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C010_Def_04       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C011_Def_05       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C012_Def_06       , STRING_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C013_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C014_ID_ParentObjType, INTEGER_TYPE ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C015_CostCenter, STRING_TYPE, false, 0, false, false, true, string.Empty ),
				DataColumn( MDColumn.T038_PRUEFOBJEKT_C016_Department, STRING_TYPE, false, 0, false, false, true, string.Empty ),
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// The single settings row created here is kept across reconnects, because ETC_SETTINGS is
		/// in tablenamesToHold. A file that contains the table replaces this row with its own.
		/// </summary>
		DataTable GenerateEtcSettings()
		{
			var data = new DataTable( "ETC_SETTINGS" );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( "BY_IDENT"                        , BOOLEAN_TYPE ),
				DataColumn( "BY_DESCRIPTION"                  , BOOLEAN_TYPE ),
				DataColumn( "GENERATE_IDENTNUMBERS_RENEW"     , BOOLEAN_TYPE ),
				DataColumn( "GENERATE_IDENTNUMBERS_CONTINUOUS", BOOLEAN_TYPE ),
				DataColumn( "FIXED_TESTING_PERIOD"            , INTEGER_TYPE )
			}.ToArray() );

			// Values follow column order: BY_IDENT false, BY_DESCRIPTION true,
			// GENERATE_IDENTNUMBERS_RENEW true, GENERATE_IDENTNUMBERS_CONTINUOUS false,
			// FIXED_TESTING_PERIOD 12. The row is still Added here; the AcceptChanges at the end
			// of GenerateDatabase commits it.
			data.Rows.Add(false, true, true, false, 12);
			return data.Copy();
		}
		
		/// <summary>
		/// Stores TYPE and NAME strings with a Boolean VALUE. It starts empty and is held across
		/// reconnects.
		/// </summary>
		DataTable GenerateProtokollUniversalOptions()
        {
            var data = new DataTable( "ProtokollUniversalOptions" );
            data.Columns.AddRange( new List<DataColumn>
            {
                DataColumn( "TYPE", STRING_TYPE ),
                DataColumn( "NAME", STRING_TYPE ),
                DataColumn( "VALUE", BOOLEAN_TYPE )
            }.ToArray());
            return data.Copy();
        }

		/// <summary>
		/// The empty string given as default on the auto-increment ID is ignored, because the
		/// helper assigns defaults only to columns that do not auto-increment. IdentNummer and Text
		/// reuse the Kunde column names.
		/// </summary>
		DataTable GenerateSeqVarTable()
        {
			DataTable data = new DataTable( MDTable.T044_SeqVar );
			data.Columns.AddRange(new List<DataColumn>
			{
				DataColumn( MDColumn.T039_SEQVAR_C000_ID_SEQVAR, INTEGER_TYPE, true, 1, true, true, false, "" ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T039_SEQVAR_C001_Name, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C002_Value, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C003_Value_str, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C004_Unit, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C005_Si, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C006_Precision, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C007_Seq_Var_Type, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C008_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C009_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C010_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C011_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C012_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C013_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C014_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T039_SEQVAR_C015_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Shares the IdentNummer and Text column names with the Kunde table, as do the sequence
		/// element tables that follow.
		/// </summary>
		DataTable GenerateClassificationTable()
        {
			DataTable data = new DataTable( MDTable.T045_Classification );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T040_CLASSIFICATION_C000_ID_CLASSIFICATION, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T040_CLASSIFICATION_C001_Name, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C002_Value, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C003_Type, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C004_ToTranslate, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C005_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C006_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C007_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C008_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C009_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C010_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C011_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T040_CLASSIFICATION_C012_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Every descriptive field, including Erfolgreich and Nr, is a string; only the key and the
		/// parent columns are integers.
		/// </summary>
		DataTable GenerateMeasurementStepTable()
        {
			DataTable data = new DataTable( MDTable.T046_MeasurementStep );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C003_Funktion, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C004_Nr, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C005_Dauer, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C006_StepType, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C007_MeasurementType, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C008_Txt, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C009_Comment, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C010_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C011_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C012_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C013_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C014_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C015_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Stores one question and answer pair per row as strings.
		/// </summary>
		DataTable GenerateSightCheckTable()
        {
			DataTable data = new DataTable( MDTable.T047_SightCheck );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T042_SIGHTCHECK_C000_ID_SIGHT_CHECK, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T042_SIGHTCHECK_C001_Question, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C002_Answer, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C003_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C004_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C005_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C006_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C007_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C008_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C009_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T042_SIGHTCHECK_C010_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Condition, LimitValue and Range are strings, so evaluating a limit is left to the code
		/// that reads them.
		/// </summary>
		DataTable GenerateLimitTable()
        {
			DataTable data = new DataTable( MDTable.T048_Limit );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T043_LIMIT_C000_ID_LIMIT, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T043_LIMIT_C001_Condition, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C002_LimitValue, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C003_Range, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C004_Type, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C005_Si, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C006_Precision, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C007_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C008_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C009_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C010_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C011_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C012_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C013_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T043_LIMIT_C014_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Unlike the neighbouring tables, ID_ParentObj and ID_ParentObjType are strings here.
		/// Filtering still matches integer arguments because comparisons go through ToString.
		/// </summary>
		DataTable GenerateParamTable()
        {
			DataTable data = new DataTable( MDTable.T049_Param );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T044_PARAM_C000_ID_PARAM, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T044_PARAM_C001_ParamType, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C002_Value, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C003_Value_str, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C004_Unit, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C005_Index, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C006_Si, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C007_Precision, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C008_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C009_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C010_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C011_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C012_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C013_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C014_ID_ParentObj, STRING_TYPE ),
				DataColumn( MDColumn.T044_PARAM_C015_ID_ParentObjType, STRING_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Duration and Main are strings; the rest follows the shared sequence element layout.
		/// </summary>
		DataTable GenerateTupleTable()
        {
			DataTable data = new DataTable( MDTable.T050_Tuple );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T045_TUPLE_C000_ID_TUPLE, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T045_TUPLE_C001_Duration, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C002_Main, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C003_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C004_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C005_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C006_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C007_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C008_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C009_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T045_TUPLE_C010_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Has the widest sequence element layout. Value, Unit, Erfolgreich and Main are all
		/// strings.
		/// </summary>
		DataTable GenerateMValueTable()
        {
			DataTable data = new DataTable( MDTable.T051_MValue );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T046_MVALUE_C000_ID_MVALUE, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T046_MVALUE_C001_Name, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C002_Value, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C003_Unit, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C004_Erfolgreich, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C005_Bmu, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C006_Uref, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C007_Main, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C008_Si, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C009_Precision, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C010_Rsign, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C011_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C012_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C013_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C014_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C015_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C016_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C017_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T046_MVALUE_C018_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Holds only the key, ident, text, six Def fields and the parent columns.
		/// </summary>
		DataTable GenerateGruppeTable()
        {
			DataTable data = new DataTable( MDTable.T052_Gruppe );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T047_GRUPPE_C000_GRUPPE, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T047_GRUPPE_C001_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C002_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C003_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C004_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C005_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C006_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C007_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T047_GRUPPE_C008_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Mirrors the SeqVar table column for column, with its own key and type column names.
		/// </summary>
		DataTable GenerateSeqVarMessTable()
        {
			DataTable data = new DataTable( MDTable.T053_SeqVarMess );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T048_SEQVARMESS_C000_SEQVARMESS, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T048_SEQVARMESS_C001_Name, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C002_Value, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C003_Value_str, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C004_Unit, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C005_Si, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C006_Precision, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C008_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C009_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C010_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C011_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C012_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C013_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C014_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T048_SEQVARMESS_C015_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// Time and ID_Messgerät are strings; the integer columns are the key and the two parent
		/// columns.
		/// </summary>
		DataTable GenerateSecutestS5MeasurementTable()
        {
			DataTable data = new DataTable( MDTable.T054_SecutestS5Measurement );
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C000_SECUTEST_MEASUREMENT, INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( MDColumn.T001_Kunde_C001_IdentNummer, STRING_TYPE),
				DataColumn( MDColumn.T001_Kunde_C002_Text, STRING_TYPE),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C002_MeasurementType, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C004_UlpeRef, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C005_SequenceMode, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C006_Authorisation, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C007_Bmu, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C008_Tester, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C009_Time, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C011_Def_01, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C012_Def_02, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C013_Def_03, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C014_Def_04, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C015_Def_05, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C016_Def_06, STRING_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C017_ID_ParentObj, INTEGER_TYPE ),
				DataColumn( MDColumn.T049_SECUTEST_MEASUREMENT_C018_ID_ParentObjType, INTEGER_TYPE )
			}.ToArray() );
			return data.Copy();
		}

		/// <summary>
		/// The default row gets ID 1 from the auto-increment seed. The table is in
		/// tablenamesToHold, so a file containing it replaces this row on connect.
		/// </summary>
		DataTable GenerateProtocolTestingOrganisationTable()
		{
			DataTable data = new DataTable("ProtocolTestingOrganisation");
			data.Columns.AddRange( new List<DataColumn>
			{
				DataColumn( "ProtocolTestingOrganisation_ID", INTEGER_TYPE, true, 1, true, true, false ),
				DataColumn( "company", STRING_TYPE),
				DataColumn( "address", STRING_TYPE),
				DataColumn( "location", STRING_TYPE),
				DataColumn( "company_logo_filename", STRING_TYPE),
				DataColumn( "signature_filename", STRING_TYPE),
				DataColumn( "inspector", STRING_TYPE)
			}.ToArray() );

			// The table was created a few statements earlier and has no rows yet, so this branch
			// runs on every call.
			if(data.Rows.Count == 0)
			{
				var datarow = data.NewRow();
				datarow["company"] = "Beispiel Prüftechnik";
				datarow["address"] = "Musterstraße 1";
				datarow["location"] = "12345 Musterstadt";
				datarow["company_logo_filename"] = "";
				datarow["signature_filename"] = "";
				// The inspector text comes from the assembly's resources, so it follows the
				// resource culture in effect when the schema is generated.
				datarow["inspector"] = Properties.Resources.NOT_DEFINED;
				data.Rows.Add(datarow);
				// Accepting here leaves the row Unchanged before it is added to the DataSet.
				data.AcceptChanges();
			}

			// Unlike the other builders, the table is returned directly instead of as a Copy. It
			// is new and belongs to no DataSet, so adding it works the same way.
			return data;
		}

        #endregion

        #region Help-Functions
        /// <summary>
        /// Builds one column from the arguments. With only a name and type it gives a
        /// non-auto-increment, non-unique, writable column that does not allow DBNull. For example,
        /// DataColumn(name, INTEGER_TYPE, true, 1, true, true, false) gives an ID that counts 1, 2,
        /// 3 and is unique and read-only.
        /// </summary>
        DataColumn DataColumn( String ColumnName, Type type, Boolean autoInscrement = false, int autoIncrementSeed = 0, Boolean unique = false, Boolean readOnly = false, Boolean allowNull = false, object defaultValue = null )
        {
            DataColumn column = new DataColumn( ColumnName );
            column.DataType = type;
            column.AutoIncrement = autoInscrement;
            column.AutoIncrementSeed = autoIncrementSeed;
            if ( column.AutoIncrement == true )
            {
                // A step of 1 is set only for auto-increment columns, so consecutive rows get
                // seed, seed+1, seed+2 and so on.
                column.AutoIncrementStep = 1;
            }       
            column.Unique = unique;
            column.ReadOnly = readOnly;
            column.AllowDBNull = allowNull;

            // The test passes for every value: a non-null string meets the first half, and
            // anything else, null included, meets the second. Every column that does not
            // auto-increment therefore receives defaultValue, for example 999 or string.Empty.
            if (defaultValue != null && defaultValue is string || (!(defaultValue is string)) )
            {
                // DataColumn does not accept a default on an auto-increment column, so that case
                // is skipped; the empty string passed for the SeqVar ID is dropped here.
                if (!column.AutoIncrement)
                {
                    column.DefaultValue = defaultValue;
                }
            }

            return column;
        }
        #endregion

        #region Database Manipulation

        /// <summary>
        /// Sets the hashtable's column/value pairs on every row whose first column equals
        /// database_ID, then commits the table. Keys must be column names; an unknown key or a
        /// value of the wrong type throws and is caught into myError.
        /// </summary>
        public override Boolean UpdateTable( String table, Hashtable hashTable, int database_ID )
        {
            try
            {
                DataTable dataTable = this.myXMLDataBase.Tables[ table ];

                // The first column is unboxed as int, so this filter only works on tables whose
                // first column is Int32. On a table whose first column is a string, the cast
                // throws and the update ends in the catch.
                IEnumerable<DataRow> rows = dataTable.Rows.Cast<DataRow>().Where(myRow => (int)myRow[ 0 ] == database_ID);
                foreach ( var row in rows )
                {
                    foreach ( DictionaryEntry dictionaryEntry in hashTable )
                    {
                        row[ dictionaryEntry.Key.ToString() ] = dictionaryEntry.Value;
                    }
                }

                // Committing makes the edited rows Unchanged. Other tables' pending changes stay
                // as they are, since only this table is accepted.
                dataTable.AcceptChanges();
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.ClearTable);
                }
            }

            return !myError;
        }

        /// <summary>
        /// Finds the first row whose every column has the same ToString text as oldDataRow, then
        /// copies newDataRow over it. Both rows must have at least as many columns as the table,
        /// because they are read by index.
        /// </summary>
        public override Boolean UpdateRow( String table, DataRow oldDataRow, DataRow newDataRow )
        {
            Boolean returnValue = false;

            try
            {
                foreach ( DataRow row in this.myXMLDataBase.Tables[ table ].Rows )
                {
                    Boolean isRightRow = true;
                    for ( int i = 0; i < this.myXMLDataBase.Tables[ table ].Columns.Count; i++ )
                    {
                        object currentValue = row[ i ];
                        object oldValue = oldDataRow[ i ];
                        // ToString comparison lets DBNull (whose text is empty) match an empty
                        // string, and lets the integer 5 match "5".
                        if ( !currentValue.ToString().Equals( oldValue.ToString() ) )
                        {
                            isRightRow = false;
                            break;
                        }
                    }
                    if ( isRightRow )
                    {
                        for ( int i = 0; i < this.myXMLDataBase.Tables[ table ].Columns.Count; i++ )
                        {
                            // Read-only columns such as the auto-increment IDs are skipped, so the
                            // matched row keeps its ID even if newDataRow carries a different one.
                            if ( !this.myXMLDataBase.Tables[ table ].Columns[ i ].ReadOnly )
                            {
                                row[ i ] = newDataRow[ i ];
                            }
                        }
                        this.myXMLDataBase.Tables[ table ].AcceptChanges();
                        returnValue = true;
                        // Only the first matching row is changed; identical duplicate rows after
                        // it keep their old values.
                        break;
                    }
                }
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Replaces the named table with newTable and returns false with the NO_DATA message if no
        /// table of that name exists.
        /// </summary>
        public override Boolean ChangeTable( String table, DataTable newTable )
        {
            Boolean returnValue = false;

            try
            {
                if ( this.myXMLDataBase.Tables.Contains( table ) )
                {
                    this.myXMLDataBase.Tables.Remove( table );
                    // newTable must not already belong to a DataSet, or Add throws; after removal
                    // the name is free. Later lookups by name find the table under
                    // newTable.TableName, and it now sits at the end of Tables.
                    this.myXMLDataBase.Tables.Add( newTable );
                    returnValue = true;
                }
                else
                {
                    throw new Exception( Properties.Resources.NO_DATA );
                }
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DB_ChangeTable);
                }
            }

            return returnValue;
        }

        #endregion

        #region Database Content Manipulation

        /// <summary>
        /// Marks the rows chosen by GetRowsToDelete as Deleted without committing, so they stay in
        /// the table until AcceptChanges. Listeners receive DB_Delete twice, once from
        /// GetRowsToDelete and once from here.
        /// </summary>
        public override Boolean Delete( String table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra )
        {
            Boolean returnValue = false;

            try
            {
                Int32[] erg = GetRowsToDelete( table, hashTable, databaseAlgebra );
                foreach ( int i in erg )
                {
                    // Row indexes refer to positions in Rows as they were while GetRowsToDelete
                    // scanned the table.
                    this.myXMLDataBase.Tables[ table ].Rows[ i ].Delete();
                }
                returnValue = true;
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally 
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DB_Delete);
                }
            } 

            return returnValue;
        }

        /// <summary>
        /// Returns the positions in Rows of the rows that match the filter. On an exception the
        /// result stays an empty array, so Delete then deletes nothing yet still reports success.
        /// </summary>
        Int32[] GetRowsToDelete( String table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra )
        {
            ArrayList arrayList = new ArrayList();
            Int32[] returnValue = new Int32[ 0 ];

            try
            {
                Int32 zaehler = 0;
                foreach ( DataRow row in this.myXMLDataBase.Tables[ table ].Rows )
                {
                    // Rows already marked Deleted are skipped, because reading their current
                    // values would throw. The counter still advances for them, so later positions
                    // stay aligned with Rows.
                    if ( row.RowState != DataRowState.Deleted )
                    {
                        Boolean isRightRow = true;

                        // ascending means every hashtable entry must match, as with AND. For
                        // example, {Text="A", Art="B"} matches only rows with both values, and an
                        // empty hashtable matches every row.
                        if ( databaseAlgebra.Equals( DatabaseAlgebraID.ascending ) && row.RowState != DataRowState.Deleted )
                        {
                            foreach ( DictionaryEntry dictionaryEntry in hashTable )
                            {
                                object rowValue = row[ dictionaryEntry.Key.ToString() ];
                                object searchValue = dictionaryEntry.Value;
                                if ( !rowValue.ToString().Equals( searchValue.ToString() ) )
                                {
                                    isRightRow = false;
                                    break;
                                }
                            }
                        }
                        else if ( databaseAlgebra.Equals( DatabaseAlgebraID.descending ) )
                        {
                            // descending means any single matching entry is enough, as with OR. An
                            // empty hashtable therefore matches no row. With an algebra value
                            // other than these two, isRightRow stays true and every row is
                            // selected.
                            isRightRow = false;
                            foreach ( DictionaryEntry dictionaryEntry in hashTable )
                            {
                                if ( row[ dictionaryEntry.Key.ToString() ].ToString() == dictionaryEntry.Value.ToString() )
                                {
                                    isRightRow = true;
                                    break;
                                }
                            }
                        }

                        if ( isRightRow )
                        {
                            arrayList.Add( zaehler );
                        }
                    }
                    // zaehler counts every row including Deleted ones, which is what makes it
                    // equal to the row's index in Rows.
                    zaehler++;
                }

                // The ArrayList holds boxed Int32 values, and they are unboxed into a typed array
                // for the caller.
                returnValue = new Int32[ arrayList.Count ];
                for ( int i = 0; i < arrayList.Count; i++ )
                {
                    returnValue[ i ] = (Int32)arrayList[ i ];
                }
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }
            finally 
            {
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DB_Delete);
                }
            } 

            return returnValue;
        }

        /// <summary>
        /// Adds one row built from the hashtable and returns its new ID or a position. It returns 0
        /// on failure, so 0 can stand for an error only in tables whose auto-increment column
        /// starts at 1.
        /// </summary>
        public override int InsertIntoTable( String table, Hashtable hashTable )
        {
            myError = false;
            myErrorMessage = String.Empty;
            int returnValue = 0;
            try
            {
                DataRow datarow = this.myXMLDataBase.Tables[ table ].NewRow();
                foreach ( DictionaryEntry dictionaryEntry in hashTable ) 
                {
                    // Each key must name a column. Columns left out get their default, which for
                    // most columns here is DBNull, and columns built without allowNull then reject
                    // the row when it is added.
                    datarow[ dictionaryEntry.Key.ToString() ] = dictionaryEntry.Value;
                }
                this.myXMLDataBase.Tables[ table ].Rows.Add( datarow );

                // If the first column auto-increments, the generated ID is returned. For example,
                // inserting into a fresh Kunde table returns 1 and then 2. Otherwise the new row
                // count is returned, such as 4 after adding to a table that held 3 rows.
                if ( this.myXMLDataBase.Tables[ table ].Columns[ 0 ].AutoIncrement )
                {
                    returnValue = (int)datarow[ 0 ];
                }
                else
                {
                    returnValue = this.myXMLDataBase.Tables[ table ].Rows.Count;
                }
            }
            catch ( Exception e )
            {
                log.Error( e );

                // On failure the whole table is logged at debug level, one line per row in the
                // form column=value, with null for DBNull, to show what the rejected row
                // conflicted with.
                DataTable data = this.myXMLDataBase.Tables[ table ];
                log.DebugFormat( "Inhalt von Tabelle '{0}'", data.TableName );
                foreach ( DataRow r in data.Rows )
                {
                    string str = String.Empty;
                    foreach( DataColumn col in data.Columns )
                    {
                        str += (str.Length > 0 ? ", " : "") + col.ColumnName + "=" + (r[ col ] != DBNull.Value ? r[ col ].ToString() : "null");
                    }
                    log.Debug(str);
                }
                this.myError = true;
                this.myErrorMessage = e.Message.ToString();
                log.Error( "Datensatz nicht erfolgreich eingefügt in Tabelle: " + table );
            }

            return returnValue;
        }

        #endregion

        #region Request from Database

        /// <summary>
        /// Returns the named table either as an independent copy or as the live instance. An
        /// unknown name with copy true throws inside the try and returns an empty table with
        /// myError set.
        /// </summary>
        public override DataTable GetTable( String table, Boolean copy = true )
        {
            myError = false;
            myErrorMessage = String.Empty;
            DataTable returnValue = new DataTable();
            try
            {
                if ( copy )
                {
                    DataTable reDataTable = this.myXMLDataBase.Tables[ table ].Copy();
                    returnValue = reDataTable;
                }
                else
                {
                    // With copy false the caller gets the table inside the DataSet, so its edits
                    // go straight into what CloseDatabaseConnection writes. An unknown name then
                    // returns null without setting myError, because the Tables indexer returns
                    // null rather than throwing.
                    returnValue = this.myXMLDataBase.Tables[ table ];
                }
            }
            catch ( Exception e )
            {
                log.Error( e );

                this.myError = true;
                this.myErrorMessage = e.Message.ToString();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds a new table holding only the listed columns of the named table, in the given
        /// order. There is no try block, so an unknown table or column throws to the caller.
        /// </summary>
        public override DataTable GetTable( String table, String[] tableHeader )
        {
            myError = false;
            myErrorMessage = String.Empty;
            DataTable returnValue = new DataTable( table );
            for ( int i = 0; i < tableHeader.Length; i++ )
            {
                // Columns added by name alone are string columns, so integer and Boolean values
                // come back as their text, such as "7" or "True".
                returnValue.Columns.Add( tableHeader[ i ] );
            }

            foreach ( DataRow row in this.myXMLDataBase.Tables[ table ].Rows )
            {
                DataRow newRow = returnValue.NewRow();
                for ( int i = 0; i < tableHeader.Length; i++ )
                {
                    newRow[ tableHeader[ i ] ] = row[ tableHeader[ i ] ];
                }
                returnValue.Rows.Add( newRow );
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the rows that match the hashtable under the same AND/OR rules as
        /// GetRowsToDelete. The result has the source's column names but string-typed columns, and
        /// Deleted rows are skipped.
        /// </summary>
        public override DataTable GetDataFromTable( String table, Hashtable hashTable, DatabaseAlgebraID databaseAlgebra )
        {
            myError = false;
            myErrorMessage = String.Empty;
            DataTable returnValue = new DataTable();
            try
            {
                Int32 anzahlSpalten = this.myXMLDataBase.Tables[ table ].Columns.Count;
                for ( int i = 0; i < anzahlSpalten; i++ )
                {
                    // DataColumn.ToString returns the column name for columns without an
                    // expression, and none of the generated columns has one.
                    returnValue.Columns.Add( this.myXMLDataBase.Tables[ table ].Columns[ i ].ToString() );
                }

                foreach ( DataRow row in this.myXMLDataBase.Tables[ table ].Rows )
                {
                    // Deleted rows cannot be read, so they are skipped before any value is
                    // compared.
                    if ( row.RowState == DataRowState.Deleted )
                    {
                        continue;
                    }

                    Boolean isRightRow = true;

                    // With an empty hashtable, ascending returns every live row and descending
                    // returns none, since isRightRow starts false in the descending branch and
                    // nothing turns it true.
                    if ( databaseAlgebra.Equals( DatabaseAlgebraID.ascending ) )
                    {
                        foreach ( DictionaryEntry dictionaryEntry in hashTable )
                        {
                            object rowValue = row[ dictionaryEntry.Key.ToString() ];
                            object searchValue = dictionaryEntry.Value;
                            if ( !rowValue.ToString().Equals( searchValue.ToString() ) )
                            {
                                isRightRow = false;
                                break;
                            }
                        }
                    }
                    else if ( databaseAlgebra.Equals( DatabaseAlgebraID.descending ) )
                    {
                        isRightRow = false;
                        foreach ( DictionaryEntry dictionaryEntry in hashTable )
                        {
                            if ( row[ dictionaryEntry.Key.ToString() ].ToString() == dictionaryEntry.Value.ToString() )
                            {
                                isRightRow = true;
                                break;
                            }
                        }
                    }

                    if ( isRightRow )
                    {
                        DataRow r = returnValue.NewRow();
                        for ( int i = 0; i < anzahlSpalten; i++ )
                        {
                            r[ i ] = row[ i ];
                        }
                        returnValue.Rows.Add( r );
                        
                    }
                }
            }
            catch ( Exception e )
            {
                this.myError = true;
                this.myErrorMessage = e.Message.ToString();
            }
            // The copy is returned even after an exception, so the caller gets whatever rows were
            // collected before the failure, along with myError.
            return returnValue.Copy();
        }

        /// <summary>
        /// Looks up rows whose first column equals id through GetDataFromTable's ascending filter.
        /// The int is compared by its text, so id 5 matches a stored 5 or "5".
        /// </summary>
        public override DataTable GetDataByID( String table, int id )
        {
            this.myError = false;
            this.myErrorMessage = String.Empty;
            DataTable data = new DataTable();
            try
            {
                Hashtable hashtable = new Hashtable();
                // The first column is assumed to be the key, which holds for the auto-increment
                // tables built in this class but not for the link tables.
                hashtable.Add( this.myXMLDataBase.Tables[ table ].Columns[ 0 ].ToString(), id );
                data = GetDataFromTable( table, hashtable, DatabaseAlgebraID.ascending );
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }

            return data.Copy();
        }

        /// <summary>
        /// Returns the index of a row whose values match every hashtable entry, or -1 if none
        /// matches. Unlike GetRowsToDelete, it does not skip Deleted rows.
        /// </summary>
        public override Int32 GetRowIndex( String table, Hashtable hashTable )
        {
            myError = false;
            myErrorMessage = String.Empty;
            Int32 returnValue = -1;
            try
            {
                Int32 anzahlSpalten = this.myXMLDataBase.Tables[ table ].Columns.Count;
                for ( int i = 0; i < this.myXMLDataBase.Tables[ table ].Rows.Count; i++ )
                {
                    Boolean isRightRow = true;
                    foreach ( DictionaryEntry dictionaryEntry in hashTable )
                    {
                        object rowValue = this.myXMLDataBase.Tables[ table ].Rows[ i ][ dictionaryEntry.Key.ToString() ];
                        object searchValue = dictionaryEntry.Value;
                        if ( !rowValue.ToString().Equals( searchValue.ToString() ) )
                        {
                            isRightRow = false;
                            break;
                        }
                    }
                    if ( isRightRow )
                    {
                        // The loop does not stop at a match, so the last matching index wins. An
                        // empty hashtable therefore returns Rows.Count minus 1.
                        returnValue = i;
                    }
                }
            }
            catch ( Exception e )
            {
                this.myError = true;
                this.myErrorMessage = e.Message.ToString();
            }

            return returnValue;
        }

        #endregion

        #region Table Manipulation

        /// <summary>
        /// Exchanges the contents of two rows by copying their values into new rows and putting
        /// those at the swapped positions. The new rows are in the Added state, so they are written
        /// like new rows until the next AcceptChanges.
        /// </summary>
        public override Boolean SwapRows( String table, Int32 index1, Int32 index2 )
        {
            myError = false;
            myErrorMessage = String.Empty;
            try
            {
                // Only the upper bound is checked. An index that is too large raises the ERROR
                // message, while a negative index fails in RemoveAt and is reported the same way
                // through the catch.
                if ( this.myXMLDataBase.Tables[ table ].Rows.Count > index1 && this.myXMLDataBase.Tables[ table ].Rows.Count > index2 )
                {
                    DataRow data1 = this.myXMLDataBase.Tables[ table ].NewRow();
                    DataRow data2 = this.myXMLDataBase.Tables[ table ].NewRow();
                    for ( int i = 0; i < this.myXMLDataBase.Tables[ table ].Columns.Count; i++ )
                    {
                        data1[ i ] = this.myXMLDataBase.Tables[ table ].Rows[ index1 ][ i ];
                        data2[ i ] = this.myXMLDataBase.Tables[ table ].Rows[ index2 ][ i ];
                    }
                    // Working through the case index1 0 and index2 2: the row at 0 is replaced by
                    // a copy of row 2, then the row at 2 is replaced by a copy of row 0. Because
                    // each removal is followed by an insert at the same position, the other
                    // indexes never shift.
                    this.myXMLDataBase.Tables[ table ].Rows.RemoveAt( index1 );
                    this.myXMLDataBase.Tables[ table ].Rows.InsertAt( data2, index1 );
                    this.myXMLDataBase.Tables[ table ].Rows.RemoveAt( index2 );
                    this.myXMLDataBase.Tables[ table ].Rows.InsertAt( data1, index2 );
                }
                else
                {
                    throw new Exception( QuariRo.Database.Properties.Resources.ERROR );
                }
            }
            catch ( Exception e )
            {
                myError = true;
                myErrorMessage = e.Message.ToString();
            }

            return !myError;
        }
        #endregion

        #region Database Access

        /// <summary>
        /// Names come back in Tables order: the GenerateDatabase order, with tables restored by
        /// ConnectToDatabase moved to the end.
        /// </summary>
        public override String[] GetTableNames()
        {
            myError = false;
            myErrorMessage = String.Empty;
            String[] returnValue = new String[ this.myXMLDataBase.Tables.Count ];
            for ( int i = 0; i < returnValue.Length; i++ )
            {
                returnValue[ i ] = this.myXMLDataBase.Tables[ i ].TableName;
            }
            return returnValue;
        }

        /// <summary>
        /// An unknown table yields an empty array and no error, so callers cannot tell a missing
        /// table from one without columns.
        /// </summary>
        public override String[] GetColumnNames( String table )
        {
            myError = false;
            myErrorMessage = String.Empty;
            String[] returnValue = new String[ 0 ];
            if ( this.myXMLDataBase.Tables.Contains( table ) )
            {
                Int32 anzahl = this.myXMLDataBase.Tables[ table ].Columns.Count;
                returnValue = new String[ anzahl ];
                for ( int i = 0; i < anzahl; i++ )
                {
                    returnValue[ i ] = this.myXMLDataBase.Tables[ table ].Columns[ i ].ColumnName;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Commits all pending inserts, edits and deletions in every table, which physically
        /// removes rows marked Deleted. Exceptions are logged and rethrown, so ClearDatabase and
        /// GenerateDatabase catch them in their own handlers.
        /// </summary>
        public override void AcceptChanges()
        {
            try
            {
                this.myXMLDataBase.AcceptChanges();
            }
            catch ( Exception e )
            {
                log.Error( e );

                throw e;
            }
        }
        #endregion

        /// <summary>
        /// These are the same Type objects as typeof(string), typeof(int), typeof(bool) and
        /// typeof(DateTime), shared by every column the builders create.
        /// </summary>
        static Type STRING_TYPE = Type.GetType("System.String");
        static Type INTEGER_TYPE = Type.GetType("System.Int32");
        static Type BOOLEAN_TYPE = Type.GetType("System.Boolean");
        static Type DATETIME_TYPE = Type.GetType("System.DateTime");
        /// <summary>
        /// One shared log4net logger for the class, used for caught exceptions and for the table
        /// dump in InsertIntoTable.
        /// </summary>
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DBXML));
    }
}
