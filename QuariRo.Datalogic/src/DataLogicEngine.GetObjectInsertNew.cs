/*
 * Loads data objects by type and ID, walks parent links in the object link table, creates new
 * objects with default field values, and builds a parent's child tree. GetObject is the central
 * dispatcher: both GetParentObject overloads and the copy mode of AddChildObjects go through it to
 * load each object. InsertNewObjekt builds a typed object in memory and fills some of its fields
 * from selection lists through a dictionary the caller owns, which carries defaults from one call
 * to the next. It then hands the object to InsertObjekt and copies the database error state onto
 * the engine. AddChildObjects reads a parent's link rows through a DatabaseFastRead held in the
 * dfr field and attaches one child per row, checking ThreadStop before starting and before each
 * row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using QuariRo.Contracts.DataLogic;

using QuariRo.Utilities.Statics;

using QuariRo.Utilities;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using CYTETIA.Core;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region GetObject

        /// <summary>
        /// Einen Objekt aus dem übergebenen Typ laden
        /// </summary>
        /// <param name="databaseID">ID von dem Objekt</param>
        /// <param name="type">Type von dem Objekt</param>
        /// <returns>Ein Objekt entspricht dem übergebenen Type</returns>
        public Objekt GetObject(Int32 databaseID, ObjektTypes type)
        {
            // Stays null when the type matches no branch below, so an ObjektTypes value that is
            // not handled returns null to the caller.
            Objekt obj = null;

            if (type.Equals(ObjektTypes.Customer))
            {
                obj = GetObjectKunde(databaseID);
            }
            else if (type.Equals(ObjektTypes.Building))
            {
                obj = GetObjectGebäude(databaseID);

            }
            else if (type.Equals(ObjektTypes.Distributor))
            {
                obj = GetObjectVerteiler(databaseID);
            }
            else if (type.Equals(ObjektTypes.RCD))
            {
                obj = GetObjectRCD(databaseID);
            }
            else if (type.Equals(ObjektTypes.Electrical_Circuit))
            {
                obj = GetObjectStromkreis(databaseID);
            }
            else if (type.Equals(ObjektTypes.Measurement))
            {
                obj = GetObjectMessung(databaseID);
            }
            else if (type.Equals(ObjektTypes.Electrical_Equipment))
            {
                obj = GetObjectBetriebsmittel(databaseID);
            }
            else if (type.Equals(ObjektTypes.Earth_Electrode))
            {
                obj = GetObjectErder(databaseID);
            }
            else if (type.Equals(ObjektTypes.Machine))
            {
                obj = GetObjectMaschine(databaseID);
            }
            else if (type.Equals(ObjektTypes.System))
            {
                obj = GetObjectAnlage(databaseID);
            }
            else if (type.Equals(ObjektTypes.Device))
            {
                obj = GetObjectGerät(databaseID);
            }
            // The if/else chain starting here is evaluated on its own, apart from the one above.
            // The object loaded there is replaced only if the type also equals one of the members
            // tested here or Root.
            if (type.Equals(ObjektTypes.Property))
            {
                obj = GetObjectLiegenschaft(databaseID);
            }
            else if (type.Equals(ObjektTypes.Level))
            {
                obj = GetObjectEbene(databaseID);
            }
            else if (type.Equals(ObjektTypes.Room))
            {
                obj = GetObjectRaum(databaseID);
            }
            else if (type.Equals(ObjektTypes.Definable))
            {
                obj = GetObjectDefinable(databaseID);
            }
            else if (type.Equals(ObjektTypes.Area))
            {
                obj = GetObjectFläche(databaseID);
            }
            else if (type.Equals(ObjektTypes.Location))
            {
                obj = GetObjectStandort(databaseID);
            }
            else if (type.Equals(ObjektTypes.Potential_Equalisation))
            {
                obj = GetObjectPotenzialausgleich(databaseID);
            }
            else if (type.Equals(ObjektTypes.Point_Of_Measure))
            {
                obj = GetObjectMesspunkt(databaseID);
            }
            else if (type.Equals(ObjektTypes.ReportDevice))
            {
                obj = GetObjectReportDevice(databaseID);
            }
            else if (type.Equals(ObjektTypes.ESD))
            {
                obj = GetObjectESD(databaseID);
            }
            else if (type.Equals(ObjektTypes.Pruefobjekt))
            {
                obj = GetObjectPruefobjekt(databaseID);
            }
            else if (type.Equals(ObjektTypes.SeqVar))
            {
                obj = GetObjectSeqVar(databaseID);
            }else if (type.Equals(ObjektTypes.Classification))
            {
                obj = GetObjectClassification(databaseID);
            }
            else if (type.Equals(ObjektTypes.MeasurementStep))
            {
                obj = GetObjectMeasurementStep(databaseID);
            }
            else if (type.Equals(ObjektTypes.SightCheck))
            {
                obj = GetObjectSightCheck(databaseID);
            }
            else if (type.Equals(ObjektTypes.SeqVarStep))
            {
                obj = GetObjectSeqVarMess(databaseID);
            }
            else if (type.Equals(ObjektTypes.Limit))
            {
                obj = GetObjectLimit(databaseID);
            }
            else if (type.Equals(ObjektTypes.SecutestS5Param))
            {
                obj = GetObjectSecutestS5Param(databaseID);
            }
            else if (type.Equals(ObjektTypes.Tuple))
            {
                obj = GetObjectTuple(databaseID);
            }
            else if (type.Equals(ObjektTypes.MValue))
            {
                obj = GetObjectMValue(databaseID);
            }
            else if (type.Equals(ObjektTypes.Gruppe))
            {
                obj = GetObjectGruppe(databaseID);
            }
            else if (type.Equals(ObjektTypes.SecutestS5Measurement))
            {
                obj = GetObjectSecutestS5Measurement(databaseID);
            }
            // Root has no database row to load: a fresh Objekt is built with ID 0 and the ROOT
            // resource string as both ident number and text.
            if (type.Equals(ObjektTypes.Root))
            {
                obj = new Objekt();
                obj.DatabaseID = 0;
                obj.Identnummer = Properties.Resources.ROOT;
                obj.Text = Properties.Resources.ROOT;
            }

            return obj;
        }

        /// <summary>
        /// Das Elternobjekt des übergebenen Objektes laden
        /// </summary>
        /// <param name="databaseID">ID von dem Objekt</param>
        /// <param name="type">Type von dem Objekt</param>
        /// <returns>Ein Objekt mit den übergebenen Typ enspricht</returns>
        protected Objekt GetParentObject(Int32 databaseID, ObjektTypes type)
        {
            // Filter for the link table: the child ID column and the child type column must both
            // match, so the query returns the link rows that name this object as child.
            Hashtable helper = new Hashtable();
            // The filter is built from the loaded object's DatabaseID and Type, not from the
            // arguments. The type must therefore be one GetObject handles, because a null result
            // makes the Add calls below throw NullReferenceException.
            Objekt childObjekt = GetObject(databaseID, type);
            helper.Add(MDColumn.T019_LT_Objects_C004_ID_ObjChild, childObjekt.DatabaseID);
            helper.Add(MDColumn.T019_LT_Objects_C005_ID_ObjChildType, (Int32)childObjekt.Type);
            // Only the first returned row is used, so if several links name this child, the first
            // row in the table's order wins.
            DataTable ltG = myIDB.GetDataFromTable(MDTable.T019_LT_Objects, helper, DatabaseAlgebraID.None);

            // Without a link row these stay 0, and the final call asks GetObject for ID 0 with the
            // ObjektTypes value cast from 0. The result then depends on which branch, if any, that
            // value matches.
            Int32 parentID = 0;
            Int32 parentType = 0;
            if (ltG.Rows.Count > 0) 
            {
                // Convert.ToInt32 throws on DBNull, so both parent columns of the first row must
                // hold values.
                parentID = Convert.ToInt32(ltG.Rows[0][MDColumn.T019_LT_Objects_C000_ID_ObjParent]);
                parentType = Convert.ToInt32(ltG.Rows[0][MDColumn.T019_LT_Objects_C001_ID_ObjParentType]);
            } 

            return GetObject(parentID, (ObjektTypes)parentType);
        }

        /// <summary>
        /// Das Elternobjekt zum Kindobjekt aus dem LT_Objects laden, welches zum übergebenen Type entspricht
        /// </summary>
        /// <param name="databaseID">ID von dem Objekt</param>
        /// <param name="objType">Type von dem Objekt</param>
        /// <param name="parentObjType">Der Type von dem gewünschten Elternobjekt</param>
        /// <returns>Objekt des Types vom übergebenen Elternobjekt</returns>
        protected Objekt GetParentObject(Int32 databaseID, ObjektTypes objType, ObjektTypes parentObjType, DataTable objectLT)
        {
            // Stays null when no ancestor of the requested type is found before the link rows run
            // out.
            Objekt parentObj = null;
            // id and type act as a cursor that moves up one level per pass, starting at the given
            // object.
            Int32 id = databaseID;
            ObjektTypes type = objType;
            Boolean end = true;
            //Iteriere durch die Liste und suche das Elternobjekt aus dem übergegebenen Type
            do
            {
                // end is reset on each pass and cleared only when a link row has moved the cursor
                // up, so the loop stops as soon as a level has no parent row in objectLT.
                end = true;
                // Each pass loads the object at the cursor. A type that GetObject doesn't handle
                // gives null here, and reading ParentType then throws.
                Objekt currObj = GetObject(id, type);
                // The object's own ParentType is checked first, so a direct parent of the wanted
                // type is found without scanning the table. Example: for a measurement under a
                // circuit under a distributor, asking for Distributor first loads the measurement,
                // whose ParentType is the circuit type. The table scan moves the cursor to the
                // circuit, and on the next pass its ParentType matches and the distributor is
                // loaded.
                if (currObj.ParentType == parentObjType)
                {
                    parentObj = GetObject(currObj.ParentDatabaseID, currObj.ParentType);
                }
                // objectLT is scanned only if that check failed, which includes GetObject
                // returning null for the parent. The scan looks for the row whose child is the
                // object at the cursor.
                if (parentObj == null)
                {
                    // objectLT is a link-table snapshot supplied by the caller. Rows are compared
                    // in memory, and the first row that matches decides the next level up.
                    foreach (DataRow row in objectLT.Rows)
                    {
                        Int32 lfID = Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]);
                        ObjektTypes objTyp = (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]);
                        if (lfID == id && objTyp == type)
                        {
                            id = Convert.ToInt32(row[MDColumn.T019_LT_Objects_C000_ID_ObjParent]);
                            type = (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C001_ID_ObjParentType]);
                            end = false;
                            break;
                        }
                    }
                    
                }

                

            }
            while (parentObj == null && !end);

            return parentObj;
        }

        #endregion

        #region Alle Objekte anlegen

        /// <summary>
        /// Eintrag in der Tabelle T00_LT_Objects
        /// </summary>
        /// <param name="childIdent">Die Kennzeichnug des eintragens</param>
        /// <param name="childText">Der Text des eintragens</param>
        /// <param name="childType">Der Type des eintragens</param>
        /// <param name="parentObj">Das Eltern Objekt wo der Eintrag dran hängt</param>
        /// <returns>Das erstellte Objekt</returns>
        public Objekt InsertNewObjekt(string childIdent, string childText, ObjektTypes childType, Objekt parentObj, DeviceID device, ref Dictionary<string, string> values)
        {
            //Vorhandene Fehler löschen
            ResetError(false);
            // Stays null for a childType with no branch below, and is passed to InsertObjekt as it
            // is.
            Objekt newObj = null;
            if (childType.Equals(ObjektTypes.Customer))
            {
                // For every type, ident and text are trimmed before they reach the constructors.
                Kunde k = new Kunde(childIdent.Trim(), childText.Trim());
                newObj = k;
            }
            else if (childType.Equals(ObjektTypes.Property))
            {
                Liegenschaft lf = new Liegenschaft(childIdent.Trim(), childText.Trim());
                newObj = lf;

            }
            else if (childType.Equals(ObjektTypes.Building))
            {
                Gebäude g = new Gebäude(childIdent.Trim(), childText.Trim());
                newObj = g;
            }
            else if (childType.Equals(ObjektTypes.Level))
            {
                Ebene e = new Ebene(childIdent.Trim(), childText.Trim());
                newObj = e;
            }
            else if (childType.Equals(ObjektTypes.Room))
            {
                Raum r = new Raum(childIdent.Trim(), childText.Trim());
                newObj = r;
            }
            else if (childType.Equals(ObjektTypes.Distributor))
            {
                Verteiler v = new Verteiler(childIdent.Trim(), childText.Trim());
                newObj = v;
            }
            else if (childType.Equals(ObjektTypes.RCD))
            {
                RCD r = new RCD(childIdent.Trim(), childText.Trim());
                // values is a cache owned by the caller and kept across calls through ref. Keys
                // are the upper-cased type name plus a field suffix, so ObjektTypes.RCD gives
                // "RCD_Charakteristik". An entry is computed with GetSelectedItemTxt only when its
                // key is missing, from the new object's own default and the device's selection
                // list; later calls reuse the stored text. values must not be null.
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Charakteristik"))
                    values.Add(childType.ToString().ToUpper() + "_Charakteristik", 
                        GetSelectedItemTxt(AWLListe.AWL_RCD_CHARAKTERISTIK, r.Charakteristik, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_IDN"))
                    values.Add(childType.ToString().ToUpper() + "_IDN", GetSelectedItemTxt(AWLListe.AWL_RCD_I_DELTA_N, r.IDN, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_IN"))
                    values.Add(childType.ToString().ToUpper() + "_IN", GetSelectedItemTxt(AWLListe.AWL_RCD_I_N, r.IN, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_RCDTyp"))
                    values.Add(childType.ToString().ToUpper() + "_RCDTyp", GetSelectedItemTxt(AWLListe.AWL_RCD_TYP, r.RCDTyp, device));

                //Auf die ersten Einträge initialisieren
                r.Charakteristik = values[childType.ToString().ToUpper() + "_Charakteristik"];
                // Together with the line above, these lines replace the constructor defaults with
                // the cached texts, so every RCD created with the same dictionary starts with
                // identical values.
                r.IDN = values[childType.ToString().ToUpper() + "_IDN"];
                r.IN = values[childType.ToString().ToUpper() + "_IN"];
                r.RCDTyp = values[childType.ToString().ToUpper() + "_RCDTyp"];
                newObj = r;
            }
            else if (childType.Equals(ObjektTypes.Electrical_Circuit))
            {
                Stromkreis s = new Stromkreis(childIdent.Trim(), childText.Trim());
                // Same caching as for RCD, under keys such as "ELECTRICAL_CIRCUIT_IN". The five
                // texts come from the circuit selection lists.
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_IN"))
                    values.Add(childType.ToString().ToUpper() + "_IN", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_I_N, s.IN, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Charakteristik"))
                    values.Add(childType.ToString().ToUpper() + "_Charakteristik", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_CHARAKTERISTIK, s.Charakteristik, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leitungsart"))
                    values.Add(childType.ToString().ToUpper() + "_Leitungsart", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERART, s.Leitungsart, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leiterquerschnitt"))
                    values.Add(childType.ToString().ToUpper() + "_Leiterquerschnitt", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_QUERSCHNITT, s.Leiterquerschnitt, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Aderanzahl"))
                    values.Add(childType.ToString().ToUpper() + "_Aderanzahl", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERANZAHL, s.Aderanzahl, device));

                //Auf die ersten Einträge initialisieren
                s.IN = values[childType.ToString().ToUpper() + "_IN"];
                // The circuit's fields are read back from the cache, so all circuits created with
                // one dictionary share these defaults.
                s.Charakteristik = values[childType.ToString().ToUpper() + "_Charakteristik"];
                s.Leitungsart = values[childType.ToString().ToUpper() + "_Leitungsart"];
                s.Leiterquerschnitt = values[childType.ToString().ToUpper() + "_Leiterquerschnitt"];
                s.Aderanzahl = values[childType.ToString().ToUpper() + "_Aderanzahl"];
                newObj = s;
            }
            else if (childType.Equals(ObjektTypes.Measurement))
            {
                Messung m = new Messung(childIdent.Trim(), childText.Trim());
                newObj = m;
            }
            else if (childType.Equals(ObjektTypes.Electrical_Equipment))
            {
                Betriebsmittel b = new Betriebsmittel(childIdent.Trim(), childText.Trim());
                // Art and Standort are cached under ELECTRICAL_EQUIPMENT_ keys in the same way as
                // the other types.
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Art"))
                    values.Add(childType.ToString().ToUpper() + "_Art", GetSelectedItemTxt(AWLListe.AWL_BM_ART, b.Art, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Standort"))
                    values.Add(childType.ToString().ToUpper() + "_Standort", 
                        GetSelectedItemTxt(AWLListe.AWL_LOCATION, b.Standort, device));

                //Auf die ersten Einträge initialisieren
                b.Art = values[childType.ToString().ToUpper() + "_Art"];
                b.Standort = values[childType.ToString().ToUpper() + "_Standort"];
                // Under a circuit, the cable fields are copied from that parent instead of the
                // cache, and the _SK keys are overwritten on every call rather than only added.
                // parentObj must not be null here. It must also be an actual Stromkreis instance,
                // not just an Objekt whose Type says so, or the cast throws InvalidCastException.
                if (parentObj.Type == ObjektTypes.Electrical_Circuit)
                {
                    // The _SK... entries are refreshed from the current Stromkreis parent on every
                    // call, so each device gets the values of its own circuit.
                    values[childType.ToString().ToUpper() + "_SKAderanzahl"] = ((Stromkreis)parentObj).Aderanzahl;
                    values[childType.ToString().ToUpper() + "_SKLeiterquerschnitt"] = ((Stromkreis)parentObj).Leiterquerschnitt;
                    values[childType.ToString().ToUpper() + "_SKLeitungsart"] = ((Stromkreis)parentObj).Leitungsart;

                    // Reading back through the dictionary also leaves the latest parent circuit's
                    // values in values for the caller.
                    b.Aderanzahl = values[childType.ToString().ToUpper() + "_SKAderanzahl"];
                    b.Leiterquerschnitt = values[childType.ToString().ToUpper() + "_SKLeiterquerschnitt"];
                    b.Leitungsart = values[childType.ToString().ToUpper() + "_SKLeitungsart"];
                }
                else
                {
                    // Without a circuit parent, the cable fields use the circuit selection lists
                    // but are cached under the ELECTRICAL_EQUIPMENT_ prefix. This keeps them apart
                    // from the ELECTRICAL_CIRCUIT_ entries and from the _SK entries.
                    if (!values.ContainsKey(childType.ToString().ToUpper() + "_Aderanzahl"))
                        values.Add(childType.ToString().ToUpper() + "_Aderanzahl", 
                            GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERANZAHL, b.Aderanzahl, device));
                    if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leiterquerschnitt"))
                        values.Add(childType.ToString().ToUpper() + "_Leiterquerschnitt", 
                            GetSelectedItemTxt(AWLListe.AWL_STKR_QUERSCHNITT, b.Leiterquerschnitt, device));
                    if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leitungsart"))
                        values.Add(childType.ToString().ToUpper() + "_Leitungsart", 
                            GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERART, b.Leitungsart, device));

                    b.Aderanzahl = values[childType.ToString().ToUpper() + "_Aderanzahl"];
                    b.Leiterquerschnitt = values[childType.ToString().ToUpper() + "_Leiterquerschnitt"];
                    b.Leitungsart = values[childType.ToString().ToUpper() + "_Leitungsart"];
                }
                newObj = b;
            }
            else if (childType.Equals(ObjektTypes.System))
            {
                Anlage a = new Anlage(childIdent.Trim(), childText.Trim());
                newObj = a;
            }
            else if (childType.Equals(ObjektTypes.Machine))
            {
                Maschine m = new Maschine(childIdent.Trim(), childText.Trim());
                // Machine repeats the circuit caching with the same lists under MACHINE_ keys, so
                // machine defaults and circuit defaults are stored separately.
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_IN"))
                    values.Add(childType.ToString().ToUpper() + "_IN", GetSelectedItemTxt(AWLListe.AWL_STKR_I_N, m.IN, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Charakteristik"))
                    values.Add(childType.ToString().ToUpper() + "_Charakteristik", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_CHARAKTERISTIK, m.Charakteristik, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leitungsart"))
                    values.Add(childType.ToString().ToUpper() + "_Leitungsart", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERART, m.Leitungsart, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Leiterquerschnitt"))
                    values.Add(childType.ToString().ToUpper() + "_Leiterquerschnitt", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_QUERSCHNITT, m.Leiterquerschnitt, device));
                if (!values.ContainsKey(childType.ToString().ToUpper() + "_Aderanzahl"))
                    values.Add(childType.ToString().ToUpper() + "_Aderanzahl", 
                        GetSelectedItemTxt(AWLListe.AWL_STKR_LEITERANZAHL, m.Aderanzahl, device));

                //Auf die ersten Einträge initialisieren
                m.IN = values[childType.ToString().ToUpper() + "_IN"];
                m.Charakteristik = values[childType.ToString().ToUpper() + "_Charakteristik"];
                m.Leitungsart = values[childType.ToString().ToUpper() + "_Leitungsart"];
                m.Leiterquerschnitt = values[childType.ToString().ToUpper() + "_Leiterquerschnitt"];
                m.Aderanzahl = values[childType.ToString().ToUpper() + "_Aderanzahl"];
                newObj = m;
            }
            else if (childType.Equals(ObjektTypes.Device))
            {
                Gerät g = new Gerät(childIdent.Trim(), childText.Trim());
                newObj = g;
            }
            else if (childType.Equals(ObjektTypes.Earth_Electrode))
            {
                Erder e = new Erder(childIdent.Trim(), childText.Trim());
                newObj = e;
            }
            else if (childType.Equals(ObjektTypes.Root))
            {
                // As in GetObject, the root gets ID 0 and the ROOT resource string, which replace
                // the trimmed ident and text given to the constructor.
                Objekt r = new Objekt(childIdent.Trim(), childText.Trim());
                r.DatabaseID = 0;
                r.Identnummer = Properties.Resources.ROOT;
                r.Text = Properties.Resources.ROOT;
                newObj = r;
            }
            else if (childType.Equals(ObjektTypes.Definable))
            {
                Definierbar d = new Definierbar(childIdent.Trim(), childText.Trim());
                newObj = d;
            }
            else if (childType.Equals(ObjektTypes.Area))
            {
                Fläche f = new Fläche(childIdent.Trim(), childText.Trim());
                newObj =f;
            }
            else if (childType.Equals(ObjektTypes.Location))
            {
                Standort s = new Standort(childIdent.Trim(), childText.Trim());
                newObj = s;
            }
            else if (childType.Equals(ObjektTypes.Potential_Equalisation))
            {
                Potenzial p = new Potenzial(childIdent.Trim(), childText.Trim());
                newObj = p;
            }
            else if (childType.Equals(ObjektTypes.Point_Of_Measure))
            {
                Messpunkt m = new Messpunkt(childIdent.Trim(), childText.Trim());
                newObj = m;
            }
            else if (childType.Equals(ObjektTypes.ReportDevice))
            {
                ReportDevice r = new ReportDevice(childIdent.Trim(), childText.Trim());
                newObj =r;
            }
            else if (childType.Equals(ObjektTypes.ESD))
            {
                // ESD defaults do not use the values cache: both selection lists are read on every
                // call, with false passed as the third argument.
                IAuswahlliste listPol = GetAuswahlliste(AWLListe.ESD_Polaritaet, device, false);

                IAuswahlliste listNord = GetAuswahlliste(AWLListe.ESD_Nordamerika, device, false);

                // Each list's first entry text goes to GetSelectedItemTxt, or an empty string when
                // the list is null or empty. The Polaritaet result is passed to the constructor
                // first and the Nordamerika result second.
                string idn_tragbar = GetSelectedItemTxt(AWLListe.ESD_Polaritaet, ((listPol != null && listPol.AWLEinträgeAL.Count > 0) ? ((ID_TXT)listPol.AWLEinträgeAL[0]).TXT : string.Empty), device);
                string polaritaet = GetSelectedItemTxt(AWLListe.ESD_Nordamerika, ((listNord != null && listNord.AWLEinträgeAL.Count > 0) ? ((ID_TXT)listNord.AWLEinträgeAL[0]).TXT : string.Empty), device);

                ESD r = new ESD(childIdent.Trim(), childText.Trim(), idn_tragbar, polaritaet);
                newObj = r;
            }
            else if (childType.Equals(ObjektTypes.Pruefobjekt))
            {
                Pruefobjekt p = new Pruefobjekt(childIdent.Trim(), childText.Trim());
                newObj = p;
            }
            else if (childType.Equals(ObjektTypes.SeqVar))
            {
                SeqVar s = new SeqVar(childIdent.Trim(), childText.Trim());
                newObj = s;
            }
            else if (childType.Equals(ObjektTypes.Classification))
            {
                Classification c = new Classification(childIdent.Trim(), childText.Trim());
                newObj = c;
            }
            else if (childType.Equals(ObjektTypes.MeasurementStep))
            {
                MeasurementStep ms = new MeasurementStep(childIdent.Trim(), childText.Trim());
                newObj = ms;
            }
            else if (childType.Equals(ObjektTypes.SightCheck))
            {
                SightCheck sc = new SightCheck(childIdent.Trim(), childText.Trim());
                newObj = sc;
            }
            else if (childType.Equals(ObjektTypes.SeqVarStep))
            {
                SeqVarMess sm = new SeqVarMess(childIdent.Trim(), childText.Trim());
                newObj = sm;
            }
            else if (childType.Equals(ObjektTypes.Limit))
            {
                Limit l = new Limit(childIdent.Trim(), childText.Trim());
                newObj = l;
            }
            else if (childType.Equals(ObjektTypes.SecutestS5Param))
            {
                SecutestS5Param s5p = new SecutestS5Param(childIdent.Trim(), childText.Trim());
                newObj = s5p;
            }
            else if (childType.Equals(ObjektTypes.Tuple))
            {
                // Qualified as Dataobjects.Tuple because the using System directive also brings
                // System.Tuple into scope, and the bare name would be ambiguous.
                Dataobjects.Tuple t = new Dataobjects.Tuple(childIdent.Trim(), childText.Trim());
                newObj = t;
            }
            else if (childType.Equals(ObjektTypes.MValue))
            {
                MValue mv = new MValue(childIdent.Trim(), childText.Trim());
                newObj = mv;
            }
            else if (childType.Equals(ObjektTypes.Gruppe))
            {
                Gruppe g = new Gruppe(childIdent.Trim(), childText.Trim());
                newObj = g;
            }
            else if (childType.Equals(ObjektTypes.SecutestS5Measurement))
            {
                SecutestS5Measurement s5m = new SecutestS5Measurement(childIdent.Trim(), childText.Trim());
                newObj = s5m;
            }
            
            // The parent's status is changed before InsertObjekt writes the child.
            ChangeParentStatus(parentObj, true);

            InsertObjekt(newObj, parentObj, device, null,null);

            // Error state is taken from the database layer after the insert, and newObj is
            // returned whether or not myIDB reports an error.
            base.Error = myIDB.Error;

            base.ErrorMessage = myIDB.ErrorMessage;

            return newObj;
        }

        /// <summary>
        /// Fills parentObj with one child per link row stored for it. With copy false, each child
        /// is a light Objekt built from the row alone; with copy true, it is fully loaded through
        /// GetObject. Children that have children of their own are passed to AddChildObjects2
        /// before they are added, so each child's subtree is handled before the child is attached.
        /// </summary>
        protected void AddChildObjects(Objekt parentObj, Boolean copy, IProgress<IProgressInfo> progress = null)
        {
            // Cancellation is signalled by throwing an Exception carrying the CANCELED_BY_USER
            // message. ThreadStop is checked here and again before every row.
            if (ThreadStop)
                throw new Exception(Properties.Resources.CANCELED_BY_USER);

            // A new fast reader is stored in the dfr field and stays open through the whole loop,
            // including the AddChildObjects2 calls made inside it. It is disposed and cleared only
            // after the last row.
            dfr = new DatabaseFastRead(myIDB);
            dfr.Init();

            // Rows are fetched by the parent's DatabaseID and its type as an integer.
            List<DataRowValue> data = dfr.GetDataRowList(parentObj.DatabaseID, (Int32)parentObj.Type);
            Int32 max = data.Count;
            IProgressInfo progressInfo = null;
            // The progress total counts only the rows of this level. Example: with 3 rows, reports
            // go out with Value 0, then 1, 2 and 3. The same ProgressInfo instance is incremented
            // and reported each time.
            if(progress != null)
            {
                progressInfo = new ProgressInfo(max, 0, Properties.Resources.EXPORT_DATA); 
                progress.Report(progressInfo);
            }


            foreach (DataRowValue row in data)
            {
                if (progress != null)
                {
                    progressInfo.Value += 1;
                    progress.Report(progressInfo);
                }

                ObjektTypes childType = row.ObjChildType;
                Int32 id = row.ObjChildID;
                Objekt childObj = null;
                if (ThreadStop)
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);

                if (!copy)
                    //Schnelle Objekterstellung, da nicht jede Funktion für das Objekt aufgerufen werden muss
                    childObj = new Objekt(row.ObjChildIdent, row.ObjChildText, childType, id);
                else
                {
                    // The fields read from the row overwrite what GetObject loaded. The child type
                    // must be one GetObject handles, because a null result throws on the next
                    // line.
                    childObj = GetObject(id, childType);
                    childObj.DatabaseID = id;
                    childObj.Identnummer = row.ObjChildIdent;
                    childObj.Text = row.ObjChildText;
                    childObj.HasChildren = row.HasChild;
                }
                if (row.HasChild)
                    AddChildObjects2(childObj, copy);
                // The child is added to parentObj only after its own children have been handled.
                parentObj.Add(childObj);
            }

            dfr.Dispose();
            dfr = null;
        }
        #endregion
    }
}
