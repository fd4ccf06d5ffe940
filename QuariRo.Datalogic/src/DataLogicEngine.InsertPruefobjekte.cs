/*
 * Turns in-memory child objects into database rows, one method per object kind, and returns the id
 * of the new row. Each method takes a generic Objekt, the database id of its parent and the
 * parent's ObjektTypes value, casts the object to the one concrete type it handles, and writes
 * that type's fields, its six Def slots and the two parent-link columns. Most methods collect
 * column/value pairs in a Hashtable and pass them to myIDB.InsertIntoTable together with a table
 * constant. InsertObjektESD instead builds a DataRow in a DataTable obtained from myIDB.GetTable
 * and reads the id from that row. InsertObjektReportDevice also resolves a missing report type id
 * through GetReportTypesID before it writes.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Datalogic;
using QuariRo.Transfer;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    /*! <summary>
     *  This is representation of Data Logic Engine and implemented from DataLogicEngineBase.
     *  </summary>
     */
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Stores a Messpunkt under its parent and returns the id that myIDB.InsertIntoTable gives
        /// back for T033_Messpunkt; the coordinates XPos and YPos are written unchanged into the X
        /// and Y columns.
        /// </summary>
        protected int InsertObjektMesspunkt(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            // Maps a column constant to the value for that column. Hashtable.Add throws
            // ArgumentException if the same key is added twice, so each column may appear only
            // once per insert.
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // A direct cast, so an Objekt whose runtime type is not Messpunkt throws
            // InvalidCastException before anything is written.
            Messpunkt childObj = (Messpunkt)childObjekt;
            fieldColumn.Add(MDColumn.T033_Messpunkt_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C003_X_Kordinate, childObj.XPos);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C004_Y_Kordinate, childObj.YPos);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C005_Bemerkung, childObj.Bemerkung);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C006_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C007_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C008_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C009_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C010_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T033_Messpunkt_C011_Def_06, childObj.Def06);
            // The parent id and the parent type together link this row to its owner; with only the
            // id, owners of different kinds could not be told apart.
            fieldColumn.Add(MDColumn.T033_Messpunkt_C012_ID_ParentObj, parentDatabaseID);
            // The enum is stored by its integer value, so changing the numbering of ObjektTypes
            // changes the meaning of rows that are already stored.
            fieldColumn.Add(MDColumn.T033_Messpunkt_C013_ID_ParentObjType, (int)parentType);

            // The row is written only after every column has been added, and the method returns
            // whatever InsertIntoTable returns, so the initial 0 of id is never what gets
            // returned.
            id = myIDB.InsertIntoTable(MDTable.T033_Messpunkt, fieldColumn);
            return id;
        }

        /// <summary>
        /// Stores a ReportDevice under its parent. The extra device argument is used only when the
        /// report type id still has to be looked up, as the input to GetReportTypesID.
        /// </summary>
        protected int InsertObjektReportDevice(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType, DeviceID device)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // The cast fails with InvalidCastException for any object that is not a ReportDevice.
            ReportDevice childObj = (ReportDevice)childObjekt;
            fieldColumn.Add(MDColumn.T034_ReportDevice_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C002_Text, childObj.Text);
            // The report type is written in two forms: C003 takes the ReportType value as given,
            // and C004 below takes the numeric ReportTypeID.
            fieldColumn.Add(MDColumn.T034_ReportDevice_C003_Type, childObj.ReportType);

            //! If the value passed is "999" - Undefined, then search the device record based on the "ReportType" 
            if (childObj.ReportTypeID == ReportTypes.NoReportTypeID)
            {
                // The lookup uses ReportType, the AWL_BARCODE_REPORT_TYPEN list and the device,
                // and its result is assigned to childObj.ReportTypeID, so the object passed in
                // carries the resolved id after this call.
                childObj.ReportTypeID = GetReportTypesID(childObj.ReportType, AWLListe.AWL_BARCODE_REPORT_TYPEN, device);
            }

            // This must follow the lookup above; if the two steps swapped places, the undefined
            // marker would be stored instead of the resolved id.
            fieldColumn.Add(MDColumn.T034_ReportDevice_C004_TypeID, (int)childObj.ReportTypeID);
            // Datum, Prüfer, ZuTesten, Erfolgreich and NichtErfolgreich go into their columns
            // exactly as the object holds them, with no conversion or check here.
            fieldColumn.Add(MDColumn.T034_ReportDevice_C005_Testdate, childObj.Datum);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C006_Tester, childObj.Prüfer);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C007_Testing, childObj.ZuTesten);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C008_Erfolgreich, childObj.Erfolgreich);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich, childObj.NichtErfolgreich);

            fieldColumn.Add(MDColumn.T034_ReportDevice_C010_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C011_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C012_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C013_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C014_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C015_Def_06, childObj.Def06);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C016_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T034_ReportDevice_C017_ID_ParentObjType, (int)parentType);

            // Inserts into T034_ReportDevice and returns the id that the insert reports.
            id = myIDB.InsertIntoTable(MDTable.T034_ReportDevice, fieldColumn);

            return id;
        }

        /// <summary>
        /// Builds the ESD row in a DataTable rather than through a Hashtable, and returns the id
        /// read from that row once the row has been added.
        /// </summary>
        protected int InsertObjektESD(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {

            // A direct cast, so any object that is not an ESD throws InvalidCastException before
            // the table is fetched.
            ESD childObj = (ESD)childObjekt;
            // Gets the table from myIDB.GetTable with false as its second argument; the new row is
            // created from this table so that it has the table's columns.
            DataTable pruefobjektTableESDID = myIDB.GetTable(MDTable.T042_ESD, false);

            // NewRow only creates a detached row that follows the table's schema; the row is not
            // part of the table until Rows.Add is called below.
            DataRow newRow = pruefobjektTableESDID.NewRow();
            newRow[MDColumn.T037_ESD_C001_IdentNummer] = childObj.Identnummer;
            newRow[MDColumn.T037_ESD_C002_Text] = childObj.Text;
            newRow[MDColumn.T037_ESD_C003_Type] = childObj.ESDType;
            newRow[MDColumn.T037_ESD_C004_Class] = childObj.ESDClass;
            newRow[MDColumn.T037_ESD_C005_Messpunkte] = childObj.Messpunkte;
            newRow[MDColumn.T037_ESD_C006_Bemerkung] = childObj.Bemerkung;
            newRow[MDColumn.T037_ESD_C007_Def_01] = childObj.Def01;
            newRow[MDColumn.T037_ESD_C008_Def_02] = childObj.Def02;
            newRow[MDColumn.T037_ESD_C009_Def_03] = childObj.Def03;
            newRow[MDColumn.T037_ESD_C010_Def_04] = childObj.Def04;
            newRow[MDColumn.T037_ESD_C011_Def_05] = childObj.Def05;
            newRow[MDColumn.T037_ESD_C012_Def_06] = childObj.Def06;
            newRow[MDColumn.T037_ESD_C013_ID_ParentObj] = parentDatabaseID;
            // As in the other insert methods, the parent type is stored as its integer enum value
            // next to the parent id.
            newRow[MDColumn.T037_ESD_C014_ID_ParentObjType] = (int)parentType;

            // The row joins the table here. Reading the id column below depends on this step,
            // because the id is read from the row only after it has been added.
            pruefobjektTableESDID.Rows.Add(newRow);
            // The unboxing cast succeeds only if the column holds a boxed int at this point; a
            // DBNull or a value of another type throws InvalidCastException.
            return (int)newRow[MDColumn.T037_ESD_C000_ID_ESD];
        }

        /// <summary>
        /// Stores a Pruefobjekt with its type, maker, serial number and note under its parent, then
        /// returns the id from the insert into T043_PRUEFOBJEKT.
        /// </summary>
        protected int InsertObjektPruefobjekt(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            Pruefobjekt childObj = (Pruefobjekt)childObjekt;
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C003_Typ, childObj.Typ);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C004_Hersteller, childObj.Hersteller);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C005_SerialNo, childObj.SerialNo);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung, childObj.Bemerkung);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C007_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C008_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C009_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C010_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C011_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C012_Def_06, childObj.Def06);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C013_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C014_ID_ParentObjType, (int)parentType);
            // CostCenter and Department come after the parent-link columns; a Hashtable keeps no
            // order, so where a pair is added has no effect on the row.
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C015_CostCenter, childObj.CostCenter);
            fieldColumn.Add(MDColumn.T038_PRUEFOBJEKT_C016_Department, childObj.Department);

            id = myIDB.InsertIntoTable(MDTable.T043_PRUEFOBJEKT, fieldColumn);
            return id;
        }

        /// <summary>
        /// Stores a SeqVar under its parent and returns the id of the new row in T044_SeqVar.
        /// </summary>
        protected int InsertObjektSeqVar(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // The cast throws InvalidCastException if the object is not a SeqVar.
            SeqVar childObj = (SeqVar)childObjekt;
            fieldColumn.Add(MDColumn.T001_Kunde_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T001_Kunde_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C001_Name, childObj.Name);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C002_Value, childObj.Value);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C003_Value_str, childObj.Value_str);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C004_Unit, childObj.Unit);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C005_Si, childObj.Si);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C006_Precision, childObj.Precision);
            // Value, Value_str, Unit, Si, Precision and SeqVarType are each copied into their own
            // column, with no conversion between the numeric value and the string value.
            fieldColumn.Add(MDColumn.T039_SEQVAR_C007_Seq_Var_Type, childObj.SeqVarType);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C008_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C009_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C010_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C011_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C012_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C013_Def_06, childObj.Def06);

            // The parent link is added last, just before the insert; any position before
            // InsertIntoTable gives the same row.
            fieldColumn.Add(MDColumn.T039_SEQVAR_C014_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T039_SEQVAR_C015_ID_ParentObjType, (int)parentType);
            id = myIDB.InsertIntoTable(MDTable.T044_SeqVar, fieldColumn);

            return id;
        }

        /// <summary>
        /// Stores a Classification, including its ToTranslate flag, under its parent and returns
        /// the id from T045_Classification.
        /// </summary>
        protected int InsertObjektClassification(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // A direct cast, so passing any other Objekt subtype throws InvalidCastException.
            Classification childObj = (Classification)childObjekt;
            fieldColumn.Add(MDColumn.T001_Kunde_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T001_Kunde_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C001_Name, childObj.Name);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C002_Value, childObj.Value);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C003_Type, childObj.ClassificationType);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C004_ToTranslate, childObj.ToTranslate);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C005_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C006_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C007_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C008_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C009_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C010_Def_06, childObj.Def06);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C011_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T040_CLASSIFICATION_C012_ID_ParentObjType, (int)parentType);
            id = myIDB.InsertIntoTable(MDTable.T045_Classification, fieldColumn);

            return id;
        }

        /// <summary>
        /// Stores a MeasurementStep with its result, accessory, function, number, duration and
        /// types under its parent, and returns the id from T046_MeasurementStep.
        /// </summary>
        protected int InsertObjektMeasurementStep(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // The cast fails with InvalidCastException for objects that are not MeasurementStep.
            MeasurementStep childObj = (MeasurementStep)childObjekt;
            fieldColumn.Add(MDColumn.T001_Kunde_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T001_Kunde_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich, childObj.Erfolgreich);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer, childObj.Zubehoer);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C003_Funktion, childObj.Funktion);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C004_Nr, childObj.Nr);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C005_Dauer, childObj.Dauer);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C006_StepType, childObj.StepType);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C007_MeasurementType, childObj.MeasurementType);
            // The step's Text is written once more here, into the C008_Txt column, while Bemerkung
            // goes into the C009_Comment column on the next line.
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C008_Txt, childObj.Text);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C009_Comment, childObj.Bemerkung);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C010_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C011_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C012_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C013_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C014_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C015_Def_06, childObj.Def06);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType, (int)parentType);

            id = myIDB.InsertIntoTable(MDTable.T046_MeasurementStep, fieldColumn);

            return id;
        }

        /// <summary>
        /// Stores a SightCheck as a question/answer pair with its six Def slots under its parent.
        /// </summary>
        protected int InsertObjektSightCheck(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // The cast throws InvalidCastException if the object is not a SightCheck.
            SightCheck childObj = (SightCheck)childObjekt;
            fieldColumn.Add(MDColumn.T001_Kunde_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T001_Kunde_C002_Text, childObj.Text);

            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C001_Question, childObj.Question);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C002_Answer, childObj.Answer);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C003_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C004_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C005_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C006_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C007_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C008_Def_06, childObj.Def06);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C009_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T042_SIGHTCHECK_C010_ID_ParentObjType, (int)parentType);

            // Returns the id that InsertIntoTable reports for T047_SightCheck.
            id = myIDB.InsertIntoTable(MDTable.T047_SightCheck, fieldColumn);
            return id;
        }

        /// <summary>
        /// Stores a SeqVarMess under its parent. It has the same field layout as InsertObjektSeqVar
        /// but writes to the T048 columns and the T053_SeqVarMess table.
        /// </summary>
        protected int InsertObjektSeqVarMess(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
        {
            Hashtable fieldColumn = new Hashtable();
            int id = 0;

            // The cast throws InvalidCastException for any object that is not a SeqVarMess.
            SeqVarMess childObj = (SeqVarMess)childObjekt;
            fieldColumn.Add(MDColumn.T001_Kunde_C001_IdentNummer, childObj.Identnummer);
            fieldColumn.Add(MDColumn.T001_Kunde_C002_Text, childObj.Text);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C001_Name, childObj.Name);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C002_Value, childObj.Value);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C003_Value_str, childObj.Value_str);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C004_Unit, childObj.Unit);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C005_Si, childObj.Si);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C006_Precision, childObj.Precision);
            // The kind value comes from SeqVarMessType, not from the SeqVarType property that
            // InsertObjektSeqVar uses.
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type, childObj.SeqVarMessType);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C008_Def_01, childObj.Def01);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C009_Def_02, childObj.Def02);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C010_Def_03, childObj.Def03);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C011_Def_04, childObj.Def04);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C012_Def_05, childObj.Def05);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C013_Def_06, childObj.Def06);

            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C014_ID_ParentObj, parentDatabaseID);
            fieldColumn.Add(MDColumn.T048_SEQVARMESS_C015_ID_ParentObjType, (int)parentType);
            // Returns the id from the insert into T053_SeqVarMess.
            id = myIDB.InsertIntoTable(MDTable.T053_SeqVarMess, fieldColumn);

            return id;
        }
    }
}
