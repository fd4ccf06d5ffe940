/*
 * Loads one Kunde, Gebäude, Verteiler, RCD or Stromkreis record by its database ID and hands it
 * back typed as Objekt. Each loader first checks dfr. When dfr is set, the object comes from one
 * of its collections, indexed with databaseID, and no query runs. Otherwise a new object is built
 * and filled from the first row that myIDB.GetDataByID returns for the matching table. The five
 * methods share only the dfr and myIDB fields and never call each other, so their call order does
 * not matter.
 */
#pragma warning disable 1591

namespace QuariRo.Datalogic
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using Dataobjects = QuariRo.Dataobjects;
	using Contracts = QuariRo.Contracts;
	using Enums = QuariRo.Contracts.Enums;
	using Utilities = QuariRo.Utilities;

	using QuariRo.Database;

	
	public partial class DataLogicEngine : DataLogicEngineBase, Contracts.DataLogic.IDataLogicEngine
	{
		#region Protected Objekt GetObject

		/// <summary>
		/// Builds a Kunde from dfr.Customers or from the Kunde table; callers receive it as Objekt
		/// and must cast it back to Kunde to reach properties such as Vorname or Art.
		/// </summary>
		protected Dataobjects.Objekt GetObjectKunde(int databaseID)
		{
			Dataobjects.Kunde kunde = null;
            // The branches are exclusive: when dfr is set, myIDB is not queried even if
            // dfr.Customers has no entry for databaseID, and what happens then depends on that
            // collection's indexer.
            if (dfr != null)
			{
				kunde = dfr.Customers[databaseID];
			}
			else
			{
                // The object is created before the query, so an empty result still returns a
                // non-null Kunde carrying only its constructor defaults (for example DatabaseID
                // unchanged) instead of null.
                kunde = new Dataobjects.Kunde();
                DataTable dt = myIDB.GetDataByID(Utilities.Statics.MDTable.T001_Kunde, databaseID);
                // Only row 0 is read; any further rows returned for the same ID are ignored.
                if (dt.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws InvalidCastException on DBNull, so a NULL in the ID,
                    // Art, ParentObj or ParentObjType column aborts the whole load. NULL text
                    // columns instead become empty strings, because DBNull.ToString() returns an
                    // empty string.
                    kunde.DatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C000_ID_Kunde]);
                    kunde.Identnummer = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    kunde.Text = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C002_Text].ToString();
                    // The integer is cast straight to CustomerType without a range check, so a
                    // stored 99 that matches no member is kept as (CustomerType)99 rather than
                    // rejected.
                    kunde.Art = (Contracts.Enums.CustomerType)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C003_Art]);
                    kunde.Titel = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C004_Titel].ToString();
                    kunde.Anrede = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C005_Anrede].ToString();
                    kunde.Vorname = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C006_Vorname].ToString();
                    kunde.Nachname = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C007_Nachname].ToString();
                    kunde.Anschrift = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C008_Anschrift].ToString();
                    kunde.Postleitzahl = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C009_PLZ].ToString();
                    kunde.Ort = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C010_Ort].ToString();
                    kunde.Land = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C011_Land].ToString();
                    kunde.Telefon = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C012_Telefon].ToString();
                    kunde.Mobile = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C013_Mobile].ToString();
                    kunde.Fax = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C014_Fax].ToString();
                    kunde.EMail = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C015_EMail].ToString();
                    kunde.Homepage = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C016_Hompage].ToString();
                    kunde.Bemerkung = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C017_Bemerkung].ToString();
                    kunde.Kostenstelle = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C018_Kostenstelle].ToString();
                    kunde.Def01 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C019_Def_01].ToString();
                    kunde.Def02 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C020_Def_02].ToString();
                    kunde.Def03 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C021_Def_03].ToString();
                    kunde.Def04 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C022_Def_04].ToString();
                    kunde.Def05 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C023_Def_05].ToString();
                    kunde.Def06 = dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C024_Def_06].ToString();
                    // ParentDatabaseID and ParentType are read as a pair; ParentType, like Art, is
                    // an unchecked enum cast from the stored integer.
                    kunde.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C025_ID_ParentObj]);
                    kunde.ParentType = (Contracts.Enums.ObjektTypes)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T001_Kunde_C026_ID_ParentObjType]);
                }
			}
            // Returns either the instance found in dfr.Customers or the newly built one, widened
            // to Objekt.
            return kunde; 
		}

		/// <summary>
		/// Unlike the other loaders, the local is declared as Objekt rather than Gebäude. Base
		/// members such as DatabaseID, Identnummer and Text are set directly, and every
		/// Gebäude-specific property needs an explicit cast.
		/// </summary>
		protected Dataobjects.Objekt GetObjectGebäude(int databaseID)
		{
			Dataobjects.Objekt gebäude = null;
            if (dfr != null)
			{
				// Assigned without a cast, so whatever dfr.Buildings yields only has to be an
				// Objekt here.
				gebäude = dfr.Buildings[databaseID];
			}
			else
			{
                // Creating a Gebäude in this branch is what makes each later (Dataobjects.Gebäude)
                // cast succeed; constructing a different Objekt subtype here would make those
                // casts throw InvalidCastException.
                gebäude = new Dataobjects.Gebäude();
                DataTable dt = myIDB.GetDataByID(Utilities.Statics.MDTable.T003_Gebäude, databaseID);
                // Among the loaders, this row also feeds a Convert.ToBoolean for the Unterlagen
                // column. That call maps numeric values to true when nonzero, accepts only
                // "True"/"False" text, and throws on DBNull, just as Convert.ToInt32 does for the
                // ID and parent columns.
                if (dt.Rows.Count > 0)
                {
                    // The ID is read from the row rather than copied from databaseID, so the
                    // object reflects what the table actually returned.
                    gebäude.DatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C000_ID_Gebäude]);
                    gebäude.Identnummer = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C001_IdentNummer].ToString();
                    gebäude.Text = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C002_Text].ToString();
                    ((Dataobjects.Gebäude)gebäude).Adresse = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C003_Adresse].ToString();
                    ((Dataobjects.Gebäude)gebäude).PLZ = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C004_PLZ].ToString();
                    ((Dataobjects.Gebäude)gebäude).Ort = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C005_Ort].ToString();
                    ((Dataobjects.Gebäude)gebäude).Land = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C006_Land].ToString();
                    ((Dataobjects.Gebäude)gebäude).NetzArt = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C007_Netz].ToString();
                    ((Dataobjects.Gebäude)gebäude).NetzSpg = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C008_Netzspg].ToString();
                    ((Dataobjects.Gebäude)gebäude).NetzFrequenz = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C009_NetzsFrequenz].ToString();
                    ((Dataobjects.Gebäude)gebäude).ZählerNummer = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C010_Zählernr].ToString();
                    ((Dataobjects.Gebäude)gebäude).ZählerStand = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C011_Zählerstand].ToString();
                    ((Dataobjects.Gebäude)gebäude).Anlage = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C012_Anlage].ToString();
                    ((Dataobjects.Gebäude)gebäude).EVU = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C013_EVU].ToString();
                    ((Dataobjects.Gebäude)gebäude).UnterlagenÜbergeben = Convert.ToBoolean(dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C014_Unterlagen]);
                    ((Dataobjects.Gebäude)gebäude).Ansprechpartner = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C015_Ansprechpartner].ToString();
                    ((Dataobjects.Gebäude)gebäude).Bemerkung = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C016_Bemerkung].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def01 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C017_Def_01].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def02 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C018_Def_02].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def03 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C019_Def_03].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def04 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C020_Def_04].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def05 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C021_Def_05].ToString();
                    ((Dataobjects.Gebäude)gebäude).Def06 = dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C022_Def_06].ToString();
                    ((Dataobjects.Gebäude)gebäude).ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C023_ID_ParentObj]);
                    ((Dataobjects.Gebäude)gebäude).ParentType = (Contracts.Enums.ObjektTypes)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T003_Gebäude_C024_ID_ParentObjType]);
                }
			}
            // Returns either the dfr.Buildings entry or the filled Gebäude, typed as Objekt.
            return gebäude; 
		}

		/// <summary>
		/// Same two-path pattern as the Kunde loader, drawing on dfr.Verteilers or the Verteiler
		/// table. Here the local is typed Verteiler, so no casts are needed while filling.
		/// </summary>
		protected Dataobjects.Objekt GetObjectVerteiler(int databaseID)
		{
			Dataobjects.Verteiler verteiler = null;
            if (dfr != null)
            {
                // No query runs in this branch, so a Verteiler known only to the database is not
                // looked up here.
                verteiler = dfr.Verteilers[databaseID];
            }
            else
            {
                // Created before the query so that a missing row yields an empty Verteiler rather
                // than null.
                verteiler = new Dataobjects.Verteiler();
                DataTable dt = myIDB.GetDataByID(Utilities.Statics.MDTable.T006_Verteiler, databaseID);
                // If the result has no rows, every property keeps its constructor default and the
                // object is still returned.
                if (dt.Rows.Count > 0)
                {
                    // Only DatabaseID and the two parent columns go through Convert.ToInt32 in
                    // this method; all other columns are taken as strings.
                    verteiler.DatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C000_ID_Verteiler]);
                    verteiler.Identnummer = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C001_IdentNummer].ToString();
                    verteiler.Text = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C002_Text].ToString();
                    // Art is stored as raw text here, with no enum cast, unlike Kunde.Art, which
                    // is converted to CustomerType.
                    verteiler.Art = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C003_Art].ToString();
                    verteiler.Hersteller = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C004_Hersteller].ToString();
                    verteiler.Produktbezeichnung = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C005_Produktbez].ToString();
                    verteiler.Bestellnummer = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C006_Bestellnummer].ToString();
                    // Breite, Höhe and Tiefe, like the other measurement columns, stay strings. No
                    // parsing happens at load time, so badly formatted values cannot fail here,
                    // but anyone computing with them must parse them.
                    verteiler.Breite = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C007_Breite].ToString();
                    verteiler.Höhe = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C008_Höhe].ToString();
                    verteiler.Tiefe = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C009_Tiefe].ToString();
                    verteiler.NetzArt = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C010_Netz].ToString();
                    verteiler.NetzSpg = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C011_Netzspg].ToString();
                    verteiler.NetzFrequenz = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C012_NetzsFrequenz].ToString();
                    verteiler.Leitungsart = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C013_Leitungsart].ToString();
                    verteiler.Leiterquerschnitt = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C014_Querschnitt].ToString();
                    verteiler.Aderanzahl = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C015_Aderanzahl].ToString();
                    verteiler.SchutzArt = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C016_Schutzart].ToString();
                    verteiler.SchutzKlasse = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C017_Schutzklasse].ToString();
                    // AnzahlDerReihen and TeilungProReihe are also kept as text, so a value such
                    // as "4" is not checked to be numeric.
                    verteiler.AnzahlDerReihen = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C018_Reihen].ToString();
                    verteiler.TeilungProReihe = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C019_TeilungenProReih].ToString();
                    verteiler.Bemerkung = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C020_Bemerkung].ToString();
                    verteiler.Def01 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C021_Def_01].ToString();
                    verteiler.Def02 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C022_Def_02].ToString();
                    verteiler.Def03 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C023_Def_03].ToString();
                    verteiler.Def04 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C024_Def_04].ToString();
                    verteiler.Def05 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C025_Def_05].ToString();
                    verteiler.Def06 = dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C026_Def_06].ToString();
                    // A NULL in either parent column throws from Convert.ToInt32 and stops the
                    // load.
                    verteiler.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C027_ID_ParentObj]);
                    verteiler.ParentType = (Contracts.Enums.ObjektTypes)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T006_Verteiler_C028_ID_ParentObjType]);
                }
            }
            // Returns the Verteiler from dfr or the one just filled, typed as Objekt.
            return verteiler; 
		}
			
		/// <summary>
		/// Same pattern for RCD, using dfr.Rcds or the RCD table; the table has fewer columns, C000
		/// through C015.
		/// </summary>
		protected Dataobjects.Objekt GetObjectRCD(int databaseID)
		{
			Dataobjects.RCD rcd = null;
            if (dfr != null)
            {
                // When dfr is set, the returned instance is whatever dfr.Rcds holds for
                // databaseID, not a freshly built copy.
                rcd = dfr.Rcds[databaseID];
            }
            else
            {
                // Ensures a non-null RCD is returned even when no row matches databaseID.
                rcd = new Dataobjects.RCD();
                DataTable dt = myIDB.GetDataByID(Utilities.Statics.MDTable.T007_RCD, databaseID);
                // Only the first row is used; extra rows are ignored.
                if (dt.Rows.Count > 0)
                {
                    // DatabaseID is converted with Convert.ToInt32 and throws on DBNull, while
                    // text columns such as Identnummer and Text fall back to empty strings.
                    rcd.DatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C000_ID_RCD]);
                    rcd.Identnummer = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C001_IdentNummer].ToString();
                    rcd.Text = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C002_Text].ToString();
                    // IN and IDN are copied as text without numeric conversion, so units or
                    // decimal separators in the stored value pass through unchanged.
                    rcd.IN = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C003_IN].ToString();
                    rcd.IDN = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C004_IDN].ToString();
                    rcd.RCDTyp = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C005_Typ].ToString();
                    rcd.Charakteristik = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C006_Charakter].ToString();
                    rcd.Bemerkung = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C007_Bemerkung].ToString();
                    rcd.Def01 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C008_Def_01].ToString();
                    rcd.Def02 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C009_Def_02].ToString();
                    rcd.Def03 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C010_Def_03].ToString();
                    rcd.Def04 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C011_Def_04].ToString();
                    rcd.Def05 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C012_Def_05].ToString();
                    rcd.Def06 = dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C013_Def_06].ToString();
                    // Parent ID and parent type are read last; ParentType is cast to ObjektTypes
                    // without a range check.
                    rcd.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C014_ID_ParentObj]);
                    rcd.ParentType = (Contracts.Enums.ObjektTypes)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T007_RCD_C015_ID_ParentObjType]);
                }
            }
            // Returns the RCD, typed as Objekt.
            return rcd;
		}

		/// <summary>
		/// Same pattern for Stromkreis, using dfr.Circuits or the Stromkreis table.
		/// </summary>
		protected Dataobjects.Objekt GetObjectStromkreis(int databaseID)
		{
			Dataobjects.Stromkreis stromkreis = null;
            if (dfr != null)
            {
                // As in the other loaders, dfr takes priority over the database whenever it is not
                // null.
                stromkreis = dfr.Circuits[databaseID];
            }
            else
            {
                // Created before the query so that a missing row gives back an object with
                // defaults instead of null.
                stromkreis = new Dataobjects.Stromkreis();
                DataTable dt = myIDB.GetDataByID(Utilities.Statics.MDTable.T008_Stromkreis, databaseID);
                // An empty result skips all assignments below.
                if (dt.Rows.Count > 0)
                {
                    // Throws InvalidCastException if the ID column is DBNull.
                    stromkreis.DatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C000_ID_STKR]);
                    stromkreis.Identnummer = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C001_IdentNummer].ToString();
                    stromkreis.Text = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C002_Text].ToString();
                    // IN, Charakteristik, Leitungsart, Leiterquerschnitt and Aderanzahl are stored
                    // as strings, so no format checks run at load time.
                    stromkreis.IN = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C003_IN].ToString();
                    stromkreis.Charakteristik = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C004_Charakter].ToString();
                    stromkreis.Leitungsart = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C005_Leitungsart].ToString();
                    stromkreis.Leiterquerschnitt = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C006_Querschnitt].ToString();
                    stromkreis.Aderanzahl = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C007_Aderanzahl].ToString();
                    stromkreis.Bemerkung = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C008_Bemerkung].ToString();
                    stromkreis.Def01 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C009_Def_01].ToString();
                    stromkreis.Def02 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C010_Def_02].ToString();
                    stromkreis.Def03 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C011_Def_03].ToString();
                    stromkreis.Def04 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C012_Def_04].ToString();
                    stromkreis.Def05 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C013_Def_05].ToString();
                    stromkreis.Def06 = dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C014_Def_06].ToString();
                    // Both parent columns must be non-NULL integers, or Convert.ToInt32 throws and
                    // the load fails.
                    stromkreis.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C015_ID_ParentObj]);
                    stromkreis.ParentType = (Contracts.Enums.ObjektTypes)Convert.ToInt32(dt.Rows[0][Utilities.Statics.MDColumn.T008_Stromkreis_C016_ID_ParentObjType]);
                }
            }
            // Returns the Stromkreis from dfr.Circuits or the filled instance, typed as Objekt.
            return stromkreis;
		}
		#endregion
	}
}

#pragma warning restore 1591
