/*
 * Loads single records of seven object kinds by database ID and returns each as an Objekt. Every
 * method follows the same pattern. When dfr is set, the object is taken from the matching dfr
 * collection by that ID and the database is not queried. Otherwise myIDB.GetDataByID fetches rows
 * from the kind's table, and the first row is copied field by field onto a new instance. Text
 * columns go through ToString, while IDs, flags and enum codes go through Convert, and
 * ParentDatabaseID with ParentType link each record to its owning object. All loaders except the
 * Pruefobjekt one return an unfilled instance when no row matches; that one returns null.
 */
using System;
using System.Data;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataLogic;

namespace QuariRo.Datalogic
{
public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
  {
    #region GetObject***
   /// <summary>
   /// Returns the report device for databaseID, either from dfr.ReportDevices or, without dfr,
   /// built from the first T034_ReportDevice row with that ID.
   /// </summary>
   protected Objekt GetObjectReportDevice(int databaseID)
    {
      ReportDevice objectReportDevice = null;

      // With dfr set, the lookup goes only to its ReportDevices collection and no database call is
      // made; what an unknown ID yields there depends on that collection's indexer.
      if (dfr != null)
      {
        objectReportDevice = dfr.ReportDevices[databaseID];
      }
      else
      {
        // Created before the query so that an ID with no matching row yields an empty ReportDevice
        // rather than null.
        objectReportDevice = new ReportDevice();
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T034_ReportDevice, databaseID);
        // Only row 0 is read; any further rows returned for the same ID are ignored.
        if (dt.Rows.Count > 0)
        {
          // Convert.ToInt32 throws on a DBNull cell, so this and the other numeric and boolean
          // columns must hold values, whereas ToString on DBNull gives an empty string, so the
          // text columns tolerate nulls.
          objectReportDevice.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C000_ID_DeviceReports]);
          objectReportDevice.Identnummer = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C001_IdentNummer].ToString();
          objectReportDevice.Text = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C002_Text].ToString();

          objectReportDevice.ReportType = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C003_Type].ToString();
          // The type ID is turned into text and then parsed, so a cell holding 3 becomes "3" and
          // then 3, but a null cell becomes an empty string, which makes Convert.ToInt32 throw a
          // FormatException. The enum cast accepts any integer, defined in ReportTypes or not.
          objectReportDevice.ReportTypeID = (ReportTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C004_TypeID].ToString());
          // Datum keeps the cell's string form; if the column holds a date, ToString formats it
          // with the current culture, so the text differs between locales.
          objectReportDevice.Datum = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C005_Testdate].ToString();
          objectReportDevice.Prüfer = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C006_Tester].ToString();

          // These three flags use Convert.ToBoolean, which takes bool cells, numeric cells
          // (nonzero is true) or the strings "True"/"False", and throws on DBNull.
          objectReportDevice.ZuTesten = Convert.ToBoolean(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C007_Testing]);
          objectReportDevice.Erfolgreich = Convert.ToBoolean(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C008_Erfolgreich]);
          objectReportDevice.NichtErfolgreich = Convert.ToBoolean(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]);

          objectReportDevice.Def01 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C010_Def_01].ToString();
          objectReportDevice.Def02 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C011_Def_02].ToString();
          objectReportDevice.Def03 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C012_Def_03].ToString();
          objectReportDevice.Def04 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C013_Def_04].ToString();
          objectReportDevice.Def05 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C014_Def_05].ToString();
          objectReportDevice.Def06 = dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C015_Def_06].ToString();
          // ParentDatabaseID and ParentType together identify the object this report device
          // belongs to; the ObjektTypes cast, like the one for ReportTypes, does not check that
          // the number is a defined member.
          objectReportDevice.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C016_ID_ParentObj]);
          objectReportDevice.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T034_ReportDevice_C017_ID_ParentObjType]);
        }
      }
      return objectReportDevice;
    }
    /// <summary>
    /// Returns the ESD for databaseID, either from dfr.Esds or, without dfr, built from the first
    /// T042_ESD row with that ID.
    /// </summary>
    protected Objekt GetObjectESD(int databaseID)
    {
      ESD objectESD = null;

      if (dfr != null)
      {
        objectESD = dfr.Esds[databaseID];
      }
      else
      {
        // As with the report device, an ID with no row yields a blank ESD, not null.
        objectESD = new ESD();
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T042_ESD, databaseID);
        if (dt.Rows.Count > 0)
        {
          objectESD.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T037_ESD_C000_ID_ESD]);
          objectESD.Identnummer = dt.Rows[0][Statics.MDColumn.T037_ESD_C001_IdentNummer].ToString();
          objectESD.Text = dt.Rows[0][Statics.MDColumn.T037_ESD_C002_Text].ToString();
          // Type, class and measuring points are all kept as plain strings; nothing here parses or
          // validates them.
          objectESD.ESDType = dt.Rows[0][Statics.MDColumn.T037_ESD_C003_Type].ToString();
          objectESD.ESDClass = dt.Rows[0][Statics.MDColumn.T037_ESD_C004_Class].ToString();
          objectESD.Messpunkte = dt.Rows[0][Statics.MDColumn.T037_ESD_C005_Messpunkte].ToString();
          objectESD.Bemerkung = dt.Rows[0][Statics.MDColumn.T037_ESD_C006_Bemerkung].ToString();
          objectESD.Def01 = dt.Rows[0][Statics.MDColumn.T037_ESD_C007_Def_01].ToString();
          objectESD.Def02 = dt.Rows[0][Statics.MDColumn.T037_ESD_C008_Def_02].ToString();
          objectESD.Def03 = dt.Rows[0][Statics.MDColumn.T037_ESD_C009_Def_03].ToString();
          objectESD.Def04 = dt.Rows[0][Statics.MDColumn.T037_ESD_C010_Def_04].ToString();
          objectESD.Def05 = dt.Rows[0][Statics.MDColumn.T037_ESD_C011_Def_05].ToString();
          objectESD.Def06 = dt.Rows[0][Statics.MDColumn.T037_ESD_C012_Def_06].ToString();
          // Only the ID and the two parent columns are numeric here, so only these three reads
          // throw when their cells are null.
          objectESD.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T037_ESD_C013_ID_ParentObj]);
          objectESD.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T037_ESD_C014_ID_ParentObjType]);
        }
      }
      return objectESD;
    }
    /// <summary>
    /// Returns the Pruefobjekt for databaseID, either from dfr.Pruefobjekte or, without dfr, built
    /// from the first T043_PRUEFOBJEKT row with that ID.
    /// </summary>
    protected Objekt GetObjectPruefobjekt(int databaseID)
    {
      // Stays null unless the database branch finds a row, so, unlike the other loaders here, this
      // method can hand null to its caller.
      Pruefobjekt objectPruefobjekt = null;

      if (dfr != null)
      {
        objectPruefobjekt = dfr.Pruefobjekte[databaseID];
      }
      else
      {
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T043_PRUEFOBJEKT, databaseID);
        if (dt.Rows.Count > 0)
        {
          // The instance is created only after a row is known to exist, which is what makes the
          // missing-row result null.
          objectPruefobjekt = new Pruefobjekt();
          objectPruefobjekt.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT]);
          objectPruefobjekt.Identnummer = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C001_IdentNummer].ToString();
          objectPruefobjekt.Text = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C002_Text].ToString();
          objectPruefobjekt.Typ = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ].ToString();
          objectPruefobjekt.Hersteller = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller].ToString();
          objectPruefobjekt.SerialNo = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo].ToString();
          objectPruefobjekt.Bemerkung = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung].ToString();
          objectPruefobjekt.Def01 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C007_Def_01].ToString();
          objectPruefobjekt.Def02 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C008_Def_02].ToString();
          objectPruefobjekt.Def03 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C009_Def_03].ToString();
          objectPruefobjekt.Def04 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C010_Def_04].ToString();
          objectPruefobjekt.Def05 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C011_Def_05].ToString();
          objectPruefobjekt.Def06 = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C012_Def_06].ToString();
          objectPruefobjekt.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C013_ID_ParentObj]);
          objectPruefobjekt.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C014_ID_ParentObjType]);
          // CostCenter and Department are the two fields this loader fills beyond the shared
          // Def01–Def06 and parent columns; both are stored as text.
          objectPruefobjekt.CostCenter = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter].ToString();
          objectPruefobjekt.Department = dt.Rows[0][Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department].ToString();
        }
      }
      // In the database branch the result is null whenever the table has no row for databaseID.
      return objectPruefobjekt;
    }
    /// <summary>
    /// Returns the SeqVar for databaseID, either from dfr.SeqVars or, without dfr, built from the
    /// first T044_SeqVar row with that ID.
    /// </summary>
    protected Objekt GetObjectSeqVar(int databaseID)
    {
      SeqVar objectSeqVar = null;

      if (dfr != null)
      {
        objectSeqVar = dfr.SeqVars[databaseID];
      }
      else
      {
        // This instance is what the caller receives when no row matches; when a row exists it is
        // replaced by the one created below.
        objectSeqVar = new SeqVar();
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T044_SeqVar, databaseID);
        if (dt.Rows.Count > 0)
        {
          objectSeqVar = new SeqVar();
          objectSeqVar.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C000_ID_SEQVAR]);
          objectSeqVar.Identnummer = dt.Rows[0][Statics.MDColumn.T001_Kunde_C001_IdentNummer].ToString();
          objectSeqVar.Text = dt.Rows[0][Statics.MDColumn.T001_Kunde_C002_Text].ToString();
          // Name, Value, Value_str, Unit, Si, Precision and the type are all kept as strings, so a
          // cell holding 1.5 stays the text "1.5" and no numeric parsing happens here.
          objectSeqVar.Name = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C001_Name].ToString();
          objectSeqVar.Value = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C002_Value].ToString();
          objectSeqVar.Value_str = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C003_Value_str].ToString();
          objectSeqVar.Unit = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C004_Unit].ToString();
          objectSeqVar.Si = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C005_Si].ToString();
          objectSeqVar.Precision = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C006_Precision].ToString();
          objectSeqVar.SeqVarType = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C007_Seq_Var_Type].ToString();
          objectSeqVar.Def01 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C008_Def_01].ToString();
          objectSeqVar.Def02 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C009_Def_02].ToString();
          objectSeqVar.Def03 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C010_Def_03].ToString();
          objectSeqVar.Def04 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C011_Def_04].ToString();
          objectSeqVar.Def05 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C012_Def_05].ToString();
          objectSeqVar.Def06 = dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C013_Def_06].ToString();
          // A null parent ID or parent type cell makes Convert.ToInt32 throw, so a SeqVar row must
          // carry both to load.
          objectSeqVar.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C014_ID_ParentObj]);
          objectSeqVar.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T039_SEQVAR_C015_ID_ParentObjType]);
        }
      }
      return objectSeqVar;
    }
    /// <summary>
    /// Returns the Classification for databaseID, either from dfr.Classifications or, without dfr,
    /// built from the first T045_Classification row with that ID.
    /// </summary>
    protected Objekt GetObjectClassification(int databaseID)
    {
      Classification objectClassification = new Classification();

      if (dfr != null)
      {
        objectClassification = dfr.Classifications[databaseID];
      }
      else
      {
        objectClassification = new Classification();
        // With no matching row the freshly created Classification is returned with only its
        // default values.
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T045_Classification, databaseID);
        if (dt.Rows.Count > 0)
        {
          objectClassification.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C000_ID_CLASSIFICATION]);
          objectClassification.Identnummer = dt.Rows[0][Statics.MDColumn.T001_Kunde_C001_IdentNummer].ToString();
          objectClassification.Text = dt.Rows[0][Statics.MDColumn.T001_Kunde_C002_Text].ToString();
          objectClassification.Name = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C001_Name].ToString();
          objectClassification.Value = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C002_Value].ToString();
          objectClassification.ClassificationType = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C003_Type].ToString();
          // ToTranslate is stored as the cell's text and not converted to a boolean, unlike the
          // flags of the report device.
          objectClassification.ToTranslate = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C004_ToTranslate].ToString();
          objectClassification.Def01 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C005_Def_01].ToString();
          objectClassification.Def02 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C006_Def_02].ToString();
          objectClassification.Def03 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C007_Def_03].ToString();
          objectClassification.Def04 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C008_Def_04].ToString();
          objectClassification.Def05 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C009_Def_05].ToString();
          objectClassification.Def06 = dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C010_Def_06].ToString();
          // The parent link is read last; a null in either parent column throws after the text
          // fields have already been assigned.
          objectClassification.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C011_ID_ParentObj]);
          objectClassification.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T040_CLASSIFICATION_C012_ID_ParentObjType]);
        }
      }
      return objectClassification;
    }
    /// <summary>
    /// Returns the MeasurementStep for databaseID, either from dfr.MeasurementSteps or, without
    /// dfr, built from the first T046_MeasurementStep row with that ID.
    /// </summary>
    protected Objekt GetObjectMeasurementStep(int databaseID)
    {
      MeasurementStep objectMeasurementStep = null;

      if (dfr != null)
      {
        objectMeasurementStep = dfr.MeasurementSteps[databaseID];
      }
      else
      {
        // With no matching row a blank MeasurementStep is returned rather than null.
        objectMeasurementStep = new MeasurementStep();
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T046_MeasurementStep, databaseID);
        if (dt.Rows.Count > 0)
        {
          objectMeasurementStep.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP]);
          objectMeasurementStep.Identnummer = dt.Rows[0][Statics.MDColumn.T001_Kunde_C001_IdentNummer].ToString();
          objectMeasurementStep.Text = dt.Rows[0][Statics.MDColumn.T001_Kunde_C002_Text].ToString();
          // Erfolgreich is kept as text here, whereas the report device converts its field of the
          // same name with Convert.ToBoolean.
          objectMeasurementStep.Erfolgreich = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich].ToString();
          objectMeasurementStep.Zubehoer = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString();
          objectMeasurementStep.Funktion = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C003_Funktion].ToString();
          // Nr and Dauer stay strings, so a step number of 10 is the text "10", and any ordering
          // or arithmetic on them is left to the code that reads them.
          objectMeasurementStep.Nr = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C004_Nr].ToString();
          objectMeasurementStep.Dauer = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C005_Dauer].ToString();
          objectMeasurementStep.StepType = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C006_StepType].ToString();
          objectMeasurementStep.MeasurementType = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C007_MeasurementType].ToString();
          // This second assignment to Text replaces the value set a few lines above, so the
          // returned object carries the text of this column.
          objectMeasurementStep.Text = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C008_Txt].ToString();
          objectMeasurementStep.Bemerkung = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C009_Comment].ToString();
          objectMeasurementStep.Def01 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C010_Def_01].ToString();
          objectMeasurementStep.Def02 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C011_Def_02].ToString();
          objectMeasurementStep.Def03 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C012_Def_03].ToString();
          objectMeasurementStep.Def04 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C013_Def_04].ToString();
          objectMeasurementStep.Def05 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C014_Def_05].ToString();
          objectMeasurementStep.Def06 = dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C015_Def_06].ToString();
          objectMeasurementStep.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj]);
          // ParentDatabaseID and ParentType tie the step to its owning object and both must be
          // non-null for the load to succeed.
          objectMeasurementStep.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType]);
        }
      }
      return objectMeasurementStep;
    }
    /// <summary>
    /// Returns the SightCheck for databaseID, either from dfr.SightChecks or, without dfr, built
    /// from the first T047_SightCheck row with that ID.
    /// </summary>
    protected Objekt GetObjectSightCheck(int databaseID)
    {
      SightCheck objectSightCheck = null;

      if (dfr != null)
      {
        objectSightCheck = dfr.SightChecks[databaseID];
      }
      else
      {
        objectSightCheck = new SightCheck();
        // If the table has no row for databaseID, the blank SightCheck created above is returned
        // unchanged.
        DataTable dt = myIDB.GetDataByID(Statics.MDTable.T047_SightCheck, databaseID);
        if (dt.Rows.Count > 0)
        {
          objectSightCheck.DatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C000_ID_SIGHT_CHECK]);
          objectSightCheck.Identnummer = dt.Rows[0][Statics.MDColumn.T001_Kunde_C001_IdentNummer].ToString();
          objectSightCheck.Text = dt.Rows[0][Statics.MDColumn.T001_Kunde_C002_Text].ToString();
          // Question and Answer are copied as text; a null cell becomes an empty string, not null.
          objectSightCheck.Question = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C001_Question].ToString();
          objectSightCheck.Answer = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C002_Answer].ToString();
          objectSightCheck.Def01 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C003_Def_01].ToString();
          objectSightCheck.Def02 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C004_Def_02].ToString();
          objectSightCheck.Def03 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C005_Def_03].ToString();
          objectSightCheck.Def04 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C006_Def_04].ToString();
          objectSightCheck.Def05 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C007_Def_05].ToString();
          objectSightCheck.Def06 = dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C008_Def_06].ToString();
          objectSightCheck.ParentDatabaseID = Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C009_ID_ParentObj]);
          // Only the ID and the two parent columns go through Convert.ToInt32, so only a null in
          // one of these three aborts the load.
          objectSightCheck.ParentType = (ObjektTypes)Convert.ToInt32(dt.Rows[0][Statics.MDColumn.T042_SIGHTCHECK_C010_ID_ParentObjType]);
        }
      }
      return objectSightCheck;
    }
    #endregion
  }
}
