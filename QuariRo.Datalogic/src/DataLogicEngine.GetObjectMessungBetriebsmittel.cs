/*
 * Loads measurement, equipment, earthing, machine, plant and device records by database ID and
 * returns each as an Objekt. Each method first checks dfr: when it is set, the object is looked up
 * in the matching dfr collection by the ID and cast to its type, with no database query. Otherwise
 * a new object is built from the first row that myIDB.GetDataByID returns for the type's table.
 * Most columns are copied as text, while IDs, flags and enum codes are converted. GetObjectMessung
 * also follows three link tables and adds the referenced parameters, measured values and
 * verifications to the Messung.
 */
using QuariRo.Contracts.DataLogic;
using System.Data;
using QuariRo.Database;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using System;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
  /// <summary>
  /// Represents the datalogic engine for accessing the database
  /// </summary>
  public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
  {
    #region Object Access
    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectMessung(int databaseID)
    {
      // Stays null only until one of the two branches below assigns it, so the method returns
      // either the dfr instance or a newly built Messung.
      Messung obj = null;

      // When dfr is set, it is the only source and myIDB is not queried at all for this ID.
      if (this.dfr != null)
      {
        // The entry is cast to Messung, so whatever the collection holds under this ID must be a
        // Messung for the cast to succeed.
        obj = (Messung)this.dfr.Messungen[databaseID];
      }
      else
      {
        // The object is created before the lookup, so an ID with no matching row yields an empty
        // Messung with default property values rather than null.
        obj = new Messung();
        // The main row and the three link tables are all fetched up front by the same databaseID,
        // but the link tables are read only when the main table returned a row.
        DataTable dt = this.myIDB.GetDataByID(MDTable.T014_Messung, databaseID);
        DataTable dt_result = this.myIDB.GetDataByID(MDTable.T017_LT_Result, databaseID);
        DataTable dt_param = this.myIDB.GetDataByID(MDTable.T018_LT_Param, databaseID);
        DataTable dt_verification = this.myIDB.GetDataByID(MDTable.T028_LT_Verification, databaseID);

        // Only the first row is used; any further rows returned for the same ID are ignored.
        if (dt.Rows.Count > 0)
        {
          // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on a DBNull cell, so
          // the ID, type, flag and parent columns must be filled; text columns go through ToString
          // and turn DBNull into empty text instead.
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T014_Messung_C000_ID_Messung]);
          obj.Identnummer = dt.Rows[0][MDColumn.T014_Messung_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T014_Messung_C002_Text].ToString();
          // The cast to MessartID does not check that the number is a defined member, so an
          // unknown code in the database still produces an enum value.
          MessartID messtyp = (MessartID)Convert.ToInt32(dt.Rows[0][MDColumn.T014_Messung_C003_ID_Typ]);
          // Messart is taken separately from the table's text column, so the enum and the text are
          // not checked against each other.
          obj.MessartID = messtyp;
          obj.Messart = dt.Rows[0][MDColumn.T014_Messung_C004_Typ].ToString();
          obj.Datum = dt.Rows[0][MDColumn.T014_Messung_C005_Testdate].ToString();
          obj.Prüfer = dt.Rows[0][MDColumn.T014_Messung_C006_Tester].ToString();
          obj.Komplett = Convert.ToBoolean(dt.Rows[0][MDColumn.T014_Messung_C009_Vollständig]);
          obj.Erfolgreich = Convert.ToBoolean(dt.Rows[0][MDColumn.T014_Messung_C010_Erfolgreich]);
          obj.TestdeviceIdentID = Convert.ToInt32(dt.Rows[0][MDColumn.T014_Messung_C011_ID_Messgerät]);
          // ParentDatabaseID together with ParentType names the owning object; both come straight
          // from the row and are not checked.
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T014_Messung_C012_ID_ParentObj]);
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T014_Messung_C013_ID_ParentObjType]);

          // Each link row holds one parameter ID, and each one costs a separate query: for
          // example, three link rows lead to three extra T016 lookups.
          foreach (DataRow toModify in dt_param.Rows)
          {
            int param = Convert.ToInt32(toModify[MDColumn.T018_LT_Param_C001_ID_Parameter]);    // Parameter ID fetched
            DataTable dt_parameter = this.myIDB.GetDataByID(MDTable.T016_Parameter, param);     // Get Parameter
            // Every row returned for the parameter ID becomes its own Parameter, so an empty
            // result adds nothing and several rows add several parameters.
            foreach (DataRow dtrow in dt_parameter.Rows)
            {
              Parameter p = new Parameter();
              p.Selectionlist = dtrow[MDColumn.T016_Parameter_C001_Auswahlliste].ToString();
              // Here the cell is first turned into text and then parsed, so the column must hold
              // the digits of an AWLListe code; empty text makes Convert.ToInt32 throw
              // FormatException.
              p.SelectionlistTypeID = (AWLListe)Convert.ToInt32(dtrow[MDColumn.T016_Parameter_C002_AuswahllisteTypeID].ToString());
              p.Value = dtrow[MDColumn.T016_Parameter_C003_Parameter].ToString();
              // Parameters are added before measured values and verifications, so within the
              // Messung they come first.
              obj.Add(p);
            }
          }

          // Same pattern as the parameters: each result link row names one Messwert ID, which is
          // fetched with its own query.
          foreach (DataRow toModify in dt_result.Rows)
          {
            int messwertID = Convert.ToInt32(toModify[MDColumn.T017_LT_Result_C001_ID_Messwert]);    // MesswertID fetched
            DataTable dt_messwert = this.myIDB.GetDataByID(MDTable.T015_Messwert, messwertID);     // Get Value
            foreach (DataRow dtrow in dt_messwert.Rows)
            {
              Messwert m = new Messwert();
              m.Variable = dtrow[MDColumn.T015_Messwert_C002_Variable].ToString();
              // The variable ID is cast to MessGrößenID without a range check, while Variable
              // above keeps the stored text name alongside it.
              m.VariableID = (MessGrößenID)Convert.ToInt32(dtrow[MDColumn.T015_Messwert_C001_ID_Variable]);
              m.Value = dtrow[MDColumn.T015_Messwert_C003_Wert].ToString();
              m.Unit = dtrow[MDColumn.T015_Messwert_C004_Einheit].ToString();
              // Limits, tolerances and the set value are kept as raw text and are not parsed as
              // numbers, so their format is whatever the table stores.
              m.Lowerlimit = dtrow[MDColumn.T015_Messwert_C005_UntererGrenzwert].ToString();
              m.Upperlimit = dtrow[MDColumn.T015_Messwert_C006_ObererGrenzwert].ToString();
              m.LowerToleranz = dtrow[MDColumn.T015_Messwert_C007_UntereToleranz].ToString();
              m.UpperToleranz = dtrow[MDColumn.T015_Messwert_C008_ObereToleranz].ToString();
              m.Sollwert = dtrow[MDColumn.T015_Messwert_C009_Sollwert].ToString();
              // Per-value success comes from the stored flag and is not worked out from the value
              // and the limits.
              m.Erfolgreich = Convert.ToBoolean(dtrow[MDColumn.T015_Messwert_C010_Erfolgreich]);
              obj.Add(m);
            }
          }

          // Verification records are collected the same way, each link row triggering one T027
          // query for its verification ID.
          foreach (DataRow toModify in dt_verification.Rows)
          {
            int verificationID = Convert.ToInt32(toModify[MDColumn.T028_LT_Verification_C001_ID_Verification]);    // VerificationID fetched
            DataTable dt_verification1 = this.myIDB.GetDataByID(MDTable.T027_Verification, verificationID);
            foreach (DataRow dtrow in dt_verification1.Rows)
            {
              Verification verification = new Verification();
              // As with measured values, the MessGrößenID cast accepts any stored integer.
              verification.VariableID =(MessGrößenID)Convert.ToInt32(dtrow[MDColumn.T027_Verification_C001_ID_Variable]);
              verification.Variable = dtrow[MDColumn.T027_Verification_C002_Variable].ToString();
              verification.Value = dtrow[MDColumn.T027_Verification_C003_Wert].ToString();
              verification.Sollwert = dtrow[MDColumn.T027_Verification_C004_Sollwert].ToString();
              verification.Erfolgreich = Convert.ToBoolean(dtrow[MDColumn.T027_Verification_C005_Erfolgreich]);
              // Verifications are added last, after all parameters and measured values.
              obj.Add(verification);
            }
          }
        }
      }
      // When dfr was set, the result is the cached instance; otherwise it is the newly built
      // Messung, which may be empty.
      return obj;// return Messung  
    }

    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectBetriebsmittel(int databaseID)
    {
      // Betriebsmittel, Erder, Maschine, Anlage and Gerät below follow the same two-branch scheme
      // as GetObjectMessung, but without any link tables.
      Betriebsmittel obj = null;

      if (this.dfr != null)
      {
        // Looked up in dfr.ElectricEquipments and cast to Betriebsmittel, so that collection's
        // entry for this ID must be of that type.
        obj = (Betriebsmittel)this.dfr.ElectricEquipments[databaseID];
      }
      else
      {
        // Created before the query, so a missing row returns a Betriebsmittel with default values
        // instead of null.
        obj = new Betriebsmittel();
        DataTable dt = this.myIDB.GetDataByID(MDTable.T009_Betriebsmittel, databaseID);

        // Only the first returned row is read; later rows for the same ID are ignored.
        if (dt.Rows.Count > 0)
        {
          // Only the ID and the two parent columns are converted to numbers and throw on DBNull;
          // every other field is copied as text.
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel]);
          obj.Identnummer = dt.Rows[0][MDColumn.T009_Betriebsmittel_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T009_Betriebsmittel_C002_Text].ToString();
          obj.Art = dt.Rows[0][MDColumn.T009_Betriebsmittel_C004_Typ].ToString();
          obj.Leitungsart = dt.Rows[0][MDColumn.T009_Betriebsmittel_C005_Leitungsart].ToString();
          // Core count and conductor cross-section are read from C007 and C006, which is the
          // reverse of the column order; each property still gets its own column.
          obj.Aderanzahl = dt.Rows[0][MDColumn.T009_Betriebsmittel_C007_Aderanzahl].ToString();
          obj.Leiterquerschnitt = dt.Rows[0][MDColumn.T009_Betriebsmittel_C006_Querschnitt].ToString();
          obj.Standort = dt.Rows[0][MDColumn.T009_Betriebsmittel_C008_Standort].ToString();
          obj.Bemerkung = dt.Rows[0][MDColumn.T009_Betriebsmittel_C009_Bemerkung].ToString();
          obj.Def01 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C010_Def_01].ToString();
          obj.Def02 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C011_Def_02].ToString();
          obj.Def03 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C012_Def_03].ToString();
          obj.Def04 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C013_Def_04].ToString();
          obj.Def05 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C014_Def_05].ToString();
          obj.Def06 = dt.Rows[0][MDColumn.T009_Betriebsmittel_C015_Def_06].ToString();
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T009_Betriebsmittel_C016_ID_ParentObj]);
          // The ObjektTypes cast accepts any stored integer, whether or not it is a defined type.
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T009_Betriebsmittel_C017_ID_ParentObjType]);
        }
      }
      return obj;
    }

    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectErder(int databaseID)
    {
      Erder obj = null;

      if (this.dfr != null)
      {
        // Erder entries come from dfr.Erders and must be Erder instances for the cast to succeed.
        obj = (Erder)this.dfr.Erders[databaseID];
      }
      else
      {
        // Without dfr, a missing T013 row yields an empty Erder instead of null.
        obj = new Erder();
        DataTable dt = this.myIDB.GetDataByID(MDTable.T013_Erder, databaseID);

        if (dt.Rows.Count > 0)
        {
          // The ID and parent columns must hold numbers, since Convert.ToInt32 throws on DBNull;
          // the text and Def fields accept empty cells.
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T013_Erder_C000_ID_Erder]);
          obj.Identnummer = dt.Rows[0][MDColumn.T013_Erder_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T013_Erder_C002_Text].ToString();
          obj.Bemerkung = dt.Rows[0][MDColumn.T013_Erder_C003_Bemerkung].ToString();
          obj.Def01 = dt.Rows[0][MDColumn.T013_Erder_C004_Def_01].ToString();
          obj.Def02 = dt.Rows[0][MDColumn.T013_Erder_C005_Def_02].ToString();
          obj.Def03 = dt.Rows[0][MDColumn.T013_Erder_C006_Def_03].ToString();
          obj.Def04 = dt.Rows[0][MDColumn.T013_Erder_C007_Def_04].ToString();
          obj.Def05 = dt.Rows[0][MDColumn.T013_Erder_C008_Def_05].ToString();
          obj.Def06 = dt.Rows[0][MDColumn.T013_Erder_C009_Def_06].ToString();
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T013_Erder_C010_ID_ParentObj]);
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T013_Erder_C011_ID_ParentObjType]);
        }
      }
      // Returns the cached Erder or the one just filled from the table.
      return obj;
    }

    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectMaschine(int databaseID)
    {
      Maschine obj = null;

      if (this.dfr != null)
      {
        // Machines are looked up in dfr.Maschines and cast to Maschine.
        obj = (Maschine)this.dfr.Maschines[databaseID];
      }
      else
      {
        // A missing T011 row still returns a new Maschine with default values.
        obj = new Maschine();
        DataTable dt = this.myIDB.GetDataByID(MDTable.T011_Maschine, databaseID);

        if (dt.Rows.Count > 0)
        {
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T011_Maschine_C000_ID_Maschine]);
          obj.Identnummer = dt.Rows[0][MDColumn.T011_Maschine_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T011_Maschine_C002_Text].ToString();
          // IN and Charakteristik are stored as text, so no numeric format is enforced here.
          obj.IN = dt.Rows[0][MDColumn.T011_Maschine_C003_IN].ToString();
          obj.Charakteristik = dt.Rows[0][MDColumn.T011_Maschine_C004_Charakter].ToString();
          obj.Leitungsart = dt.Rows[0][MDColumn.T011_Maschine_C005_Leitungsart].ToString();
          obj.Leiterquerschnitt = dt.Rows[0][MDColumn.T011_Maschine_C006_Querschnitt].ToString();
          obj.Aderanzahl = dt.Rows[0][MDColumn.T011_Maschine_C007_Aderanzahl].ToString();
          obj.Bemerkung = dt.Rows[0][MDColumn.T011_Maschine_C008_Bemerkung].ToString();
          obj.Def01 = dt.Rows[0][MDColumn.T011_Maschine_C009_Def_01].ToString();
          obj.Def02 = dt.Rows[0][MDColumn.T011_Maschine_C010_Def_02].ToString();
          obj.Def03 = dt.Rows[0][MDColumn.T011_Maschine_C011_Def_03].ToString();
          obj.Def04 = dt.Rows[0][MDColumn.T011_Maschine_C012_Def_04].ToString();
          obj.Def05 = dt.Rows[0][MDColumn.T011_Maschine_C013_Def_05].ToString();
          obj.Def06 = dt.Rows[0][MDColumn.T011_Maschine_C014_Def_06].ToString();
          // The parent link is taken as stored; the referenced object is not loaded or checked.
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T011_Maschine_C015_ID_ParentObj]);
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T011_Maschine_C016_ID_ParentObjType]);
        }
      }
      return obj;
    }

    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectAnlage(int databaseID)
    {
      Anlage obj = null;

      if (this.dfr != null)
      {
        // Plants come from dfr.Anlagen and must be Anlage instances.
        obj = (Anlage)this.dfr.Anlagen[databaseID];
      }
      else
      {
        // Without dfr, an ID with no T010 row returns an empty Anlage instead of null.
        obj = new Anlage();
        DataTable dt = this.myIDB.GetDataByID(MDTable.T010_Anlage, databaseID);

        if (dt.Rows.Count > 0)
        {
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T010_Anlage_C000_ID_Anlage]);
          obj.Identnummer = dt.Rows[0][MDColumn.T010_Anlage_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T010_Anlage_C002_Text].ToString();
          obj.Bemerkung = dt.Rows[0][MDColumn.T010_Anlage_C003_Bemerkung].ToString();
          obj.Def01 = dt.Rows[0][MDColumn.T010_Anlage_C004_Def_01].ToString();
          obj.Def02 = dt.Rows[0][MDColumn.T010_Anlage_C005_Def_02].ToString();
          obj.Def03 = dt.Rows[0][MDColumn.T010_Anlage_C006_Def_03].ToString();
          obj.Def04 = dt.Rows[0][MDColumn.T010_Anlage_C007_Def_04].ToString();
          obj.Def05 = dt.Rows[0][MDColumn.T010_Anlage_C008_Def_05].ToString();
          obj.Def06 = dt.Rows[0][MDColumn.T010_Anlage_C009_Def_06].ToString();
          // Only the ID and the two parent columns are parsed as integers; all other Anlage fields
          // stay text.
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T010_Anlage_C010_ID_ParentObj]);
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T010_Anlage_C011_ID_ParentObjType]);
        }
      }
      return obj;
    }

    /// <summary>
    /// Returns Objekt for the specified dataset
    /// </summary>
    /// <param name="databaseID">Database ID of the dataset</param>
    /// <returns>the container Objekt</returns>
    protected Objekt GetObjectGerät(int databaseID)
    {
      Gerät obj = null;

      if (this.dfr != null)
      {
        // Devices come from dfr.Geraete and are cast to Gerät.
        obj = (Gerät)this.dfr.Geraete[databaseID];
      }
      else
      {
        // A missing T012 row returns an empty Gerät instead of null.
        obj = new Gerät();
        DataTable dt = this.myIDB.GetDataByID(MDTable.T012_Gerät, databaseID);

        if (dt.Rows.Count > 0)
        {
          // As in the other loaders, only the ID and the parent columns go through
          // Convert.ToInt32, and a DBNull there throws InvalidCastException.
          obj.DatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T012_Gerät_C000_ID_Device]);
          obj.Identnummer = dt.Rows[0][MDColumn.T012_Gerät_C001_IdentNummer].ToString();
          obj.Text = dt.Rows[0][MDColumn.T012_Gerät_C002_Text].ToString();
          obj.Baujahr = dt.Rows[0][MDColumn.T012_Gerät_C002_Text].ToString();
          obj.Hersteller = dt.Rows[0][MDColumn.T012_Gerät_C003_Hersteller].ToString();
          obj.ModellTyp = dt.Rows[0][MDColumn.T012_Gerät_C004_TypModell].ToString();
          obj.Seriennummer = dt.Rows[0][MDColumn.T012_Gerät_C005_Seriennummer].ToString();
          obj.Baujahr = dt.Rows[0][MDColumn.T012_Gerät_C006_Baujahr].ToString();
          obj.Schutzklasse = dt.Rows[0][MDColumn.T012_Gerät_C007_Schutzklasse].ToString();
          // The rated values UN, IN and WN and the power factor are kept as text and not parsed.
          obj.UN = dt.Rows[0][MDColumn.T012_Gerät_C008_UN].ToString();
          obj.IN = dt.Rows[0][MDColumn.T012_Gerät_C009_IN].ToString();
          obj.WN = dt.Rows[0][MDColumn.T012_Gerät_C010_WN].ToString();
          obj.Leistungsfaktor = dt.Rows[0][MDColumn.T012_Gerät_C011_Leistungsfaktor].ToString();
          obj.BerührbareTeilTyp = dt.Rows[0][MDColumn.T012_Gerät_C012_TypeBerührbareTeile].ToString();
          obj.AnwendungsTeil = dt.Rows[0][MDColumn.T012_Gerät_C013_TypeAnwendungsTeile].ToString();
          obj.FTZNummer = dt.Rows[0][MDColumn.T012_Gerät_C014_FTZ_Nummer].ToString();
          obj.NetzanschlussTyp = dt.Rows[0][MDColumn.T012_Gerät_C015_Netzanschluss].ToString();
          obj.Zubehör = dt.Rows[0][MDColumn.T012_Gerät_C016_Zubehör].ToString();
          obj.Kennzeichen = dt.Rows[0][MDColumn.T012_Gerät_C017_Kennzeichen].ToString();
          obj.Kostenstelle = dt.Rows[0][MDColumn.T012_Gerät_C018_Kostenstelle].ToString();
          obj.Bemerkung = dt.Rows[0][MDColumn.T012_Gerät_C019_Bemerkung].ToString();
          obj.Def01 = dt.Rows[0][MDColumn.T012_Gerät_C020_Def_01].ToString();
          obj.Def02 = dt.Rows[0][MDColumn.T012_Gerät_C021_Def_02].ToString();
          obj.Def03 = dt.Rows[0][MDColumn.T012_Gerät_C022_Def_03].ToString();
          obj.Def04 = dt.Rows[0][MDColumn.T012_Gerät_C023_Def_04].ToString();
          obj.Def05 = dt.Rows[0][MDColumn.T012_Gerät_C024_Def_05].ToString();
          obj.Def06 = dt.Rows[0][MDColumn.T012_Gerät_C025_Def_06].ToString();
          obj.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][MDColumn.T012_Gerät_C026_ID_ParentObj]);
          // The ObjektTypes cast does not check that the stored code is a defined type.
          obj.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][MDColumn.T012_Gerät_C027_ID_ParentObjType]);
        }
      }
      // Returns either the dfr instance or the newly built Gerät.
      return obj;
    }

    #endregion
  }
}
