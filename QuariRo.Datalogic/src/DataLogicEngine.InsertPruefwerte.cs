using System.Collections;

using QuariRo.Contracts.DataLogic;
using QuariRo.Dataobjects;
using QuariRo.Database;
using QuariRo.Utilities;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;
using MDTable = QuariRo.Utilities.Statics.MDTable;

namespace QuariRo.Datalogic
{
	public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
	{

		#region Protected members

		/// <summary>
		/// Insert one instance of the Limit class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new limit</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektLimit(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Hashtable.Add throws ArgumentException on a duplicate key. Each column key may be
			// added only once per row, so a new column needs a new key, not a second Add.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// The cast throws InvalidCastException when the caller passes an object of another
			// type. The caller must pick this method to match the child's actual class.
			Limit l = (Limit)childObjekt;

			// Copy all values from Objekt-class
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, l.Identnummer);			//string		Id-Nummer      
			info.Add(MDColumn.T001_Kunde_C002_Text, l.Text);					//string		Text  

			// Copy all values from Limit
			info.Add(MDColumn.T043_LIMIT_C001_Condition, l.Condition);	//ParamConditions   LIMIT_C001_Condition
			info.Add(MDColumn.T043_LIMIT_C002_LimitValue, l.LimitValue);		//double            LIMIT_C002_LimitValue
			info.Add(MDColumn.T043_LIMIT_C003_Range, l.Range);			//double            LIMIT_C003_Range
			info.Add(MDColumn.T043_LIMIT_C004_Type, l.LimitType);			//Limit.LIMIT_TYPES LIMIT_C004_Type
			info.Add(MDColumn.T043_LIMIT_C005_Si, l.Si);				//int               LIMIT_C005_Si
			info.Add(MDColumn.T043_LIMIT_C006_Precision, l.Precision);		//int               LIMIT_C006_Precision

			info.Add(MDColumn.T043_LIMIT_C007_Def_01, l.Def01);			//string            LIMIT_C007_Def_01;
			info.Add(MDColumn.T043_LIMIT_C008_Def_02, l.Def02);			//string            LIMIT_C008_Def_02;
			info.Add(MDColumn.T043_LIMIT_C009_Def_03, l.Def03);			//string            LIMIT_C009_Def_03;
			info.Add(MDColumn.T043_LIMIT_C010_Def_04, l.Def04);			//string            LIMIT_C010_Def_04;
			info.Add(MDColumn.T043_LIMIT_C011_Def_05, l.Def05);			//string            LIMIT_C011_Def_05;
			info.Add(MDColumn.T043_LIMIT_C012_Def_06, l.Def06);			//string            LIMIT_C012_Def_06;

			// The parent ID and parent type together link this row to its owner. The ID alone is
			// not unique across tables, because any object type may be a parent.
			info.Add(MDColumn.T043_LIMIT_C013_ID_ParentObj, parentDatabaseID);		//int    LIMIT_C013_ID_ParentObj;
			// The enum is stored as its integer value. Renumbering ObjektTypes would break the
			// link for rows already in the database.
			info.Add(MDColumn.T043_LIMIT_C014_ID_ParentObjType, (int)parentType);	//int    LIMIT_C014_ID_ParentObjType;

			// The result of InsertIntoTable is passed back unchanged. Per the contract above, 0
			// means the row was not written, and callers must check it before using the ID as a
			// parent for further children.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T048_Limit, info);
			return iDB_ID;
		}

		/// <summary>
		/// Insert one instance of the SecutestS5Param class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new parameter</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektSecutestS5Param(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Each call builds a new column map, so no values carry over from one insert to the
			// next.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// The cast throws InvalidCastException if the child is not a SecutestS5Param.
			SecutestS5Param p = (SecutestS5Param)childObjekt;

			// Copy all values from Objekt-class
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, p.Identnummer);			//string		Id-Nummer      
			info.Add(MDColumn.T001_Kunde_C002_Text, p.Text);					//string		Text  

			// Copy all values from SecutestS5Param
			info.Add(MDColumn.T044_PARAM_C001_ParamType, p.ParamType);			//Params		PARAM_C001_ParamType
			info.Add(MDColumn.T044_PARAM_C002_Value, p.Value);				//double		PARAM_C002_Value
			info.Add(MDColumn.T044_PARAM_C003_Value_str, p.Value_str);			//string		PARAM_C003_Value_str
			info.Add(MDColumn.T044_PARAM_C004_Unit, p.Unit);				//Params_Unit	PARAM_C004_Unit
			info.Add(MDColumn.T044_PARAM_C005_Index, p.Index);				//int			PARAM_C005_Index
			info.Add(MDColumn.T044_PARAM_C006_Si, p.Si);					//int 			PARAM_C006_Si
			info.Add(MDColumn.T044_PARAM_C007_Precision, p.Precision);			//int			PARAM_C007_Precision

			info.Add(MDColumn.T044_PARAM_C008_Def_01, p.Def01);				//string		PARAM_C008_Def_01;
			info.Add(MDColumn.T044_PARAM_C009_Def_02, p.Def02);				//string		PARAM_C009_Def_02;
			info.Add(MDColumn.T044_PARAM_C010_Def_03, p.Def03);				//string		PARAM_C010_Def_03;
			info.Add(MDColumn.T044_PARAM_C011_Def_04, p.Def04);				//string		PARAM_C011_Def_04;
			info.Add(MDColumn.T044_PARAM_C012_Def_05, p.Def05);				//string		PARAM_C012_Def_05;
			info.Add(MDColumn.T044_PARAM_C013_Def_06, p.Def06);				//string		PARAM_C013_Def_06;

			// This pair links the parameter to its parent record. The type is needed because the
			// parent ID is only unique within the parent's own table.
			info.Add(MDColumn.T044_PARAM_C014_ID_ParentObj, parentDatabaseID);		//int	PARAM_C014_ID_ParentObj;
			info.Add(MDColumn.T044_PARAM_C015_ID_ParentObjType, (int)parentType);	//int	PARAM_C015_ID_ParentObjType;

			// A return value of 0 signals a failed insert and is not a valid parent ID for
			// children of this parameter.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T049_Param, info);
			return iDB_ID;
		}

		/// <summary>
		/// Insert one instance of the Tuple class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new tuple</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektTuple(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Each call builds a new column map, so no values carry over from one insert to the
			// next.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// Tuple here is the application's own data class. The cast fails with
			// InvalidCastException for any other child type.
			Tuple t = (Tuple)childObjekt;

			// Copy all values from Objekt-class
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, t.Identnummer);			//string		Id-Nummer      
			info.Add(MDColumn.T001_Kunde_C002_Text, t.Text);						//string		Text  

			// Copy all values from Tuple
			info.Add(MDColumn.T045_TUPLE_C001_Duration, t.Duration);		//int	TUPLE_C001_Duration
			info.Add(MDColumn.T045_TUPLE_C002_Main, t.Main);			//int	TUPLE_C002_Main

			info.Add(MDColumn.T045_TUPLE_C003_Def_01, t.Def01);			//string	TUPLE_C003_Def_01;
			info.Add(MDColumn.T045_TUPLE_C004_Def_02, t.Def02);			//string	TUPLE_C004_Def_02;
			info.Add(MDColumn.T045_TUPLE_C005_Def_03, t.Def03);			//string	TUPLE_C005_Def_03;
			info.Add(MDColumn.T045_TUPLE_C006_Def_04, t.Def04);			//string	TUPLE_C006_Def_04;
			info.Add(MDColumn.T045_TUPLE_C007_Def_05, t.Def05);			//string	TUPLE_C007_Def_05;
			info.Add(MDColumn.T045_TUPLE_C008_Def_06, t.Def06);			//string	TUPLE_C008_Def_06;

			// This pair links the tuple to its parent record, so both values must come from the
			// same parent object.
			info.Add(MDColumn.T045_TUPLE_C009_ID_ParentObj, parentDatabaseID);		//int    TUPLE_C009_ID_ParentObj;			
			info.Add(MDColumn.T045_TUPLE_C010_ID_ParentObjType, (int)parentType);	//int    TUPLE_C010_ID_ParentObjType;

			// The new row's ID is returned as the parent ID for any values nested under this
			// tuple. A value of 0 means nothing was written.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T050_Tuple, info);
			return iDB_ID;
		}

		/// <summary>
		/// Insert one instance of the MValue class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new measured value</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektMValue(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Each call builds a new column map, so no values carry over from one insert to the
			// next.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// The cast throws InvalidCastException if the child is not an MValue.
			MValue m = (MValue)childObjekt;

			// Copy all values from Kunde-Objekt-class
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, m.Identnummer);			//string		Id-Nummer      
			info.Add(MDColumn.T001_Kunde_C002_Text, m.Text);						//string		Text  

			// Copy all values from MValue-Objekt-class
			info.Add(MDColumn.T046_MVALUE_C001_Name, m.Name);							//MValues		MVALUE_C001_Name
			info.Add(MDColumn.T046_MVALUE_C002_Value, m.Value);							//double		MVALUE_C002_Value
			info.Add(MDColumn.T046_MVALUE_C003_Unit, m.Unit);							//String		MVALUE_C003_Unit
			// The boolean flags are passed as bool and left to the database layer to convert for
			// the column type.
			info.Add(MDColumn.T046_MVALUE_C004_Erfolgreich, m.Erfolgreich);				//bool			MVALUE_C004_Erfolgreich
			info.Add(MDColumn.T046_MVALUE_C005_Bmu, m.BmuApplicable);					//bool			MVALUE_C005_Bmu
			info.Add(MDColumn.T046_MVALUE_C006_Uref, m.UrefApplicable);					//bool			MVALUE_C006_Uref
			info.Add(MDColumn.T046_MVALUE_C007_Main, m.Main);							//int			MVALUE_C007_Main
			info.Add(MDColumn.T046_MVALUE_C008_Si, m.Si);								//int			MVALUE_C008_Si
			info.Add(MDColumn.T046_MVALUE_C009_Precision, m.Precision);					//int			MVALUE_C009_Precision
			info.Add(MDColumn.T046_MVALUE_C010_Rsign, m.Rsign);							//int			MVALUE_C010_Rsign

			info.Add(MDColumn.T046_MVALUE_C011_Def_01, m.Def01);						//string		MVALUE_C011_Def_01;
			info.Add(MDColumn.T046_MVALUE_C012_Def_02, m.Def02);						//string		MVALUE_C012_Def_02;
			info.Add(MDColumn.T046_MVALUE_C013_Def_03, m.Def03);						//string		MVALUE_C013_Def_03;
			info.Add(MDColumn.T046_MVALUE_C014_Def_04, m.Def04);						//string		MVALUE_C014_Def_04;
			info.Add(MDColumn.T046_MVALUE_C015_Def_05, m.Def05);						//string		MVALUE_C015_Def_05;
			info.Add(MDColumn.T046_MVALUE_C016_Def_06, m.Def06);						//string		MVALUE_C016_Def_06;

			// This pair links the measured value to its parent, typically a tuple or group. The
			// type value tells which table the ID refers to.
			info.Add(MDColumn.T046_MVALUE_C017_ID_ParentObj, parentDatabaseID);			//int			MVALUE_C017_ID_ParentObj;			
			info.Add(MDColumn.T046_MVALUE_C018_ID_ParentObjType, (int)parentType);		//int			MVALUE_C018_ID_ParentObjType;

			// A return value of 0 means the measured value was not stored.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T051_MValue, info);
			return iDB_ID;
		}

		/// <summary>
		/// Insert one instance of the Gruppe class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new group</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektGruppe(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Each call builds a new column map, so no values carry over from one insert to the
			// next.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// The cast throws InvalidCastException if the child is not a Gruppe.
			Gruppe g = (Gruppe)childObjekt;

			// Copy all values from Kunde-Objekt-class
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, g.Identnummer);			//string		Id-Nummer      
			info.Add(MDColumn.T001_Kunde_C002_Text, g.Text);						//string		Text  

			// Copy all values from Gruppe-Objekt-class
			info.Add(MDColumn.T047_GRUPPE_C001_Def_01, g.Def01);						//string		GRUPPE_C001_Def_01;
			info.Add(MDColumn.T047_GRUPPE_C002_Def_02, g.Def02);						//string		GRUPPE_C002_Def_02;
			info.Add(MDColumn.T047_GRUPPE_C003_Def_03, g.Def03);						//string		GRUPPE_C003_Def_03;
			info.Add(MDColumn.T047_GRUPPE_C004_Def_04, g.Def04);						//string		GRUPPE_C004_Def_04;
			info.Add(MDColumn.T047_GRUPPE_C005_Def_05, g.Def05);						//string		GRUPPE_C005_Def_05;
			info.Add(MDColumn.T047_GRUPPE_C006_Def_06, g.Def06);						//string		GRUPPE_C006_Def_06;

			// This pair links the group to its parent record. Children of the group then use the
			// ID returned below as their parent ID.
			info.Add(MDColumn.T047_GRUPPE_C007_ID_ParentObj, parentDatabaseID);			//int			GRUPPE_C007_ID_ParentObj;			
			info.Add(MDColumn.T047_GRUPPE_C008_ID_ParentObjType, (int)parentType);	//int			GRUPPE_C008_ID_ParentObjType;

			// A return value of 0 means the group was not stored, and no child may be linked to
			// it.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T052_Gruppe, info);
			return iDB_ID;
		}

		/// <summary>
		/// Insert one instance of the SecutestS5Measurement class into the database.
		/// </summary>
		/// <param name="childObjekt">
		/// The child object, which will be inserted to the database.
		/// </param>
		/// <param name="parentDatabaseID">
		/// The database id of the parent object.
		/// </param>
		/// <param name="parentType">
		/// The type of the parent object.
		/// </param>
		/// <returns>
		/// <para>returnValue: -  &quot;&gt;0&quot;  -&gt;  database id of the new measurement</para>
		/// <para>returnValue: -  &quot;0&quot;  -&gt;  insert not successful</para>
		/// </returns>
		protected int InsertObjektSecutestS5Measurement(Objekt childObjekt, int parentDatabaseID, ObjektTypes parentType)
		{
			// Each call builds a new column map, so no values carry over from one insert to the
			// next.
			Hashtable info = new Hashtable();
			int iDB_ID = 0;

			// The cast throws InvalidCastException if the child is not a SecutestS5Measurement.
			SecutestS5Measurement m = (SecutestS5Measurement)childObjekt;

			// Copy all values from Objekt-class....
			info.Add(MDColumn.T001_Kunde_C001_IdentNummer, m.Identnummer);			//string		Id-Nummer      
			// The Text column of this row is filled from SequenceName, not from Text. The same
			// sequence name is also written to column C003 below, so the base Text of this object
			// is not stored here.
			info.Add(MDColumn.T001_Kunde_C002_Text, m.SequenceName);				//string		Text  

			// Copy all values from SecutestS5Measurement
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2, m.Erfolgreich2);			//bool		SECUTEST_MEASUREMENT_C001_Erfolgreich2
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C002_MeasurementType, m.MeasurementType);	//int		SECUTEST_MEASUREMENT_C002_MeasurementType
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName, m.SequenceName);			//string	SECUTEST_MEASUREMENT_C003_SequenceName
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C004_UlpeRef, m.UlpeRef);					//double	SECUTEST_MEASUREMENT_C004_UlpeRef
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C005_SequenceMode, m.SequenceMode);			//int		SECUTEST_MEASUREMENT_C005_SequenceMode
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C006_Authorisation, m.Authorisation);		//int		SECUTEST_MEASUREMENT_C006_Authorisation
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C007_Bmu, m.Bmu);							//int		SECUTEST_MEASUREMENT_C007_Bmu
			// Tester and time are copied as given by the measurement, with no formatting or
			// parsing here.
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C008_Tester, m.Pruefer);						//string	SECUTEST_MEASUREMENT_C008_Tester
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C009_Time, m.Datum);						//string	SECUTEST_MEASUREMENT_C009_Time

			//this parameter - ID_Messgerät - is only used, if the SecutestS5-Measurements will store directly in the action-database
			//( --> no exporting into a msk-file, then this measurement will import into a msk-file later! )
			//Copy this MessgeräteID only, if this measurement was measured with another testdevice than the testdevice for this action
			//(this measurement can come from every other testdevice (different type and/or other testdevice-ID)

			//typeOfChildNode == "<Messungsgeraet_Liste><Messungsgeraet TestdeviceIdentID="..." Typ="...">   --> other testdevice for this Action
			if (myImportTestDeviceList == null)
			{
				//this measurement comes maybe from another testdevice, but there is no Testdevice-list in this action:
				//--> this situation happend in imports of S5-Workfiles, which there is no MeasurementDevice in the action, but in the one function Workfile
				//    --> so use the testdevice of the function work file
				info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, m.TestdeviceIdentID);
			}
			//typeOfChildNode == "<Testergebnis ID_Messgeraet="... >"   --> result from a special testdevice
			else if (m.TestdeviceIdentID != 0)
			{
				//this measurement was measured with another testdevice than the testdevice for this action
				//so use this special testdevice and save saving this one in the action database.

				//get testdevice-data from the myImportTestDeviceList
				TestdeviceIdent ident = GetTestdeviceListItem(m.TestdeviceIdentID);
				// A null result means the device ID on the measurement has no entry in the import
				// device list. In that case the measurement is stored without a newly inserted
				// device row; otherwise the row created by InsertMessgerät is linked.
				if (ident != null)
				{
					//save this new device in the 'Action-database'
					int deviceDBid = InsertMessgerät(ident);

					// The ID returned by InsertMessgerät is stored here unchanged. A measurement
					// that names a device from the import list therefore points at the device row
					// created for it during this import, not at the ID it carried in the source.
					info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, deviceDBid);
				}
				else
				{
					//Insert DB_ID of the current device (this 'device' hold the global application info)
					info.Add(MDColumn.T014_Messung_C011_ID_Messgerät, 0);
				}
			}
			else
			{
				//this measurement comes maybe from another testdevice, but ther is anyone:
				//--> this situation happend in imports of S5-Workfiles, which there is allways no MeasurementDevice, only one function Workfile
				//--> so use the testdevice of the function work file
				if (myImportTestDeviceList.Count == 0)
					info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, MessGeräteID);
				else
					info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät, 0);
			}

			// The free definition fields are written after the device column was decided. Every
			// branch above adds the device entry at most once, so no key is added twice.
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C011_Def_01, m.Def01);		//string		SECUTEST_MEASUREMENT_C011_Def_01;
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C012_Def_02, m.Def02);		//string		SECUTEST_MEASUREMENT_C012_Def_02;
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C013_Def_03, m.Def03);		//string		SECUTEST_MEASUREMENT_C013_Def_03;
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C014_Def_04, m.Def04);		//string		SECUTEST_MEASUREMENT_C014_Def_04;
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C015_Def_05, m.Def05);		//string		SECUTEST_MEASUREMENT_C015_Def_05;
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C016_Def_06, m.Def06);		//string		SECUTEST_MEASUREMENT_C016_Def_06;

			// This pair links the measurement to its parent record. The device chosen above is a
			// separate link, so a measurement can belong to one record while naming a different
			// device.
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C017_ID_ParentObj, parentDatabaseID);			//int		SECUTEST_MEASUREMENT_C017_ID_ParentObj;			
			info.Add(MDColumn.T049_SECUTEST_MEASUREMENT_C018_ID_ParentObjType, (int)parentType);	//int		SECUTEST_MEASUREMENT_C018_ID_ParentObjType;

			// A return value of 0 means the measurement was not stored. Any device row inserted
			// above for it still remains in the database.
			iDB_ID = myIDB.InsertIntoTable(MDTable.T054_SecutestS5Measurement, info);
			return iDB_ID;
		}

		#endregion Protected members
	}
}
