using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;


using QuariRo.Datalogic;
using QuariRo.Database;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;

using QuariRo.Contracts.Enums;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Progress;

using Infralution.Localization;
using log4net;

namespace QuariRo.Datalogic
{
	public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
	{
		#region Now Modify functions


		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a SecutestS5Param
	 *  @param[in] obj The Object, SecutestS5Param.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifySecutestS5Param(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			// Every modify function follows the same pattern. It casts obj to its concrete type,
			// fills a Hashtable keyed by MDColumn with the new values, and passes the table to
			// UpdateObjekt together with the record ID and type. Hashtable.Add throws
			// ArgumentException on a duplicate key, so each column may appear only once per table.
			Hashtable myParms = new Hashtable();
			// The cast throws InvalidCastException if obj is not a SecutestS5Param. Callers must
			// match the object to this function.
			SecutestS5Param myNewSecutestS5Param = (SecutestS5Param)obj;

			myParms.Add(MDColumn.T001_Kunde_C002_Text, myNewSecutestS5Param.Text);
			myParms.Add(MDColumn.T044_PARAM_C001_ParamType, myNewSecutestS5Param.ParamType);
			myParms.Add(MDColumn.T044_PARAM_C002_Value, myNewSecutestS5Param.Value);
			myParms.Add(MDColumn.T044_PARAM_C003_Value_str, myNewSecutestS5Param.Value_str);
			myParms.Add(MDColumn.T044_PARAM_C004_Unit, myNewSecutestS5Param.Unit);
			myParms.Add(MDColumn.T044_PARAM_C005_Index, myNewSecutestS5Param.Index);
			myParms.Add(MDColumn.T044_PARAM_C006_Si, myNewSecutestS5Param.Si);
			myParms.Add(MDColumn.T044_PARAM_C007_Precision, myNewSecutestS5Param.Precision);
            myParms.Add(MDColumn.T044_PARAM_C008_Def_01, myNewSecutestS5Param.Def01);
            myParms.Add(MDColumn.T044_PARAM_C009_Def_02, myNewSecutestS5Param.Def02);
            myParms.Add(MDColumn.T044_PARAM_C010_Def_03, myNewSecutestS5Param.Def03);
            myParms.Add(MDColumn.T044_PARAM_C011_Def_04, myNewSecutestS5Param.Def04);
            myParms.Add(MDColumn.T044_PARAM_C012_Def_05, myNewSecutestS5Param.Def05);
            myParms.Add(MDColumn.T044_PARAM_C013_Def_06, myNewSecutestS5Param.Def06);
            // The result of UpdateObjekt is returned unchanged. This function adds no check of its
            // own.
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}

		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a SeqVarMess
	 *  @param[in] obj The Object, SeqVarMess.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifySeqVarMess(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();
			// The cast throws InvalidCastException if obj is not a SeqVarMess.
			SeqVarMess myNewSeqVarMess = (SeqVarMess)obj;

			myParms.Add(MDColumn.T048_SEQVARMESS_C001_Name, myNewSeqVarMess.Name);
			myParms.Add(MDColumn.T048_SEQVARMESS_C002_Value, myNewSeqVarMess.Value);
			myParms.Add(MDColumn.T048_SEQVARMESS_C003_Value_str, myNewSeqVarMess.Value_str);
			myParms.Add(MDColumn.T048_SEQVARMESS_C004_Unit, myNewSeqVarMess.Unit);
			myParms.Add(MDColumn.T048_SEQVARMESS_C005_Si, myNewSeqVarMess.Si);
			myParms.Add(MDColumn.T048_SEQVARMESS_C006_Precision, myNewSeqVarMess.Precision);
			myParms.Add(MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type, myNewSeqVarMess.SeqVarMessType);
            myParms.Add(MDColumn.T048_SEQVARMESS_C008_Def_01, myNewSeqVarMess.Def01);
            myParms.Add(MDColumn.T048_SEQVARMESS_C009_Def_02, myNewSeqVarMess.Def02);
            myParms.Add(MDColumn.T048_SEQVARMESS_C010_Def_03, myNewSeqVarMess.Def03);
            myParms.Add(MDColumn.T048_SEQVARMESS_C011_Def_04, myNewSeqVarMess.Def04);
            myParms.Add(MDColumn.T048_SEQVARMESS_C012_Def_05, myNewSeqVarMess.Def05);
            myParms.Add(MDColumn.T048_SEQVARMESS_C013_Def_06, myNewSeqVarMess.Def06);
            // The result of UpdateObjekt is returned unchanged. The progress argument is forwarded
            // as given and may be null.
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}



		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a SightCheck.
	 *  @param[in] obj The database object, SightCheck.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifySightCheck(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();
			// The cast throws InvalidCastException if obj is not a SightCheck.
			SightCheck myNewSightCheck = (SightCheck)obj;

			myParms.Add(MDColumn.T042_SIGHTCHECK_C001_Question, myNewSightCheck.Question);
			myParms.Add(MDColumn.T042_SIGHTCHECK_C002_Answer, myNewSightCheck.Answer);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C003_Def_01, myNewSightCheck.Def01);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C004_Def_02, myNewSightCheck.Def02);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C005_Def_03, myNewSightCheck.Def03);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C006_Def_04, myNewSightCheck.Def04);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C007_Def_05, myNewSightCheck.Def05);
            myParms.Add(MDColumn.T042_SIGHTCHECK_C008_Def_06, myNewSightCheck.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}


		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a Tuple.
	 *  @param[in] obj The database object, Tuple.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifyTuple(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();
			// The type name is fully qualified so that it refers to QuariRo.Dataobjects.Tuple and
			// not to System.Tuple, since both namespaces are imported. The cast throws
			// InvalidCastException if obj is of another type.
			QuariRo.Dataobjects.Tuple myNewTuple = (QuariRo.Dataobjects.Tuple)obj;

			myParms.Add(MDColumn.T045_TUPLE_C001_Duration, myNewTuple.Duration);
			myParms.Add(MDColumn.T045_TUPLE_C002_Main, myNewTuple.Main);
            myParms.Add(MDColumn.T045_TUPLE_C003_Def_01, myNewTuple.Def01);
            myParms.Add(MDColumn.T045_TUPLE_C004_Def_02, myNewTuple.Def02);
            myParms.Add(MDColumn.T045_TUPLE_C005_Def_03, myNewTuple.Def03);
            myParms.Add(MDColumn.T045_TUPLE_C006_Def_04, myNewTuple.Def04);
            myParms.Add(MDColumn.T045_TUPLE_C007_Def_05, myNewTuple.Def05);
            myParms.Add(MDColumn.T045_TUPLE_C008_Def_06, myNewTuple.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}



		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a mvalue.
	 *  @param[in] obj The database object, MValue.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifyMValue(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();
			// The cast throws InvalidCastException if obj is not an MValue.
			MValue myNewMValue = (MValue)obj;

			myParms.Add(MDColumn.T046_MVALUE_C001_Name, myNewMValue.Name);
			myParms.Add(MDColumn.T046_MVALUE_C002_Value, myNewMValue.Value);
			myParms.Add(MDColumn.T046_MVALUE_C003_Unit, myNewMValue.Unit);
			myParms.Add(MDColumn.T046_MVALUE_C004_Erfolgreich, myNewMValue.Erfolgreich);
			// The property names differ from the column names here: BmuApplicable goes to the Bmu
			// column and UrefApplicable goes to the Uref column.
			myParms.Add(MDColumn.T046_MVALUE_C005_Bmu, myNewMValue.BmuApplicable);
			myParms.Add(MDColumn.T046_MVALUE_C006_Uref, myNewMValue.UrefApplicable);
			myParms.Add(MDColumn.T046_MVALUE_C007_Main, myNewMValue.Main);
			myParms.Add(MDColumn.T046_MVALUE_C008_Si, myNewMValue.Si);
			myParms.Add(MDColumn.T046_MVALUE_C009_Precision, myNewMValue.Precision);
			myParms.Add(MDColumn.T046_MVALUE_C010_Rsign, myNewMValue.Rsign);
            myParms.Add(MDColumn.T046_MVALUE_C011_Def_01, myNewMValue.Def01);
            myParms.Add(MDColumn.T046_MVALUE_C012_Def_02, myNewMValue.Def02);
            myParms.Add(MDColumn.T046_MVALUE_C013_Def_03, myNewMValue.Def03);
            myParms.Add(MDColumn.T046_MVALUE_C014_Def_04, myNewMValue.Def04);
            myParms.Add(MDColumn.T046_MVALUE_C015_Def_05, myNewMValue.Def05);
            myParms.Add(MDColumn.T046_MVALUE_C016_Def_06, myNewMValue.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}


		/*------------------------------------------------------------------*/
		/**--VERSION_HISTORY_START----------------------------------------------
	*	-V.14.0.0-03-09-2018--File release
	-VERSION_HISTORY_END------------------------------------------------**/
		/**
	 * @brief	Function to modify a SecutestS5Measurement.
	 *  @param[in] obj The database object, SecutestS5Measurement.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifySecutestS5Measurement(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable parms = new Hashtable();
			// The cast throws InvalidCastException if obj is not a SecutestS5Measurement.
			SecutestS5Measurement secutestS5Measurement = (SecutestS5Measurement)obj;

			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2, secutestS5Measurement.Erfolgreich2);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C002_MeasurementType, secutestS5Measurement.MeasurementType);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName, secutestS5Measurement.SequenceName);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C004_UlpeRef, secutestS5Measurement.UlpeRef);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C005_SequenceMode, secutestS5Measurement.SequenceMode);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C006_Authorisation, secutestS5Measurement.Authorisation);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C007_Bmu, secutestS5Measurement.Bmu);
			// Pruefer is stored in the Tester column, Datum in the Time column, and
			// TestdeviceIdentID in the ID_Messgerät column.
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C008_Tester, secutestS5Measurement.Pruefer);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C009_Time, secutestS5Measurement.Datum);
			parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, secutestS5Measurement.TestdeviceIdentID);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C011_Def_01, secutestS5Measurement.Def01);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C012_Def_02, secutestS5Measurement.Def02);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C013_Def_03, secutestS5Measurement.Def03);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C014_Def_04, secutestS5Measurement.Def04);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C015_Def_05, secutestS5Measurement.Def05);
            parms.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C016_Def_06, secutestS5Measurement.Def06);
            return UpdateObjekt(mySelectedDatabaseID, parms, mySelectedType, progress);
		}



		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a Ebene.
	 *  @param[in] obj The database object, Ebene.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifyEbene(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();
			// The cast throws InvalidCastException if obj is not an Ebene.
			Ebene myNewEbene = (Ebene)obj;

			myParms.Add(MDColumn.T004_Ebene_C001_IdentNummer, myNewEbene.Identnummer);
			myParms.Add(MDColumn.T004_Ebene_C002_Text, myNewEbene.Text);
			myParms.Add(MDColumn.T004_Ebene_C003_Bemerkung, myNewEbene.Bemerkung);
			myParms.Add(MDColumn.T004_Ebene_C004_Area, myNewEbene.Area);
			myParms.Add(MDColumn.T004_Ebene_C005_Address, myNewEbene.Address);
			myParms.Add(MDColumn.T004_Ebene_C006_City, myNewEbene.City);
			myParms.Add(MDColumn.T004_Ebene_C007_Zip, myNewEbene.Zip);
			// The Country property is written to the column named C008_County.
			myParms.Add(MDColumn.T004_Ebene_C008_County, myNewEbene.Country);
            myParms.Add(MDColumn.T004_Ebene_C009_Def_01, myNewEbene.Def01);
            myParms.Add(MDColumn.T004_Ebene_C010_Def_02, myNewEbene.Def02);
            myParms.Add(MDColumn.T004_Ebene_C011_Def_03, myNewEbene.Def03);
            myParms.Add(MDColumn.T004_Ebene_C012_Def_04, myNewEbene.Def04);
            myParms.Add(MDColumn.T004_Ebene_C013_Def_05, myNewEbene.Def05);
            myParms.Add(MDColumn.T004_Ebene_C014_Def_06, myNewEbene.Def06);
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}


		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a Betriebsmittel.
	 *  @param[in] obj The database object, Betriebsmittel.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool		 
	 **/
		private bool ModifyBetriebsmittel(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			Hashtable myParms = new Hashtable();

			// Only these five column/value pairs are handed to UpdateObjekt for a Betriebsmittel.
			// No Def_01 to Def_06 pairs are added here, unlike the other modify functions in this
			// region.
			myParms.Add(MDColumn.T009_Betriebsmittel_C004_Typ, ((Betriebsmittel)obj).Art);
			myParms.Add(MDColumn.T009_Betriebsmittel_C005_Leitungsart, ((Betriebsmittel)obj).Leitungsart);
			myParms.Add(MDColumn.T009_Betriebsmittel_C006_Querschnitt, ((Betriebsmittel)obj).Leiterquerschnitt);
			myParms.Add(MDColumn.T009_Betriebsmittel_C007_Aderanzahl, ((Betriebsmittel)obj).Aderanzahl);
			myParms.Add(MDColumn.T009_Betriebsmittel_C008_Standort, ((Betriebsmittel)obj).Standort);
			return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}

		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a Gerät.
	 *  @param[in] obj The database object, Gerät.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool		 
	 **/
		private bool ModifyGerät(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			// The table is started before any cast, but the first Add below casts obj. A wrong
			// type therefore throws before any entry exists.
			Hashtable myParms = new Hashtable();

			// Every column above Def is read through a cast to Gerät. A wrong object type throws
			// at this first line.
			myParms.Add(MDColumn.T012_Gerät_C003_Hersteller, ((Gerät)obj).Hersteller);
			myParms.Add(MDColumn.T012_Gerät_C004_TypModell, ((Gerät)obj).ModellTyp);
			myParms.Add(MDColumn.T012_Gerät_C005_Seriennummer, ((Gerät)obj).Seriennummer);
			myParms.Add(MDColumn.T012_Gerät_C006_Baujahr, ((Gerät)obj).Baujahr);
			myParms.Add(MDColumn.T012_Gerät_C007_Schutzklasse, ((Gerät)obj).Schutzklasse);
			myParms.Add(MDColumn.T012_Gerät_C008_UN, ((Gerät)obj).UN);
			myParms.Add(MDColumn.T012_Gerät_C009_IN, ((Gerät)obj).IN);
			myParms.Add(MDColumn.T012_Gerät_C010_WN, ((Gerät)obj).WN);
			myParms.Add(MDColumn.T012_Gerät_C011_Leistungsfaktor, ((Gerät)obj).Leistungsfaktor);
			myParms.Add(MDColumn.T012_Gerät_C012_TypeBerührbareTeile, ((Gerät)obj).BerührbareTeilTyp);
			myParms.Add(MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, ((Gerät)obj).AnwendungsTeil);
			myParms.Add(MDColumn.T012_Gerät_C014_FTZ_Nummer, ((Gerät)obj).FTZNummer);
			myParms.Add(MDColumn.T012_Gerät_C015_Netzanschluss, ((Gerät)obj).NetzanschlussTyp);
			myParms.Add(MDColumn.T012_Gerät_C016_Zubehör, ((Gerät)obj).Zubehör);
			myParms.Add(MDColumn.T012_Gerät_C017_Kennzeichen, ((Gerät)obj).Kennzeichen);
			myParms.Add(MDColumn.T012_Gerät_C018_Kostenstelle, ((Gerät)obj).Kostenstelle);
			myParms.Add(MDColumn.T012_Gerät_C019_Bemerkung, ((Gerät)obj).Bemerkung);
            // The Def values are read from obj itself rather than through the Gerät cast, because
            // Def01 to Def06 are reachable on the Objekt parameter type.
            myParms.Add(MDColumn.T012_Gerät_C020_Def_01, obj.Def01);
            myParms.Add(MDColumn.T012_Gerät_C021_Def_02, obj.Def02);
            myParms.Add(MDColumn.T012_Gerät_C022_Def_03, obj.Def03);
            myParms.Add(MDColumn.T012_Gerät_C023_Def_04, obj.Def04);
            myParms.Add(MDColumn.T012_Gerät_C024_Def_05, obj.Def05);
            myParms.Add(MDColumn.T012_Gerät_C025_Def_06, obj.Def06);
            // The result of UpdateObjekt is returned unchanged.
            return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
		}


		/*------------------------------------------------------------------*/
		/**
	 * @brief	Function to modify a ReportDevice.
	 *  @param[in] obj The database object, ReportDevice.
	 *  @param[in] mySelectedDatabaseID Main Database ID.
	 *  @param[in]	mySelectedType Main Database Type.
	 *  @param[in] progress For the downloading process.
	 *  @return bool.		 
	 **/
		private bool ModifyReportDevice(Objekt obj, int mySelectedDatabaseID, ObjektTypes mySelectedType, IProgress<IProgressInfo> progress = null)
		{
			// Any exception from the cast, the conversion or the update is logged and then
			// rethrown with "throw;", which keeps the original stack trace, so callers still see
			// the failure and must handle it themselves.
			try
			{
				Hashtable myParms = new Hashtable();
				// The cast throws InvalidCastException if obj is not a ReportDevice. The table is
				// built only after the cast succeeds.
				ReportDevice myNewReportDevice = (ReportDevice)obj;

				// Pairs are added in a different column order than their numbering. Order does not
				// matter to a Hashtable, but each column must still be added only once.
				myParms.Add(MDColumn.T034_ReportDevice_C006_Tester, myNewReportDevice.Prüfer);
				myParms.Add(MDColumn.T034_ReportDevice_C005_Testdate, myNewReportDevice.Datum);
				// Convert.ToInt32 throws if ReportTypeID cannot be converted to an Int32, for
				// example on text that is not a number or a value out of range. That exception
				// reaches the catch below.
				myParms.Add(MDColumn.T034_ReportDevice_C004_TypeID, Convert.ToInt32(myNewReportDevice.ReportTypeID));
				myParms.Add(MDColumn.T034_ReportDevice_C003_Type, myNewReportDevice.ReportType);
				myParms.Add(MDColumn.T034_ReportDevice_C008_Erfolgreich, myNewReportDevice.Erfolgreich);
				myParms.Add(MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich, myNewReportDevice.NichtErfolgreich);
				return UpdateObjekt(mySelectedDatabaseID, myParms, mySelectedType, progress);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}
		}

		#endregion
	}
}
