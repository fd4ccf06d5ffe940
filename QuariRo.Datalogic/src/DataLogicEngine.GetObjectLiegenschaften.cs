/*
 * Loads the tree's domain objects (Liegenschaft, Ebene, Raum, Definierbar, Fläche, Standort,
 * Potenzial, Messpunkt) by database ID, with one protected loader per kind. All eight loaders
 * follow the same path. When the shared dfr field is set, the object is taken from the matching
 * indexed collection on dfr and no query runs. Otherwise a new instance is created,
 * myIDB.GetDataByID reads that kind's table for the ID, and the first row's columns are copied
 * into the object. The stored parent ID and parent type tie each object to its place above it in
 * the hierarchy.
 */
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using System;
using System.Data;
using System.Windows.Forms;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Daten für ObjectTreeViewProvider aus der Datenbank laden

        /// <summary>
        /// Returns a Liegenschaft for databaseID, typed as Objekt so every loader here shares the
        /// same return type. Callers must cast the result to reach the address and area fields.
        /// </summary>
        protected Objekt GetObjectLiegenschaft(int databaseID)
        {
            Objekt obj = null;
            // A non-null dfr takes precedence over the database. The object comes straight from
            // dfr.Properties by ID, the database is not read, and what that indexer does for an
            // unknown ID decides the outcome.
            if (dfr != null)
            {
                obj = dfr.Properties[databaseID];
                return obj;
            }
            // obj is declared as Objekt, so the Liegenschaft-only fields below need explicit
            // casts, as in GetObjectRaum. The other loaders declare the concrete type and skip the
            // casts.
            obj = new Liegenschaft();
            
            // Only row 0 of the result is read, so if the query returns more than one row for the
            // ID, the rest are ignored.
            DataTable dbData = myIDB.GetDataByID(MDTable.T002_Liegenschaft, databaseID);
            // With no matching row the new, unfilled Liegenschaft is returned instead of null. A
            // caller cannot tell a missing record from an empty one by checking for null.
            if (dbData.Rows.Count > 0)
            {
                // Convert.ToInt32 throws InvalidCastException on DBNull, so a null ID, parent ID
                // or parent type column aborts the whole load. The text columns go through
                // ToString, which does not throw on DBNull.
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T002_Liegenschaft_C000_ID_Liegenschaft]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T002_Liegenschaft_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T002_Liegenschaft_C002_Text].ToString();
                ((Liegenschaft)obj).Adresse = dbData.Rows[0][MDColumn.T002_Liegenschaft_C003_Adresse].ToString();
                ((Liegenschaft)obj).PLZ = dbData.Rows[0][MDColumn.T002_Liegenschaft_C004_PLZ].ToString();
                ((Liegenschaft)obj).Ort = dbData.Rows[0][MDColumn.T002_Liegenschaft_C005_Ort].ToString();
                ((Liegenschaft)obj).Land = dbData.Rows[0][MDColumn.T002_Liegenschaft_C006_Land].ToString();
                ((Liegenschaft)obj).Flaeche = dbData.Rows[0][MDColumn.T002_Liegenschaft_C007_Flaeche].ToString();
                // The shared Objekt fields follow the type-specific ones. Each is looked up by its
                // MDColumn constant, so the order of these assignments does not matter.
                obj.Bemerkung = dbData.Rows[0][MDColumn.T002_Liegenschaft_C008_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C009_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C010_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C011_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C012_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C013_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T002_Liegenschaft_C014_Def_06].ToString();
                // ParentDatabaseID and ParentType together locate the parent record. The parent
                // type is a number that selects which kind, and therefore which table and loader,
                // the parent ID refers to.
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T002_Liegenschaft_C015_ID_ParentObj]);
                // Casting an int to an enum performs no range check. A stored number with no
                // matching ObjektTypes member still yields a value, and no exception is raised
                // here.
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T002_Liegenschaft_C016_ID_ParentObjType]);
            }
            return obj;
        }
        
        /// <summary>
        /// Loads an Ebene the same way, from dfr.Levels or from T004_Ebene. Its own fields (Area,
        /// Address, City, Zip, Country) are plain text copied from the row.
        /// </summary>
        protected Objekt GetObjectEbene(int databaseID)
        {
            Ebene obj = null;
            if(dfr != null)
            {
                // Pre-loaded path: the Ebene is returned as dfr.Levels holds it, so changes made
                // to it are seen by anyone else holding the same reference.
                obj = dfr.Levels[databaseID];
                return obj;
            }
            obj = new Ebene();
            
            // T004_Ebene is read by ID and, as in every loader here, only the first row is
            // consulted.
            DataTable dbData = myIDB.GetDataByID(MDTable.T004_Ebene, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T004_Ebene_C000_ID_Ebene]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T004_Ebene_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T004_Ebene_C002_Text].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T004_Ebene_C003_Bemerkung].ToString();
                obj.Area = dbData.Rows[0][MDColumn.T004_Ebene_C004_Area].ToString();
                obj.Address = dbData.Rows[0][MDColumn.T004_Ebene_C005_Address].ToString();
                obj.City = dbData.Rows[0][MDColumn.T004_Ebene_C006_City].ToString();
                obj.Zip = dbData.Rows[0][MDColumn.T004_Ebene_C007_Zip].ToString();
                // Country is filled from the column whose constant is named
                // T004_Ebene_C008_County. Renaming either side must keep this pairing.
                obj.Country = dbData.Rows[0][MDColumn.T004_Ebene_C008_County].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T004_Ebene_C009_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T004_Ebene_C010_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T004_Ebene_C011_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T004_Ebene_C012_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T004_Ebene_C013_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T004_Ebene_C014_Def_06].ToString();
                // A DBNull in the parent columns throws here, after the text fields are already
                // set. The half-filled object is then discarded with the exception.
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T004_Ebene_C015_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T004_Ebene_C016_ID_ParentObjType]);
            }
            return obj;
        }

        /// <summary>
        /// Loads a Raum from dfr.Rooms or from T005_Raum. Like GetObjectLiegenschaft, it keeps obj
        /// as Objekt and casts for the room-specific fields.
        /// </summary>
        protected Objekt GetObjectRaum(int databaseID)
        {
            Objekt obj = null;
            if (dfr != null)
            {
                obj = dfr.Rooms[databaseID];
                return obj;
            }
            obj = new Raum();

            // The query result decides whether anything beyond the defaults of new Raum() is set.
            // An empty table result leaves the object unfilled.
            DataTable dbData = myIDB.GetDataByID(MDTable.T005_Raum, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T005_Raum_C000_ID_Raum]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T005_Raum_C001_IdentNummer].ToString();
                // Dimensions, floor areas, volumes and floor-covering details are copied as
                // strings. No parsing, unit handling or check of the numbers happens here, so
                // their format is whatever the database stores.
                obj.Text = dbData.Rows[0][MDColumn.T005_Raum_C002_Text].ToString();
                ((Raum)obj).Länge = dbData.Rows[0][MDColumn.T005_Raum_C003_Länge].ToString();
                ((Raum)obj).Breite = dbData.Rows[0][MDColumn.T005_Raum_C004_Breite].ToString();
                ((Raum)obj).Höhe = dbData.Rows[0][MDColumn.T005_Raum_C005_Höhe].ToString();
                ((Raum)obj).BodenflächeBrutto = dbData.Rows[0][MDColumn.T005_Raum_C006_Bodenfläche_Brutto].ToString();
                ((Raum)obj).BodenflächeNetto = dbData.Rows[0][MDColumn.T005_Raum_C007_Bodenfläche_Netto].ToString();
                ((Raum)obj).RauminhaltBrutto = dbData.Rows[0][MDColumn.T005_Raum_C008_Rauminhalt_Brutto].ToString();
                ((Raum)obj).RauminhaltNetto = dbData.Rows[0][MDColumn.T005_Raum_C009_Rauminhalt_Netto].ToString();
                ((Raum)obj).BodenbelagArt = dbData.Rows[0][MDColumn.T005_Raum_C010_Bodenbelag_Art].ToString();
                ((Raum)obj).BodenbelagHersteller = dbData.Rows[0][MDColumn.T005_Raum_C011_Bodenbelag_Hersteller].ToString();
                ((Raum)obj).BodenbelagKennung = dbData.Rows[0][MDColumn.T005_Raum_C012_Bodenbelag_Kennung].ToString();
                ((Raum)obj).BodenbelagFarbe = dbData.Rows[0][MDColumn.T005_Raum_C013_Bodenbelag_Farbe].ToString();
                // Bemerkung and the Def fields sit at columns C014 to C020 here, after the eleven
                // room-specific columns. The numeric suffixes differ per table, so each loader
                // uses its own constants.
                obj.Bemerkung = dbData.Rows[0][MDColumn.T005_Raum_C014_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T005_Raum_C015_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T005_Raum_C016_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T005_Raum_C017_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T005_Raum_C018_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T005_Raum_C019_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T005_Raum_C020_Def_06].ToString();
                // Parent columns are last in T005_Raum, at C021 and C022, and as elsewhere both
                // must be non-null to avoid InvalidCastException.
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T005_Raum_C021_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T005_Raum_C022_ID_ParentObjType]);
            }
            return obj;
        }

        /// <summary>
        /// Loads a Definierbar from dfr.Definables or from T029_Definable. It is the only kind here
        /// with twelve Def fields (Def01 to Def12) and no type-specific ones.
        /// </summary>
        protected Objekt GetObjectDefinable(int databaseID)
        {
            Definierbar obj = null;
            if (dfr != null)
            {
                obj = dfr.Definables[databaseID];
                return obj;
            }
            obj = new Definierbar();

            // The table constant is named T029_Definable while the columns use the
            // T029_Definierbar prefix. Both refer to the same row shape read below.
            DataTable dbData = myIDB.GetDataByID(MDTable.T029_Definable, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T029_Definierbar_C000_ID_Definierbar]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T029_Definierbar_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T029_Definierbar_C002_Text].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T029_Definierbar_C003_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T029_Definierbar_C004_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T029_Definierbar_C005_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T029_Definierbar_C006_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T029_Definierbar_C007_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T029_Definierbar_C008_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T029_Definierbar_C009_Def_06].ToString();
                // Def07 to Def12 exist only on Definierbar, so they are set only in this loader.
                obj.Def07 = dbData.Rows[0][MDColumn.T029_Definierbar_C010_Def_07].ToString();
                obj.Def08 = dbData.Rows[0][MDColumn.T029_Definierbar_C011_Def_08].ToString();
                obj.Def09 = dbData.Rows[0][MDColumn.T029_Definierbar_C012_Def_09].ToString();
                obj.Def10 = dbData.Rows[0][MDColumn.T029_Definierbar_C013_Def_10].ToString();
                obj.Def11 = dbData.Rows[0][MDColumn.T029_Definierbar_C014_Def_11].ToString();
                obj.Def12 = dbData.Rows[0][MDColumn.T029_Definierbar_C015_Def_12].ToString();
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T029_Definierbar_C016_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T029_Definierbar_C017_ID_ParentObjType]);
            }
            return obj;
        }
        
        /// <summary>
        /// Loads a Fläche from dfr.Areas or from T030_Fläche. Length, width, kind and condition are
        /// kept as text.
        /// </summary>
        protected Objekt GetObjectFläche(int databaseID)
        {
            Fläche obj = null;
            if (dfr != null)
            {
                obj = dfr.Areas[databaseID];
                return obj;
            }
            obj = new Fläche();

            DataTable dbData = myIDB.GetDataByID(MDTable.T030_Fläche, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T030_Fläche_C000_ID_Fläche]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T030_Fläche_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T030_Fläche_C002_Text].ToString();
                obj.Länge = dbData.Rows[0][MDColumn.T030_Fläche_C003_Länge].ToString();
                obj.Breite = dbData.Rows[0][MDColumn.T030_Fläche_C004_Breite].ToString();
                // FlächeArt is read from the column constant named T030_Fläche_C005_Fläche, so the
                // property and column names differ.
                obj.FlächeArt = dbData.Rows[0][MDColumn.T030_Fläche_C005_Fläche].ToString();
                obj.Beschaffenheit = dbData.Rows[0][MDColumn.T030_Fläche_C006_Beschaffenheit].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T030_Fläche_C007_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T030_Fläche_C008_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T030_Fläche_C009_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T030_Fläche_C010_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T030_Fläche_C011_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T030_Fläche_C012_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T030_Fläche_C013_Def_06].ToString();
                // Parent columns here are C014 and C015, and a DBNull in either throws as in the
                // other loaders.
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T030_Fläche_C014_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T030_Fläche_C015_ID_ParentObjType]);
            }
            return obj;
        }
        
        /// <summary>
        /// Loads a Standort from dfr.Locations or from T031_Standort. It carries only the shared
        /// fields: ID, Identnummer, Text, Bemerkung, Def01 to Def06 and the parent link.
        /// </summary>
        protected Objekt GetObjectStandort(int databaseID)
        {
            Standort obj = null;
            if (dfr != null)
            {
                obj = dfr.Locations[databaseID];
                return obj;
            }
            obj = new Standort();

            // A single-row lookup by ID. With no row, the empty Standort is still returned.
            DataTable dbData = myIDB.GetDataByID(MDTable.T031_Standort, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T031_Standort_C000_ID_Standort]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T031_Standort_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T031_Standort_C002_Text].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T031_Standort_C003_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T031_Standort_C004_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T031_Standort_C005_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T031_Standort_C006_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T031_Standort_C007_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T031_Standort_C008_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T031_Standort_C009_Def_06].ToString();
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T031_Standort_C010_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T031_Standort_C011_ID_ParentObjType]);
            }
            return obj;
        }
        
        /// <summary>
        /// Loads a Potenzial from dfr.Potenzials or from T032_Potenzialausgleich, with the same
        /// shared-field layout as Standort.
        /// </summary>
        protected Objekt GetObjectPotenzialausgleich(int databaseID)
        {
            Potenzial obj = null;
            if (dfr != null)
            {
                obj = dfr.Potenzials[databaseID];
                return obj;
            }
            obj = new Potenzial();

            // Column constants for this table use the T032_Potenzialausgleich prefix, while the ID
            // column is named C000_ID_Potenzial.
            DataTable dbData = myIDB.GetDataByID(MDTable.T032_Potenzialausgleich, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C000_ID_Potenzial]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C002_Text].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C003_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C004_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C005_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C006_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C007_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C008_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C009_Def_06].ToString();
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C010_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T032_Potenzialausgleich_C011_ID_ParentObjType]);
            }
            return obj;
        }
        
        /// <summary>
        /// Loads a Messpunkt from dfr.MeasurementPoints or from T033_Messpunkt. Its two coordinate
        /// columns become XPos and YPos.
        /// </summary>
        protected Objekt GetObjectMesspunkt(int databaseID)
        {
            Messpunkt obj = null;
            if (dfr != null)
            {
                obj = dfr.MeasurementPoints[databaseID];
                return obj;
            }
            obj = new Messpunkt();

            DataTable dbData = myIDB.GetDataByID(MDTable.T033_Messpunkt, databaseID);
            if (dbData.Rows.Count > 0)
            {
                obj.DatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T033_Messpunkt_C000_ID_Messpunkt]);
                obj.Identnummer = dbData.Rows[0][MDColumn.T033_Messpunkt_C001_IdentNummer].ToString();
                obj.Text = dbData.Rows[0][MDColumn.T033_Messpunkt_C002_Text].ToString();
                // Coordinates stay strings, and no numeric conversion happens here. An unparsable
                // value surfaces only where a caller converts it.
                obj.XPos = dbData.Rows[0][MDColumn.T033_Messpunkt_C003_X_Kordinate].ToString();
                obj.YPos = dbData.Rows[0][MDColumn.T033_Messpunkt_C004_Y_Kordinate].ToString();
                obj.Bemerkung = dbData.Rows[0][MDColumn.T033_Messpunkt_C005_Bemerkung].ToString();
                obj.Def01 = dbData.Rows[0][MDColumn.T033_Messpunkt_C006_Def_01].ToString();
                obj.Def02 = dbData.Rows[0][MDColumn.T033_Messpunkt_C007_Def_02].ToString();
                obj.Def03 = dbData.Rows[0][MDColumn.T033_Messpunkt_C008_Def_03].ToString();
                obj.Def04 = dbData.Rows[0][MDColumn.T033_Messpunkt_C009_Def_04].ToString();
                obj.Def05 = dbData.Rows[0][MDColumn.T033_Messpunkt_C010_Def_05].ToString();
                obj.Def06 = dbData.Rows[0][MDColumn.T033_Messpunkt_C011_Def_06].ToString();
                // Parent columns for Messpunkt are C012 and C013, and a DBNull in either throws
                // InvalidCastException.
                obj.ParentDatabaseID = Convert.ToInt32(dbData.Rows[0][MDColumn.T033_Messpunkt_C012_ID_ParentObj]);
                obj.ParentType = (ObjektTypes)Convert.ToInt32(dbData.Rows[0][MDColumn.T033_Messpunkt_C013_ID_ParentObjType]);
            }
            // As in every loader, the result is either the pre-loaded instance from dfr or a new
            // object, filled when a row was found.
            return obj;
        }
        #endregion
    }
}
