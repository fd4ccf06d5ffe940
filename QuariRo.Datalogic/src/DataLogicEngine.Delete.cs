/*
 * Reads and removes records in the object database behind this engine. Child objects are built
 * into a tree by recursive link-row lookups, the profile tables are turned into a Config, and an
 * ident check finds its table by mapping the object type through GetTableNameFromType. The delete
 * methods remove a test sequence, a structure link or a single object together with its dependent
 * link-table rows, and each calls myIDB.AcceptChanges after its deletes. Long loops poll
 * ThreadStop and abort with an exception that carries the cancel message.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Utilities.Statics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, Contracts.DataLogic.IDataLogicEngine
    {
        /// <summary>Search the child objects and add to parent object</summary>
        protected void AddChildObjects2(Dataobjects.Objekt parentObj, bool copy)
        {
            // Cancellation is checked before any database access and again for each child row, so
            // a stop request aborts even deep in the recursion. The exception unwinds every
            // recursive level and leaves parentObj holding only the children added so far.
            if (ThreadStop)
            {
                throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
            }

            // Each returned row describes one direct child of the parent, found by the parent's
            // database ID and numeric type: the child's type, ID, ident, text and whether it has
            // children of its own. An empty list makes the parent a leaf, and the method returns
            // without changing it.
            List<Database.DataRowValue> values = dfr.GetDataRowList(parentObj.DatabaseID, (int)parentObj.Type);
            foreach (var item in values)
            {
                ObjektTypes childtype = item.ObjChildType;
                int id = item.ObjChildID;
                Objekt child = null;

                if (ThreadStop)
                {
                    throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                }

                // Without copy, a lightweight Objekt is built straight from the link row. With
                // copy, the full object is loaded through GetObject, which is one extra lookup per
                // child, and the link row's values are then written over it.
                if (!copy)
                    child = new Objekt(item.ObjChildIdent, item.ObjChildText, childtype, id);
                else
                    child = GetObject(id, childtype);

                if (copy)
                {
                    // These assignments make the loaded object agree with the link row, so both
                    // branches end with the same ID, ident and text. HasChildren is set explicitly
                    // only on this path.
                    child.DatabaseID = id;
                    child.Identnummer = item.ObjChildIdent;
                    child.Text = item.ObjChildText;
                    child.HasChildren = item.HasChild;
                }

                // The recursion is depth-first: the child's whole subtree is built before the
                // child is attached. The call depth therefore equals the depth of the tree, and
                // the link rows must form a tree for the recursion to end.
                if (item.HasChild)                      // Rekursion
                {
                    AddChildObjects2(child, copy);
                }

                // Children are added in the order the row list returns them.
                parentObj.Add(child);
            }
        }
        /// <summary>Exportiert die Profiles-Konfiguration aus der Datenbank</summary>
        public Config ExportConfig()
        {
            // The Config is returned even when no profile rows exist. In that case Profiles keeps
            // whatever the Config constructor set, and the index table is not read at all.
            var config = new Config();

            DataTable profilesTable = myIDB.GetTable(Statics.MDTable.T022_Profile, true);

            if (profilesTable.Rows.Count > 0)
            {
                var profiles = new Profiles();

                // One Profile is built per row of the profile table. Every column is copied as
                // text through ToString, so a database null becomes an empty string rather than an
                // error.
                foreach (DataRow row in profilesTable.Rows)
                {
                    // Cancellation is checked once per row, before any field of that row is read.
                    if (ThreadStop)
                    {
                        throw new Exception(QuariRo.Datalogic.Properties.Resources.CANCELED_BY_USER);
                    }

                    var profile = new Profile();
                    profile.ID = row[Statics.MDColumn.T022_Profile_C001_IdentNummer].ToString();
                    profile.TXT = row[Statics.MDColumn.T022_Profile_C002_Text].ToString();
                    profile.Root = row[Statics.MDColumn.T022_Profile_C003_Root].ToString();
                    profile.Kunde = row[Statics.MDColumn.T022_Profile_C004_Kunde].ToString();
                    profile.Liegenschaft = row[Statics.MDColumn.T022_Profile_C005_Liegenschaft].ToString();
                    profile.Gebäude = row[Statics.MDColumn.T022_Profile_C006_Gebäude].ToString();
                    profile.Ebene = row[Statics.MDColumn.T022_Profile_C007_Ebene].ToString();
                    profile.Raum = row[Statics.MDColumn.T022_Profile_C008_Raum].ToString();
                    profile.Verteiler = row[Statics.MDColumn.T022_Profile_C009_Verteiler].ToString();
                    profile.RCD = row[Statics.MDColumn.T022_Profile_C010_RCD].ToString();
                    profile.Stromkreis = row[Statics.MDColumn.T022_Profile_C011_Stromkreis].ToString();
                    profile.Betriebsmittel = row[Statics.MDColumn.T022_Profile_C012_Betriebsmittel].ToString();
                    profile.Anlage = row[Statics.MDColumn.T022_Profile_C013_Anlage].ToString();
                    profile.Maschine = row[Statics.MDColumn.T022_Profile_C014_Maschine].ToString();
                    profile.Gerät = row[Statics.MDColumn.T022_Profile_C015_Gerät].ToString();
                    profile.Erder = row[Statics.MDColumn.T022_Profile_C016_Erder].ToString();
                    profile.Messung = row[Statics.MDColumn.T022_Profile_C017_Messung].ToString();
                    profile.Definable = row[Statics.MDColumn.T022_Profile_C018_Definable].ToString();
                    profile.Fläche = row[Statics.MDColumn.T022_Profile_C019_Fläche].ToString();
                    profile.Standort = row[Statics.MDColumn.T022_Profile_C020_Standort].ToString();
                    profile.Potenzialausgleich = row[Statics.MDColumn.T022_Profile_C021_Potenzialausgleich].ToString();
                    profile.Messpunkt = row[Statics.MDColumn.T022_Profile_C022_Messpunkt].ToString();
                    profile.ReportDevice = row[Statics.MDColumn.T022_Profile_C023_ReportDevice].ToString();
                    profile.ESD = row[Statics.MDColumn.T022_Profile_C024_ESD].ToString();
                    profile.Pruefobjekt = row[Statics.MDColumn.T022_Profile_C025_Pruefobjekt].ToString();
                    profile.SeqVar = row[Statics.MDColumn.T022_Profile_C026_SeqVar].ToString();
                    profile.Classification = row[Statics.MDColumn.T022_Profile_C027_Classification].ToString();
                    profile.MeasurementStep = row[Statics.MDColumn.T022_Profile_C028_MeasurementStep].ToString();
                    profile.SightCheck = row[Statics.MDColumn.T022_Profile_C029_SightCheck].ToString();
                    profile.Limit = row[Statics.MDColumn.T022_Profile_C030_Limit].ToString();
                    profile.Param = row[Statics.MDColumn.T022_Profile_C031_Param].ToString();
                    profile.Tuple = row[Statics.MDColumn.T022_Profile_C032_Tuple].ToString();
                    profile.MValue = row[Statics.MDColumn.T022_Profile_C033_MValue].ToString();
                    profile.Gruppe = row[Statics.MDColumn.T022_Profile_C034_Gruppe].ToString();
                    profile.SeqVarMess = row[Statics.MDColumn.T022_Profile_C035_SeqVarMess].ToString();
                    profile.SecutestS5Measurement = row[Statics.MDColumn.T022_Profile_C036_SecutestS5Measurement].ToString();

                    profiles.Add(profile);
                }

                // Only the first row of the index table is used, so that table must hold at least
                // one row whenever profile rows exist. Any further rows are ignored.
                DataTable indexTable = myIDB.GetTable(Statics.MDTable.T021_Profiles, true);
                profiles.ID = indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C001_IdentNummer].ToString();
                profiles.TXT = indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C002_Text].ToString();
                profiles.Info = indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C003_Info].ToString();
                // Count, Selected and Default are stored numbers taken as they are, not derived
                // from how many profiles were added above. Each must convert to Int32, or
                // Convert.ToInt32 throws.
                profiles.Count = Convert.ToInt32(indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C004_Count]);
                profiles.SelectedIndex = Convert.ToInt32(indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C005_Selected]);
                profiles.DefaultIndex = Convert.ToInt32(indexTable.Rows[0][Statics.MDColumn.T021_Profiles_C006_Default]);


                config.Profiles = profiles;
            }

            return config;
        }
        /// <summary>Liefert ein leeres Metadata-Objekt</summary>
        public Metadata ExportMetadata()
        {
            // Nothing is read from the database. Every call returns a new, default-constructed
            // Metadata.
            return new Metadata();
        }
        /// <summary>Allgemeine Funktion zum Suchen, ob bereits eine Ident in der DB bekannt ist</summary>
        public bool ContainsIdentnummer(string identnummer, ObjektTypes type)
        {
            bool success = false;
           
            Hashtable hashvalues = new Hashtable();

            // The ident is trimmed before the lookup, so " A12 " and "A12" find the same row, and
            // a null ident throws on Trim. The key uses the ident column constant of the customer
            // table, but it is applied to whichever table the type maps to. This relies on the
            // ident column having that same name in each mapped table.
            hashvalues.Add(MDColumn.T001_Kunde_C001_IdentNummer, identnummer.Trim());

            // With a single key, the AND algebra amounts to a plain equality match. Any matching
            // row, duplicates included, makes the result true.
            DataTable table = myIDB.GetDataFromTable(GetTableNameFromType(type), hashvalues, DatabaseAlgebraID.AND);

            if (table.Rows.Count > 0)
            {
                success = true;
            }
      
            return success;
        }

        /// <summary>
        /// Maps each object type to the name of the table that stores objects of that type; for
        /// example, Room gives MDTable.T005_Raum. A type not listed falls through every branch and
        /// gets the empty string set at the start, so the caller receives no table name rather than
        /// an exception.
        /// </summary>
        public static string GetTableNameFromType(ObjektTypes type)
        {
            string tablename = "";

            if (type.Equals(Contracts.Enums.ObjektTypes.Customer))
            {
                tablename = MDTable.T001_Kunde;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Property))
            {
                tablename = MDTable.T002_Liegenschaft;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Building))
            {
                tablename = MDTable.T003_Gebäude;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Level))
            {
                tablename = MDTable.T004_Ebene;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Room))
            {
                tablename = MDTable.T005_Raum;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Distributor))
            {
                tablename = MDTable.T006_Verteiler;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.RCD))
            {
                tablename = MDTable.T007_RCD;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Electrical_Circuit))
            {
                tablename = MDTable.T008_Stromkreis;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Electrical_Equipment))
            {
                tablename = MDTable.T009_Betriebsmittel;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.System))
            {
                tablename = MDTable.T010_Anlage;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Machine))
            {
                tablename = MDTable.T011_Maschine;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Device))
            {
                tablename = MDTable.T012_Gerät;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Earth_Electrode))
            {
                tablename = MDTable.T013_Erder;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Measurement))
            {
                tablename = MDTable.T014_Messung;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Area))
            {
                tablename = MDTable.T030_Fläche;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Definable))
            {
                tablename = MDTable.T029_Definable;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Point_Of_Measure))
            {
                tablename = MDTable.T033_Messpunkt;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Potential_Equalisation))
            {
                tablename = MDTable.T032_Potenzialausgleich;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.ReportDevice))
            {
                tablename = MDTable.T034_ReportDevice;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Location))
            {
                tablename = MDTable.T031_Standort;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.ESD))
            {
                tablename = MDTable.T042_ESD;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Pruefobjekt))
            {
                tablename = MDTable.T043_PRUEFOBJEKT;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.SeqVar))
            {
                tablename = MDTable.T044_SeqVar;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Classification))
            {
                tablename = MDTable.T045_Classification;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.MeasurementStep))
            {
                tablename = MDTable.T046_MeasurementStep;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.SightCheck))
            {
                tablename = MDTable.T047_SightCheck;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.MValue))
            {
                tablename = MDTable.T051_MValue;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Limit))
            {
                tablename = MDTable.T048_Limit;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Param) || type.Equals(Contracts.Enums.ObjektTypes.SecutestS5Param))
            {
                // Param and SecutestS5Param share one table. This is the only branch that maps two
                // types, so a lookup by table name alone cannot tell them apart.
                tablename = MDTable.T049_Param;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Tuple))
            {
                tablename = MDTable.T050_Tuple;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.Gruppe))
            {
                tablename = MDTable.T052_Gruppe;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.SeqVarStep))
            {
                tablename = MDTable.T053_SeqVarMess;
            }
            else if (type.Equals(Contracts.Enums.ObjektTypes.SecutestS5Measurement))
            {
                tablename = MDTable.T054_SecutestS5Measurement;
            }
          
            return tablename;
        }

        /// <summary>Löscht eine gespeicherte Prüfsequenz aus der Datenbank</summary>
        private bool DeletePrüfsequenz(int prüfsequenzID)
        {
            log.Info("Lösche Prüfsequenz in DB: " + prüfsequenzID);
            bool deleted = false;
            bool deletedSteps = false;
            bool deletedResult = true;
            // Each flag keeps only the last delete of its kind; a kind with no step in the
            // sequence leaves its flag true, so a missing measurement or report step does not
            // make the method return false.
            bool deletedParameter = true;
            bool deletedMessung = true;
            bool deletedReport = true;
     
            Hashtable hashValues = new Hashtable();
            // This single key, named after the sequence table's ID column, is reused below to read
            // and delete the step link rows. That column must therefore have the same name in the
            // step link table.
            hashValues.Add(MDColumn.T036_Prüfsequenzen_C000_ID_Sequence, prüfsequenzID);

            // Deleting the sequence row first does not affect the step lookup that follows,
            // because the link rows live in a separate table.
            deleted = myIDB.Delete(MDTable.T036_Prüfsequenzen, hashValues, DatabaseAlgebraID.AND);

            //finde die richtige Prüfsequenz
            DataTable ltPrüfschritteTable = myIDB.GetDataFromTable(MDTable.T037_LT_Prüfschritte, hashValues, DatabaseAlgebraID.AND);

            // Each link row names one step by its ID and type. Only Measurement and ReportDevice
            // steps have dependent rows removed here; rows for other step types go only with the
            // final link delete.
            foreach (DataRow row in ltPrüfschritteTable.Rows)
            {
                // Both values pass through ToString and Convert.ToInt32, so a null or non-numeric
                // cell raises a FormatException. That exception leaves the method before the link
                // rows are deleted and before AcceptChanges is reached.
                int id_prüfschritt = Convert.ToInt32(row[MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt].ToString());
                ObjektTypes type = (ObjektTypes)Convert.ToInt32(row[MDColumn.T037_LT_Prüfschritte_C002_ID_PrüfschrittTyp].ToString());

                if (type == ObjektTypes.Measurement)
                {
                    log.Info("Lösche Prüfsequenz-Messung in DB: " + id_prüfschritt);

                    Hashtable hash3 = new Hashtable();
                    hash3.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, id_prüfschritt);
                    // Parameter and result rows are matched on the step-table column name, while
                    // the measurement row is matched on the measurement ID column. Each target
                    // table must carry the column named by its key.
                    deletedParameter = myIDB.Delete(MDTable.T039_PrüfschrittParameter, hash3, DatabaseAlgebraID.AND);

                    hash3 = new Hashtable();
                    hash3.Add(MDColumn.T037_LT_Prüfschritte_C001_ID_Prüfschritt, id_prüfschritt);
                    deletedResult = myIDB.Delete(MDTable.T040_PrüfschrittResult, hash3, DatabaseAlgebraID.AND);

                    hash3 = new Hashtable();
                    hash3.Add(MDColumn.T014_Messung_C000_ID_Messung, id_prüfschritt);
                    deletedMessung = myIDB.Delete(MDTable.T038_PrüfschrittMessung, hash3, DatabaseAlgebraID.AND);
                }
                else if (type == ObjektTypes.ReportDevice)
                {
                    log.Info("Lösche Prüfsequenz-Report in DB: " + id_prüfschritt);

                    Hashtable hash3 = new Hashtable();
                    hash3.Add(MDColumn.T034_ReportDevice_C000_ID_DeviceReports, id_prüfschritt);
                    // Report rows are matched by comparing the step ID with the report-device ID
                    // column.
                    deletedReport = myIDB.Delete(MDTable.T041_PrüfschrittReport, hash3, DatabaseAlgebraID.AND);
                }
            }

            // The link rows are removed only after the loop, because the loop needs the step IDs
            // they hold. Deleting them first would leave parameter, result, measurement and report
            // rows behind.
            deletedSteps = myIDB.Delete(MDTable.T037_LT_Prüfschritte, hashValues, DatabaseAlgebraID.AND);

            // AcceptChanges is called whatever the individual flags say, before the result is
            // computed.
            myIDB.AcceptChanges();

            // The result is true only if the sequence delete, the link delete and every flag still
            // holding its last step result all succeeded.
            if (deleted && deletedSteps && deletedMessung && deletedParameter && deletedResult && deletedReport)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Löscht eine Struktur, bestehend aus einer Strukturstelle(Eintrag in LT_Objects) und den dazugehörigen Objekten</summary>
        public bool DeleteStruktur(int databaseID, ObjektTypes type, IProgress<Contracts.Progress.IProgressInfo> progress)
        {
            bool success = false;

            // Both the object and its parent are looked up before the link row is deleted.
            Objekt obj = GetObject(databaseID, type);
            Objekt parent = GetParentObject(databaseID, type);

            //Lösche Eintrag LT-Object
            Hashtable hashWhere = new Hashtable();
            // The link row is matched on child ID and child type together, so an object of another
            // type that shares the same numeric ID keeps its link.
            hashWhere.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, obj.DatabaseID);
            hashWhere.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (int)obj.Type);

            // The progress reporter passed in is handed on to DeleteRows for this delete.
            success = DeleteRows(hashWhere, MDTable.T019_LT_Objects, progress);

            // The && short-circuits: the parent's child status is updated only when the delete
            // succeeded, and a failed update makes the whole result false.
            success = success && ChangeChildStatus(parent.DatabaseID, parent.Type);

            // AcceptChanges runs even when either step above failed.
            myIDB.AcceptChanges();

            return success;
        }

        /// <summary>Löscht den angegebenen Wert in der Datenbank</summary>
        private bool DeleteObject(int databaseID, ObjektTypes type)
        {
            bool success = false;

            //Lösche Objekt
            Hashtable hashWhere = new Hashtable();

            // The table is chosen by type. The ID column name is built by prefixing "ID_" to that
            // table name, so a table named X is matched on column ID_X.
            string tableName = GetTableNameFromType(type);

            // The object is loaded first so its current ident and text can be added to the match.
            // The row is deleted only when its ID, ident and text all agree with the loaded
            // object.
            QuariRo.Dataobjects.Objekt obj = GetObject(databaseID, type);

            hashWhere.Add("ID_" + tableName, databaseID);
            // Ident and text use the customer table's column constants for every type. This relies
            // on those columns being named the same way in each mapped table.
            hashWhere.Add(MDColumn.T001_Kunde_C001_IdentNummer, obj.Identnummer);
            hashWhere.Add(MDColumn.T001_Kunde_C002_Text, obj.Text);
            //Löche Objekt
            success = myIDB.Delete(tableName, hashWhere, DatabaseAlgebraID.AND);

            // bei entsprechendem Typ entferne auch LT tabellen
            if (type == ObjektTypes.Measurement)
            {
                // Only Measurement objects have dependent rows removed: parameters, measured
                // values and verifications. Each is reached through its own link table, keyed by
                // the measurement ID.
                hashWhere = new Hashtable();
                hashWhere.Add(MDColumn.T018_LT_Param_C000_ID_Messung, databaseID);

                var ltParamTable = myIDB.GetDataFromTable(MDTable.T018_LT_Param, hashWhere, DatabaseAlgebraID.AND);

                foreach (DataRow row in ltParamTable.Rows)
                {
                    int id_parameter = 0;

                    // A link row whose ID does not parse as Int32 is skipped, so its target row
                    // stays. The link row itself is still removed below.
                    if (Int32.TryParse(row[MDColumn.T018_LT_Param_C001_ID_Parameter].ToString(), out id_parameter))
                    {
                        Hashtable hash3 = new Hashtable();
                        hash3.Add(MDColumn.T016_Parameter_C000_ID_Parameter, id_parameter);
                        myIDB.Delete(MDTable.T016_Parameter, hash3, DatabaseAlgebraID.AND);
                    }
                }

                // Link rows are deleted only after their targets, because the loop needs the IDs
                // they hold.
                myIDB.Delete(MDTable.T018_LT_Param, hashWhere, DatabaseAlgebraID.AND);

                // The same key, built on the parameter link table's measurement-ID column, is
                // reused for the result and verification link tables, so that column name must
                // match in all three.
                ltParamTable = myIDB.GetDataFromTable(MDTable.T017_LT_Result, hashWhere, DatabaseAlgebraID.AND);

                foreach (DataRow row in ltParamTable.Rows)
                {
                    int id_messwert = 0;

                    if (Int32.TryParse(row[MDColumn.T017_LT_Result_C001_ID_Messwert].ToString(), out id_messwert))
                    {
                        Hashtable hash3 = new Hashtable();
                        hash3.Add(MDColumn.T015_Messwert_C000_ID_Messwert, id_messwert);
                        myIDB.Delete(MDTable.T015_Messwert, hash3, DatabaseAlgebraID.AND);
                    }
                }

                myIDB.Delete(MDTable.T017_LT_Result, hashWhere, DatabaseAlgebraID.AND);

                ltParamTable = myIDB.GetDataFromTable(MDTable.T028_LT_Verification, hashWhere, DatabaseAlgebraID.AND);

                foreach (DataRow row in ltParamTable.Rows)
                {
                    int id_verification = 0;

                    if (Int32.TryParse(row[MDColumn.T028_LT_Verification_C001_ID_Verification].ToString(), out id_verification))
                    {
                        Hashtable hash3 = new Hashtable();
                        hash3.Add(MDColumn.T027_Verification_C000_ID_Verification, id_verification);
                        myIDB.Delete(MDTable.T027_Verification, hash3, DatabaseAlgebraID.AND);
                    }
                }

                myIDB.Delete(MDTable.T028_LT_Verification, hashWhere, DatabaseAlgebraID.AND);
            }

            // The return value reflects only the delete from the object's own table. The results
            // of the dependent deletes are not checked.
            myIDB.AcceptChanges();

            return success;
        }
    }
}
