/*
 * Sets up the engine's lookup tables for unit prefixes and limit signs, and turns stored test
 * records into display-ready DataSets. Each Get method loads a whole source table through
 * GetTable. It keeps only rows whose parent ID and parent type match the caller's databaseID and
 * selectedType, then copies or rewrites chosen columns into a new DataSet named "Measure" that
 * holds one table named "Table". The parameter and visual-check loaders return rows only for type
 * value 25, and the step and sequence-variable loaders only for 33, so any other type yields an
 * empty table. The step loader follows a chain: the step, its first tuple, that tuple's values,
 * and the first value's limits. It passes the formatting to SetValueMetric, SetValue and
 * prepareLimit, and prepareLimit is also given the prefix table built in the constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuariRo.Contracts;
using System.Data;
using QuariRo.Utilities.Statics;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Database;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Each of the three constructors fills the same three lookup tables and then calls
        /// Initialize, so a change to one table must be repeated in all three constructors.
        /// </summary>
        public SecutestS4ProtLogicEngine() {
            // Keys are powers of ten in steps of three from -12 to 12, such as 3 for "k" and -6
            // for "µ". An indexer lookup of any other exponent, such as 2, throws
            // KeyNotFoundException.
            dictSi = new Dictionary<double, String>();
            dictSi.Add(12, "T");
            dictSi.Add(9, "G");
            dictSi.Add(6, "M");
            dictSi.Add(3, "k");
            dictSi.Add(0, "");
            dictSi.Add(-3, "m");
            dictSi.Add(-6, "µ");
            dictSi.Add(-9, "n");
            dictSi.Add(-12, "p");

            // Range codes are text keys "0" to "8", so a lookup needs the string "6", not the
            // number 6. Code "0" gives no sign, and codes 1–4 and 5–8 give the same four signs in
            // the same order, so both "2" and "6" give "≥".
            dictRange = new Dictionary<String, String>();
            dictRange.Add("0", "");
            dictRange.Add("1", ">");
            dictRange.Add("2", "≥");
            dictRange.Add("3", "<");
            dictRange.Add("4", "≤");
            dictRange.Add("5", ">");
            dictRange.Add("6", "≥");
            dictRange.Add("7", "<");
            dictRange.Add("8", "≤");

            // This table separates the two halves of the range codes. Codes "5" to "8" get "|" and
            // codes "0" to "4" get an empty string, so code "6" pairs "≥" with "|" while "2" pairs
            // "≥" with nothing.
            dictRangeAbs = new Dictionary<String, String>();
            dictRangeAbs.Add("0", "");
            dictRangeAbs.Add("1", "");
            dictRangeAbs.Add("2", "");
            dictRangeAbs.Add("3", "");
            dictRangeAbs.Add("4", "");
            dictRangeAbs.Add("5", "|");
            dictRangeAbs.Add("6", "|");
            dictRangeAbs.Add("7", "|");
            dictRangeAbs.Add("8", "|");

            Initialize();
        }

        /// <summary>
        /// Passes the database handle to the base constructor first, then builds the same tables as
        /// the parameterless constructor.
        /// </summary>
        public SecutestS4ProtLogicEngine(IDatabase iDB)
            : base(iDB)
        {
            dictSi = new Dictionary<double, String>();
            dictSi.Add(12, "T");
            dictSi.Add(9, "G");
            dictSi.Add(6, "M");
            dictSi.Add(3, "k");
            dictSi.Add(0, "");
            dictSi.Add(-3, "m");
            dictSi.Add(-6, "µ");
            dictSi.Add(-9, "n");
            dictSi.Add(-12, "p");

            dictRange = new Dictionary<String, String>();
            dictRange.Add("0", "");
            dictRange.Add("1", ">");
            dictRange.Add("2", "≥");
            dictRange.Add("3", "<");
            dictRange.Add("4", "≤");
            dictRange.Add("5", ">");
            dictRange.Add("6", "≥");
            dictRange.Add("7", "<");
            dictRange.Add("8", "≤");

            dictRangeAbs = new Dictionary<String, String>();
            dictRangeAbs.Add("0", "");
            dictRangeAbs.Add("1", "");
            dictRangeAbs.Add("2", "");
            dictRangeAbs.Add("3", "");
            dictRangeAbs.Add("4", "");
            dictRangeAbs.Add("5", "|");
            dictRangeAbs.Add("6", "|");
            dictRangeAbs.Add("7", "|");
            dictRangeAbs.Add("8", "|");

            Initialize();
        }

        /// <summary>
        /// Also passes the thread-finished callback to the base class, and builds the tables
        /// exactly as the other two constructors do.
        /// </summary>
        public SecutestS4ProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
            : base(iDB, delegateThreadFinished)
        {
            dictSi = new Dictionary<double, String>();
            dictSi.Add(12, "T");
            dictSi.Add(9, "G");
            dictSi.Add(6, "M");
            dictSi.Add(3, "k");
            dictSi.Add(0, "");
            dictSi.Add(-3, "m");
            dictSi.Add(-6, "µ");
            dictSi.Add(-9, "n");
            dictSi.Add(-12, "p");

            dictRange = new Dictionary<String, String>();
            dictRange.Add("0", "");
            dictRange.Add("1", ">");
            dictRange.Add("2", "≥");
            dictRange.Add("3", "<");
            dictRange.Add("4", "≤");
            dictRange.Add("5", ">");
            dictRange.Add("6", "≥");
            dictRange.Add("7", "<");
            dictRange.Add("8", "≤");

            dictRangeAbs = new Dictionary<String, String>();
            dictRangeAbs.Add("0", "");
            dictRangeAbs.Add("1", "");
            dictRangeAbs.Add("2", "");
            dictRangeAbs.Add("3", "");
            dictRangeAbs.Add("4", "");
            dictRangeAbs.Add("5", "|");
            dictRangeAbs.Add("6", "|");
            dictRangeAbs.Add("7", "|");
            dictRangeAbs.Add("8", "|");

            Initialize();
        }

        void Initialize()
        {
        }

        /// <summary>
        /// Lists the parameters stored under one object as name/value rows. For example, databaseID
        /// 7 with a type whose value is 25 keeps only parameter rows with parent ID 7 and parent
        /// type 25, and every other type returns an empty table.
        /// </summary>
        public DataSet GetParameterSecutestS4(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten)
        {
            // All four loaders use the same DataSet name "Measure" and table name "Table".
            DataSet dataSet = new DataSet("Measure");
            DataTable dtNew = new DataTable("Table");

            dtNew.Columns.Add(new DataColumn(MDColumn.T001_Kunde_C002_Text, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T044_PARAM_C002_Value, typeof(System.String)));            

            // The whole parameter table is loaded, and the filtering below runs in memory.
            DataTable dtSource = GetTable(MDTable.T049_Param, true);

            // Convert.ToInt32 needs a number in both parent columns of every row. A DBNull in
            // either column makes the query throw when it is enumerated.
            var query = from f in dtSource.AsEnumerable()
                        where (Convert.ToInt32(f[MDColumn.T044_PARAM_C014_ID_ParentObj]).Equals(databaseID))
                        && (Convert.ToInt32(f[MDColumn.T044_PARAM_C015_ID_ParentObjType]).Equals(Convert.ToInt32(selectedType)))
                        && (Convert.ToInt32(selectedType) == 25)
                        select f;

            query.ToList().ForEach(k =>
            {
                DataRow rowNew = dtNew.NewRow();

                // The name is read from the source row's column of the same name, so the parameter
                // table must have that column. The value column starts as an empty string.
                String name = k[MDColumn.T001_Kunde_C002_Text].ToString();
                String abr = "";
                String si = "";
                String unit = "";

                rowNew[MDColumn.T001_Kunde_C002_Text] = name;
                rowNew[MDColumn.T044_PARAM_C002_Value] = abr;

                // ReadBlob runs after the name and the empty value are set, so it can still
                // overwrite the value from the parameter's value columns.
                this.ReadBlob(rowNew, k, MDColumn.T044_PARAM_C002_Value);

                dtNew.Rows.Add(rowNew);

            });

            // The DataSet is returned even when no row matched, so callers get an empty table
            // rather than null.
            dataSet.Tables.Add(dtNew);

            return dataSet;
        }

        /// <summary>
        /// Copies the question and answer of each visual-check entry stored under the object. It
        /// uses the same parent filter and type-25 condition as the parameter loader.
        /// </summary>
        public DataSet GetSightCheckSecutestS4(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten)
        {
            DataSet dataSet = new DataSet("Measure");                       
            DataTable dtSourceSight = GetTable(MDTable.T047_SightCheck, true);            
            DataTable dtNew = new DataTable("Table");

            dtNew.Columns.Add(new DataColumn(MDColumn.T042_SIGHTCHECK_C001_Question, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T042_SIGHTCHECK_C002_Answer, typeof(System.String)));            

            var query = from f in dtSourceSight.AsEnumerable()
                        where (Convert.ToInt32(f[MDColumn.T042_SIGHTCHECK_C009_ID_ParentObj]).Equals(databaseID))
                        && (Convert.ToInt32(f[MDColumn.T042_SIGHTCHECK_C010_ID_ParentObjType]).Equals(Convert.ToInt32(selectedType)))
                        && (Convert.ToInt32(selectedType) == 25)
                        select f;

            // CultureManager.SynchronizeThreadCulture is static, so setting it here keeps it on
            // for the rest of the process, not just for this call.
            Infralution.Localization.CultureManager.SynchronizeThreadCulture = true;

            query.ToList().ForEach(s =>
            {
                DataRow rowNew = dtNew.NewRow();

                // Question and answer are copied as stored, with no formatting, in the source
                // table's order.
                rowNew[MDColumn.T042_SIGHTCHECK_C001_Question] = s[MDColumn.T042_SIGHTCHECK_C001_Question];
                rowNew[MDColumn.T042_SIGHTCHECK_C002_Answer] = s[MDColumn.T042_SIGHTCHECK_C002_Answer];

                dtNew.Rows.Add(rowNew);
            });

            dataSet.Tables.Add(dtNew);

            return dataSet;
        }

        /// <summary>
        /// Builds one row per measurement step of the object, and only when selectedType converts
        /// to 33. Each row holds the step's own columns plus the columns MVALUE_NAME, MVALUE_VALUE,
        /// MVALUE_PASSED (an int) and LIMIT. The row is handed to the value and limit helpers
        /// below, which fill those columns.
        /// </summary>
        public DataSet GetMeasurementStepsSecutestS4(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten)
        {
            DataSet dataSet = new DataSet("Measure");
            // All four tables are loaded whole once per call and then filtered in memory for each
            // step.
            DataTable dtMeasurementSteps = GetTable(MDTable.T046_MeasurementStep, true);
            DataTable dtTuple = GetTable(MDTable.T050_Tuple, true);
            DataTable dtMValue = GetTable(MDTable.T051_MValue, true);
            DataTable dtLimit = GetTable(MDTable.T048_Limit, true);
            DataTable dtNew = new DataTable("Table");

            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C003_Funktion, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C004_Nr, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C008_Txt, typeof(System.String)));            
            dtNew.Columns.Add(new DataColumn(MDColumn.T041_MEASUREMENT_STEP_C009_Comment, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn("MVALUE_NAME", typeof(System.String)));
            dtNew.Columns.Add(new DataColumn("MVALUE_VALUE", typeof(System.String)));
            dtNew.Columns.Add(new DataColumn("MVALUE_PASSED", typeof(int)));
            dtNew.Columns.Add(new DataColumn("LIMIT", typeof(System.String)));
            // Unlike the parameter and visual-check loaders, measurement steps require type value
            // 33.
            var query = from f in dtMeasurementSteps.AsEnumerable()
                        where (Convert.ToInt32(f[MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj]).Equals(databaseID))
                        && (Convert.ToInt32(f[MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType]).Equals(Convert.ToInt32(selectedType)))
                        && (Convert.ToInt32(selectedType) == 33)
                        select f;

            query.ToList().ForEach(m =>
            {
                DataRow rowNew = dtNew.NewRow();
         
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich] = m[MDColumn.T041_MEASUREMENT_STEP_C001_Erfolgreich];
                // A step whose accessory is "MEMOBOX" shows "-" in the accessory column, and any
                // other accessory text is copied unchanged. The row-kind choice further down reads
                // the source text again, so a MEMOBOX step falls to the "NoValueRow" branch.
                if(m[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString().Equals("MEMOBOX"))
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer] = "-";
                else
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer] = m[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer];
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C003_Funktion] = m[MDColumn.T041_MEASUREMENT_STEP_C003_Funktion];
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C004_Nr] = m[MDColumn.T041_MEASUREMENT_STEP_C004_Nr];
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C008_Txt] = m[MDColumn.T041_MEASUREMENT_STEP_C008_Txt];
                rowNew[MDColumn.T041_MEASUREMENT_STEP_C009_Comment] = m[MDColumn.T041_MEASUREMENT_STEP_C009_Comment];


                // Tuples are matched by the step's own ID with parent type MeasurementStep. The
                // query is lazy, so t.ToList() and every t.ElementAt(0) below run the filter over
                // the tuple table again.
                var t = from f in dtTuple.AsEnumerable()
                        where (Convert.ToInt32(f[MDColumn.T045_TUPLE_C009_ID_ParentObj]).Equals(Convert.ToInt32(m[MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP])))
                        && (Convert.ToInt32(f[MDColumn.T045_TUPLE_C010_ID_ParentObjType]).Equals(Convert.ToInt32(ObjektTypes.MeasurementStep)))
                        select f;
                
                // Only the first tuple is used, so further tuples of the same step add nothing to
                // the output.
                if (t.ToList().Count > 0)
                {
                    // The first tuple's values are selected as ItemArray object arrays, not as
                    // DataRows. Every later read therefore indexes them by the column's position
                    // in dtMValue.
                    var mValue = from f in dtMValue.AsEnumerable()
                                 where (Convert.ToInt32(f[MDColumn.T046_MVALUE_C017_ID_ParentObj]).Equals(Convert.ToInt32(t.ElementAt(0)[MDColumn.T045_TUPLE_C000_ID_TUPLE])))
                                 && (Convert.ToInt32(f[MDColumn.T046_MVALUE_C018_ID_ParentObjType]).Equals(Convert.ToInt32(ObjektTypes.Tuple)))
                                 select f.ItemArray;

                    // In this version's tables a limit belongs to a measured value (parent type
                    // MValue), so the limits are those of the tuple's first value. The type-33
                    // check here always holds, because the outer query has already required it.
                    var limit = from f in dtLimit.AsEnumerable()
                                where mValue.Any() && (Convert.ToInt32(f[MDColumn.T043_LIMIT_C013_ID_ParentObj]).Equals(Convert.ToInt32(mValue.ElementAt(0)[dtMValue.Columns.IndexOf(MDColumn.T046_MVALUE_C000_ID_MVALUE)])))
                                && (Convert.ToInt32(f[MDColumn.T043_LIMIT_C014_ID_ParentObjType]).Equals(Convert.ToInt32(ObjektTypes.MValue)))
                                && (Convert.ToInt32(selectedType) == 33)
                                select f;

                    // With no values, the value columns stay DBNull. The limit query is then empty
                    // as well because of its mValue.Any() guard, so no limit is written either.
                    if (mValue.ToList().Count > 0)
                    {
                        // The value name is taken by position: the Name column's place in the
                        // value row's ItemArray.
                        rowNew["MVALUE_NAME"] = mValue.ElementAt(0).ElementAt(dtMValue.Columns.IndexOf(MDColumn.T046_MVALUE_C001_Name));
                        // The accessory text picks the row kind handed to both helpers, together
                        // with the first value's array. "CMGBOX", "SERIALBOX" and "MCSMEC" each
                        // have their own kind, and anything else uses "NoValueRow". Matching is
                        // exact and case-sensitive, so "cmgbox" falls to the default.
                        if (m[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString().Equals("CMGBOX"))
                        {
                            SetValueMetric("CMGBOxValueRow", rowNew, typeof(System.String), mValue.ElementAt(0));
                            SetValue("CMGBOxValueRow", rowNew, typeof(System.Int32), mValue.ElementAt(0));
                        }
                        else if (m[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString().Equals("SERIALBOX"))
                        {
                            SetValueMetric("SerialBoxValueRow", rowNew, typeof(System.String), mValue.ElementAt(0));
                            SetValue("SerialBoxValueRow", rowNew, typeof(System.Int32), mValue.ElementAt(0));
                            
                        }
                        else if (m[MDColumn.T041_MEASUREMENT_STEP_C002_Zubehoer].ToString().Equals("MCSMEC"))
                        {
                            SetValueMetric("MCSMECValueRow", rowNew, typeof(System.String), mValue.ElementAt(0));
                            SetValue("MCSMECValueRow", rowNew, typeof(System.Int32), mValue.ElementAt(0));
                        }
                        else
                        {
                            SetValueMetric("NoValueRow", rowNew, typeof(System.String), mValue.ElementAt(0));
                            SetValue("NoValueRow", rowNew, typeof(System.Int32), mValue.ElementAt(0));
                        }
                        
                        
                    }
                    // Only the first limit found is passed on. The mValue.ElementAt(0) call inside
                    // is reached only when the limit query returned rows, and the Any() guard
                    // allows that only when mValue has at least one value.
                    if (limit.ToList().Count > 0)
                    {
                        // The limit is written with its range sign, Si and precision and the unit
                        // of the measured value.
                        prepareLimit("LimitValueRow", rowNew, limit.ElementAt(0), mValue.ElementAt(0)[dtMValue.Columns.IndexOf(MDColumn.T046_MVALUE_C003_Unit)].ToString(), dictSi);
                }
                // This Add sits inside the tuple check, so a step with no tuple is left out of the
                // result entirely. A step with a tuple but no values still appears, carrying only
                // its own columns.
                dtNew.Rows.Add(rowNew);

                }
            });

            dataSet.Tables.Add(dtNew);

            return dataSet;
        }

        /// <summary>
        /// Lists the sequence variables stored under the object when the type value is 33. Six flag
        /// variables, cold start and the five NICHTRELEVANT names, are turned into yes/no display
        /// text, and all other variables are copied with their stored name, value and type.
        /// </summary>
        public DataSet GetSeqVarSecutestS4(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten)
        {
            DataSet dataSet = new DataSet("Measure");
            DataTable dtSourceSeqVars = GetTable(MDTable.T044_SeqVar, true);            
            DataTable dtNew = new DataTable("Table");

            dtNew.Columns.Add(new DataColumn(MDColumn.T039_SEQVAR_C001_Name, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T039_SEQVAR_C002_Value, typeof(System.String)));
            dtNew.Columns.Add(new DataColumn(MDColumn.T039_SEQVAR_C007_Seq_Var_Type, typeof(System.Int32)));

            // Uses the same parent-ID and parent-type filter as the other loaders, with the
            // type-33 condition.
            var query2 = from f in dtSourceSeqVars.AsEnumerable()
                         where (Convert.ToInt32(f[MDColumn.T039_SEQVAR_C014_ID_ParentObj]).Equals(databaseID))
                         && (Convert.ToInt32(f[MDColumn.T039_SEQVAR_C015_ID_ParentObjType]).Equals(Convert.ToInt32(selectedType)))
                         && (Convert.ToInt32(selectedType) == 33)
                         select f;
            
            query2.ToList().ForEach(j =>
            {
                DataRow rowNew2 = dtNew.NewRow();                 

                // For a flag variable, value "0" writes SEQVAR_NAME_NO and "1" writes
                // SEQVAR_NAME_YES into both the name and the value column, so the variable's own
                // name never reaches the output. For example, cold start with value "1" gives
                // YES/YES with the enum type. Any other value leaves name and value DBNull but
                // still sets the enum type.
                if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_COLDSTART))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }

                //Zusatzbedingungen Alpha
                else if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_ALPHA_ZUSATZBED_NICHTRELEVANT))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }
                    //Zusatzbedingungen Beta
                else if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_BETA_ZUSATZBED_NICHTRELEVANT))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }
                //Zusatzbedingungen Gamma
                else if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_GAMMA_ZUSATZBED_NICHTRELEVANT))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }
                    //Zusatzbedingungen Naherdung
                else if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_NAHERDUNG_ZUSATZBED_NICHTRELEVANT))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }
                    //Zusatzbedingungen Fernerdung
                else if (j[MDColumn.T039_SEQVAR_C001_Name].ToString().Equals(VariableNames.SEQVAR_NAME_FERNERDUNG_ZUSATZBED_NICHTRELEVANT))
                {
                    if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("0"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_NO;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_NO;
                    }
                    else if (j[MDColumn.T039_SEQVAR_C002_Value].ToString().Equals("1"))
                    {
                        rowNew2[MDColumn.T039_SEQVAR_C001_Name] = VariableValues.SEQVAR_NAME_YES;
                        rowNew2[MDColumn.T039_SEQVAR_C002_Value] = VariableValues.SEQVAR_NAME_YES;
                    }
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = VariableValues.SEQVAR_TYPE_ENUM;
                }
                else
                {
                    // Any name that is not one of the six flags is copied unchanged, including its
                    // stored type. Name comparisons use the exact string, so a name that differs
                    // only in case lands here.
                    rowNew2[MDColumn.T039_SEQVAR_C001_Name] = j[MDColumn.T039_SEQVAR_C001_Name];
                    rowNew2[MDColumn.T039_SEQVAR_C002_Value] = j[MDColumn.T039_SEQVAR_C002_Value];
                    rowNew2[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = j[MDColumn.T039_SEQVAR_C007_Seq_Var_Type];
                }
                
                // Output keeps the source order, with one row per matching variable, flag
                // variables included.
                dtNew.Rows.Add(rowNew2);
            });
            

            dataSet.Tables.Add(dtNew);

            return dataSet;
        }
    }   
}
