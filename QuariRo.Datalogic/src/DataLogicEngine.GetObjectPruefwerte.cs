/*
 * Loads individual result objects by database ID: sequence variables, limits, parameters, tuples,
 * measured values, groups and measurements, each returned as an Objekt. Every ID getter follows
 * the same two-source pattern. When the dfr field is set, the object is taken from one of dfr's
 * collections, indexed by the ID, and no query runs. Otherwise a fresh instance is filled from the
 * first row that myIDB.GetDataByID returns for that type's table. The public GetObject queries by
 * identification number and then resolves each matching row's ID through the ID-based GetObject
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Database;
using QuariRo.Utilities;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;
using Tuple = QuariRo.Dataobjects.Tuple;

namespace QuariRo.Datalogic
{
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Returns a SeqVarMess for the ID. If dfr is set it comes from dfr.SeqVarMesss. Otherwise
        /// it is copied from the first row of the table lookup. When that lookup has no rows, the
        /// caller gets an unfilled SeqVarMess, not null.
        /// </summary>
        protected Objekt GetObjectSeqVarMess(int databaseID)
        {
            SeqVarMess sVM = null;
            // Every getter in this class part checks dfr on each call, so changing dfr between
            // calls changes where later results come from.
            if (dfr != null )
            {
                sVM = dfr.SeqVarMesss[databaseID];
            }
            else
            {
                sVM = new SeqVarMess();
                // Only row 0 is read. If the lookup returns several rows for the ID, the others
                // are ignored.
                DataTable Table = myIDB.GetDataByID(MDTable.T053_SeqVarMess, databaseID);
                if (Table.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws on a DBNull or non-numeric value, so the ID and
                    // parent columns must hold integers. The text columns go through ToString,
                    // which turns a DBNull into an empty string instead of failing.
                    sVM.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T048_SEQVARMESS_C000_SEQVARMESS]);
                    sVM.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    sVM.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    sVM.Name = Table.Rows[0][MDColumn.T048_SEQVARMESS_C001_Name].ToString();
                    sVM.Value = Table.Rows[0][MDColumn.T048_SEQVARMESS_C002_Value].ToString();
                    sVM.Value_str = Table.Rows[0][MDColumn.T048_SEQVARMESS_C003_Value_str].ToString();
                    sVM.Unit = Table.Rows[0][MDColumn.T048_SEQVARMESS_C004_Unit].ToString();
                    sVM.Si = Table.Rows[0][MDColumn.T048_SEQVARMESS_C005_Si].ToString();
                    sVM.Precision = Table.Rows[0][MDColumn.T048_SEQVARMESS_C006_Precision].ToString();
                    sVM.SeqVarMessType = Table.Rows[0][MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type].ToString();
                    sVM.Def01 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C008_Def_01].ToString();
                    sVM.Def02 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C009_Def_02].ToString();
                    sVM.Def03 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C010_Def_03].ToString();
                    sVM.Def04 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C011_Def_04].ToString();
                    sVM.Def05 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C012_Def_05].ToString();
                    sVM.Def06 = Table.Rows[0][MDColumn.T048_SEQVARMESS_C013_Def_06].ToString();
                    sVM.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T048_SEQVARMESS_C014_ID_ParentObj]);
                    // The stored integer is cast directly to ObjektTypes. C# accepts any int in
                    // this cast, so a number with no matching enum member still produces a value
                    // rather than an exception.
                    sVM.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T048_SEQVARMESS_C015_ID_ParentObjType]);
                }
            }
            return sVM;
        }

        /// <summary>
        /// Same two-source pattern for Limit. The object comes from dfr.Limits when dfr is set, or
        /// else from the first row of the limit table. If no row exists, the fresh Limit is left
        /// unfilled.
        /// </summary>
        protected Objekt GetObjectLimit(int databaseID)
        {
            Limit limit = null;
            if (dfr != null)
            {
                limit = dfr.Limits[databaseID];
            }
            else
            {
                limit = new Limit();
                DataTable Table = myIDB.GetDataByID(MDTable.T048_Limit, databaseID);
                if (Table.Rows.Count > 0)
                {
                    limit.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T043_LIMIT_C000_ID_LIMIT]);
                    limit.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    limit.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    // Condition, LimitValue and Range are kept as the stored text. No parsing or
                    // range check happens here, so callers must interpret and validate them.
                    limit.Condition = Table.Rows[0][MDColumn.T043_LIMIT_C001_Condition].ToString();
                    limit.LimitValue = Table.Rows[0][MDColumn.T043_LIMIT_C002_LimitValue].ToString();
                    limit.Range = Table.Rows[0][MDColumn.T043_LIMIT_C003_Range].ToString();
                    limit.LimitType = Table.Rows[0][MDColumn.T043_LIMIT_C004_Type].ToString();
                    limit.Si = Table.Rows[0][MDColumn.T043_LIMIT_C005_Si].ToString();
                    limit.Precision = Table.Rows[0][MDColumn.T043_LIMIT_C006_Precision].ToString();
                    limit.Def01 = Table.Rows[0][MDColumn.T043_LIMIT_C007_Def_01].ToString();
                    limit.Def02 = Table.Rows[0][MDColumn.T043_LIMIT_C008_Def_02].ToString();
                    limit.Def03 = Table.Rows[0][MDColumn.T043_LIMIT_C009_Def_03].ToString();
                    limit.Def04 = Table.Rows[0][MDColumn.T043_LIMIT_C010_Def_04].ToString();
                    limit.Def05 = Table.Rows[0][MDColumn.T043_LIMIT_C011_Def_05].ToString();
                    limit.Def06 = Table.Rows[0][MDColumn.T043_LIMIT_C012_Def_06].ToString();
                    limit.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T043_LIMIT_C013_ID_ParentObj]);
                    limit.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T043_LIMIT_C014_ID_ParentObjType]);
                }
            }
            return limit;
        }

        /// <summary>
        /// Same pattern for SecutestS5Param. The object comes from dfr.SecutestS5Params, or from
        /// the first row of the parameter table. A missing row yields an empty instance.
        /// </summary>
        protected Objekt GetObjectSecutestS5Param(int databaseID)
        {
            SecutestS5Param secutestS5Param  = null;
            if (dfr != null)
            {
                secutestS5Param = dfr.SecutestS5Params[databaseID];
            }
            else
            {
                secutestS5Param = new SecutestS5Param();
                DataTable Table = myIDB.GetDataByID(MDTable.T049_Param, databaseID);
                if (Table.Rows.Count > 0)
                {
                    secutestS5Param.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T044_PARAM_C000_ID_PARAM]);
                    secutestS5Param.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    secutestS5Param.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    secutestS5Param.ParamType = Table.Rows[0][MDColumn.T044_PARAM_C001_ParamType].ToString();
                    secutestS5Param.Value = Table.Rows[0][MDColumn.T044_PARAM_C002_Value].ToString();
                    secutestS5Param.Value_str = Table.Rows[0][MDColumn.T044_PARAM_C003_Value_str].ToString();
                    secutestS5Param.Unit = Table.Rows[0][MDColumn.T044_PARAM_C004_Unit].ToString();
                    secutestS5Param.Index = Table.Rows[0][MDColumn.T044_PARAM_C005_Index].ToString();
                    // Unlike the other getters in this file, Si is converted to an int here. A
                    // DBNull or non-numeric Si therefore makes this call throw, while the Si
                    // columns read by the other getters would just become text.
                    secutestS5Param.Si = Convert.ToInt32(Table.Rows[0][MDColumn.T044_PARAM_C006_Si]);
                    secutestS5Param.Precision = Table.Rows[0][MDColumn.T044_PARAM_C007_Precision].ToString();
                    secutestS5Param.Def01 = Table.Rows[0][MDColumn.T044_PARAM_C008_Def_01].ToString();
                    secutestS5Param.Def02 = Table.Rows[0][MDColumn.T044_PARAM_C009_Def_02].ToString();
                    secutestS5Param.Def03 = Table.Rows[0][MDColumn.T044_PARAM_C010_Def_03].ToString();
                    secutestS5Param.Def04 = Table.Rows[0][MDColumn.T044_PARAM_C011_Def_04].ToString();
                    secutestS5Param.Def05 = Table.Rows[0][MDColumn.T044_PARAM_C012_Def_05].ToString();
                    secutestS5Param.Def06 = Table.Rows[0][MDColumn.T044_PARAM_C013_Def_06].ToString();
                    secutestS5Param.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T044_PARAM_C014_ID_ParentObj]);
                    secutestS5Param.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T044_PARAM_C015_ID_ParentObjType]);
                }
            }
            return secutestS5Param;
        }

        /// <summary>
        /// Tuple here is QuariRo.Dataobjects.Tuple through the alias at the top of the file, not
        /// System.Tuple. The object comes from dfr.Tuples, or from the first row of the tuple
        /// table.
        /// </summary>
        protected Objekt GetObjectTuple(int databaseID)
        {
            Tuple tuple = null;
            if (dfr != null)
            {
                tuple = dfr.Tuples[databaseID];
            }
            else
            {
                tuple = new Tuple();
                DataTable Table = myIDB.GetDataByID(MDTable.T050_Tuple, databaseID);
                if (Table.Rows.Count > 0)
                {
                    tuple.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T045_TUPLE_C000_ID_TUPLE]);
                    tuple.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    tuple.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    // Duration and Main are copied as text. Any numeric or boolean meaning is left
                    // to the code that reads the Tuple.
                    tuple.Duration = Table.Rows[0][MDColumn.T045_TUPLE_C001_Duration].ToString();
                    tuple.Main = Table.Rows[0][MDColumn.T045_TUPLE_C002_Main].ToString();
                    tuple.Def01 = Table.Rows[0][MDColumn.T045_TUPLE_C003_Def_01].ToString();
                    tuple.Def02 = Table.Rows[0][MDColumn.T045_TUPLE_C004_Def_02].ToString();
                    tuple.Def03 = Table.Rows[0][MDColumn.T045_TUPLE_C005_Def_03].ToString();
                    tuple.Def04 = Table.Rows[0][MDColumn.T045_TUPLE_C006_Def_04].ToString();
                    tuple.Def05 = Table.Rows[0][MDColumn.T045_TUPLE_C007_Def_05].ToString();
                    tuple.Def06 = Table.Rows[0][MDColumn.T045_TUPLE_C008_Def_06].ToString();
                    tuple.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T045_TUPLE_C009_ID_ParentObj]);
                    tuple.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T045_TUPLE_C010_ID_ParentObjType]);
                }
            }
            return tuple;
        }

        /// <summary>
        /// Same pattern for MValue. The object comes from dfr.MValues, or from the first row of the
        /// measured-value table. With no row, the fresh MValue is returned unfilled.
        /// </summary>
        protected Objekt GetObjectMValue(int databaseID)
        {
            MValue mValue = null;
            if (dfr != null)
            {
                mValue = dfr.MValues[databaseID];
            }
            else
            {

                mValue = new MValue();
                DataTable Table = myIDB.GetDataByID(MDTable.T051_MValue, databaseID);
                if (Table.Rows.Count > 0)
                {
                     mValue.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T046_MVALUE_C000_ID_MVALUE]);
                     mValue.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                     mValue.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                     mValue.Name = Table.Rows[0][MDColumn.T046_MVALUE_C001_Name].ToString();
                     mValue.Value = Table.Rows[0][MDColumn.T046_MVALUE_C002_Value].ToString();
                     mValue.Unit = Table.Rows[0][MDColumn.T046_MVALUE_C003_Unit].ToString();
                     // Erfolgreich, BmuApplicable and UrefApplicable are held as strings. Code
                     // that checks them compares text rather than a bool, and a DBNull in any of
                     // them arrives as an empty string.
                     mValue.Erfolgreich = Table.Rows[0][MDColumn.T046_MVALUE_C004_Erfolgreich].ToString();
                     mValue.BmuApplicable = Table.Rows[0][MDColumn.T046_MVALUE_C005_Bmu].ToString();
                     mValue.UrefApplicable = Table.Rows[0][MDColumn.T046_MVALUE_C006_Uref].ToString();
                     mValue.Main = Table.Rows[0][MDColumn.T046_MVALUE_C007_Main].ToString();
                     mValue.Si = Table.Rows[0][MDColumn.T046_MVALUE_C008_Si].ToString();
                     mValue.Precision = Table.Rows[0][MDColumn.T046_MVALUE_C009_Precision].ToString();
                     mValue.Rsign = Table.Rows[0][MDColumn.T046_MVALUE_C010_Rsign].ToString();
                     mValue.Def01 = Table.Rows[0][MDColumn.T046_MVALUE_C011_Def_01].ToString();
                     mValue.Def02 = Table.Rows[0][MDColumn.T046_MVALUE_C012_Def_02].ToString();
                     mValue.Def03 = Table.Rows[0][MDColumn.T046_MVALUE_C013_Def_03].ToString();
                     mValue.Def04 = Table.Rows[0][MDColumn.T046_MVALUE_C014_Def_04].ToString();
                     mValue.Def05 = Table.Rows[0][MDColumn.T046_MVALUE_C015_Def_05].ToString();
                     mValue.Def06 = Table.Rows[0][MDColumn.T046_MVALUE_C016_Def_06].ToString();
                     mValue.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T046_MVALUE_C017_ID_ParentObj]);
                     mValue.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T046_MVALUE_C018_ID_ParentObjType]);
                }
            }
            return mValue;
        }

        /// <summary>
        /// Same pattern for Gruppe, but the dfr collection is named Groups. A Gruppe carries only
        /// the identification number, the text, six Def fields and the parent reference.
        /// </summary>
        protected Objekt GetObjectGruppe(int databaseID)
        {
            Gruppe gruppe = null;
            if (dfr != null)
            {
                gruppe = dfr.Groups[databaseID];
            }
            else
            {
                gruppe = new Gruppe();
                DataTable Table = myIDB.GetDataByID(MDTable.T052_Gruppe, databaseID);
                if (Table.Rows.Count > 0)
                {
                    gruppe.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T047_GRUPPE_C000_GRUPPE]);
                    gruppe.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    gruppe.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    gruppe.Def01 = Table.Rows[0][MDColumn.T047_GRUPPE_C001_Def_01].ToString();
                    gruppe.Def02 = Table.Rows[0][MDColumn.T047_GRUPPE_C002_Def_02].ToString();
                    gruppe.Def03 = Table.Rows[0][MDColumn.T047_GRUPPE_C003_Def_03].ToString();
                    gruppe.Def04 = Table.Rows[0][MDColumn.T047_GRUPPE_C004_Def_04].ToString();
                    gruppe.Def05 = Table.Rows[0][MDColumn.T047_GRUPPE_C005_Def_05].ToString();
                    gruppe.Def06 = Table.Rows[0][MDColumn.T047_GRUPPE_C006_Def_06].ToString();
                    // The parent ID and parent type are read as a pair of integer conversions. If
                    // either column is DBNull, the whole load fails, even though all the text
                    // fields were already set.
                    gruppe.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T047_GRUPPE_C007_ID_ParentObj]);
                    gruppe.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T047_GRUPPE_C008_ID_ParentObjType]);
                }
            }
            return gruppe;
        }

        /// <summary>
        /// Unlike the other getters, the instance is created before the dfr check. The dfr branch
        /// replaces it with the collection entry. In the database branch, a second new instance
        /// replaces it only when a row exists, so with no row the first empty instance is returned.
        /// </summary>
        protected Objekt GetObjectSecutestS5Measurement(int databaseID)
        {
            SecutestS5Measurement secutestS5Measurement = new SecutestS5Measurement();
            if (dfr != null)
            {
                secutestS5Measurement = dfr.SecutestS5Measurements[databaseID];
            }
            else
            {
                DataTable Table = myIDB.GetDataByID(MDTable.T054_SecutestS5Measurement, databaseID);
                if (Table.Rows.Count > 0)
                {
                    secutestS5Measurement = new SecutestS5Measurement();
                    secutestS5Measurement.DatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C000_SECUTEST_MEASUREMENT]);
                    secutestS5Measurement.Identnummer = Table.Rows[0][MDColumn.T001_Kunde_C001_IdentNummer].ToString();
                    secutestS5Measurement.Text = Table.Rows[0][MDColumn.T001_Kunde_C002_Text].ToString();
                    secutestS5Measurement.Erfolgreich2 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2].ToString();
                    secutestS5Measurement.MeasurementType = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C002_MeasurementType].ToString();
                    secutestS5Measurement.SequenceName = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName].ToString();
                    secutestS5Measurement.UlpeRef = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C004_UlpeRef].ToString();
                    secutestS5Measurement.SequenceMode = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C005_SequenceMode].ToString();
                    secutestS5Measurement.Authorisation = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C006_Authorisation].ToString();
                    secutestS5Measurement.Bmu = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C007_Bmu].ToString();
                    secutestS5Measurement.Pruefer = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C008_Tester].ToString();
                    // Datum keeps the time column's ToString form. If that column holds a
                    // DateTime, the text follows the current culture's date format, so the same
                    // record can read differently on differently configured machines.
                    secutestS5Measurement.Datum = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C009_Time].ToString();
                    // The value is turned into a string and then parsed. A DBNull becomes an empty
                    // string, which Convert.ToInt32(string) rejects with a FormatException, so a
                    // measurement without a test device ID cannot be loaded from the database.
                    secutestS5Measurement.TestdeviceIdentID = Convert.ToInt32(Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C010_ID_Messgerät].ToString());
                    secutestS5Measurement.Def01 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C011_Def_01].ToString();
                    secutestS5Measurement.Def02 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C012_Def_02].ToString();
                    secutestS5Measurement.Def03 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C013_Def_03].ToString();
                    secutestS5Measurement.Def04 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C014_Def_04].ToString();
                    secutestS5Measurement.Def05 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C015_Def_05].ToString();
                    secutestS5Measurement.Def06 = Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C016_Def_06].ToString();
                    secutestS5Measurement.ParentDatabaseID = Convert.ToInt32(Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C017_ID_ParentObj]);
                    secutestS5Measurement.ParentType = (ObjektTypes)Convert.ToInt32(Table.Rows[0][MDColumn.T049_SECUTEST_MEASUREMENT_C018_ID_ParentObjType]);
                }
            }
            return secutestS5Measurement;
        }

        /// <summary>
        /// Returns every object of the given type whose identification-number column matches
        /// identnummer. It filters the type's table by that one column and then loads each match by
        /// ID. If nothing matches, the result is an empty list, not null.
        /// </summary>
        public List<Objekt> GetObject(String identnummer, ObjektTypes type)
        {
            List<Objekt> phl = new List<Objekt>();
            // The hashtable maps a column name to the value to compare. Its single entry, combined
            // with DatabaseAlgebraID.Equal, makes identification number the only filter.
            System.Collections.Hashtable InColumnData = new System.Collections.Hashtable();
            InColumnData.Add(MDColumn.T001_Kunde_C001_IdentNummer, identnummer);
            // GetTableNameFromType picks the table from the type, so this one method serves every
            // object type. A type with no table mapping fails at this step.
            DataTable pl = myIDB.GetDataFromTable(GetTableNameFromType(type), InColumnData, DatabaseAlgebraID.Equal);

            foreach (DataRow table in pl.Rows)
            {
                // Column 0 of each row is taken as the object's ID, which assumes the ID is the
                // first column of that table. For example, two matching rows with IDs 5 and 9 lead
                // to GetObject(5, type) and GetObject(9, type), giving a two-element list in row
                // order.
                Int32 id = Convert.ToInt32(table[0].ToString());
                // Each ID is resolved again through the ID-based overload, so every match costs
                // one more lookup. When dfr is set, that second step reads from dfr even though
                // the match itself came from the database query.
                Objekt p = this.GetObject(id, type);
                phl.Add(p);
            }
            return phl;
        }
    }
}
