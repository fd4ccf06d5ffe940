/*
 * Turns raw rows of the Secutest S4 dataset dsDB (measured values, tuples, limits, parameters,
 * sight checks and sequence variables) into display tables whose values are mostly preformatted
 * strings. Numeric values share one recipe: the raw number is divided by 10 raised to its SI
 * exponent, printed with "N" plus the row's precision digits, and followed by a space, the prefix
 * looked up in dictSi and the unit. Limits attach to measured values through their parent id with
 * parent type 31, and tuples through parent type 30. The nested key classes give value equality on
 * Id and Type so the pairs can serve as dictionary or set keys.
 */
namespace QuariRo.Datalogic
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;
    using QuariRo.Extentions;
    using QuariRo.Utilities.Statics;
    using QuariRo.Datalogic.Constants;
    using QuariRo.Datalogic.Properties;
    using QuariRo.Transfer;
    using QuariRo.Transfer.SecutestS4;
    using QuariRo.Contracts.Enums;
    using System.Drawing;

    /// <summary>
    /// Logic Engine specialized for support of database schema of Secutest S4
    /// </summary>
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        private partial class MesswertObjekteKey
        {
            /// <summary>
            /// Two keys are equal when both Id and Type match; the argument is cast without a type
            /// check, so passing another type throws InvalidCastException.
            /// </summary>
            public override bool Equals(object obj)
            {
                var comp = (MesswertObjekteKey)obj;
                return Id.Equals(comp.Id) && Type.Equals(comp.Type);
            }

            /// <summary>
            /// XOR of the two hashes keeps equal keys on equal hashes, though swapped Id and Type
            /// values hash alike.
            /// </summary>
            public override int GetHashCode()
            {
                return Id.GetHashCode() ^ Type.GetHashCode();
            }
        }

        /// <summary>
        /// Gives the same Id-and-Type equality as the overrides but with the hash Id*13 + Type*17,
        /// e.g. Id 2, Type 30 gives 26 + 510 = 536.
        /// </summary>
        private class MesswertObjekteKeyComparer : IEqualityComparer<MesswertObjekteKey>
        {
            public bool Equals(MesswertObjekteKey x, MesswertObjekteKey y)
            {
                return x.Id.Equals(y.Id) && x.Type.Equals(y.Type);
            }

            public int GetHashCode(MesswertObjekteKey obj)
            {
                return (obj.Id * 13 + obj.Type * 17);
            }
        }


        /// <summary>
        /// Holds one measured value with its sequence name, success text, limit and time, all kept
        /// as strings beside the integer measurement id.
        /// </summary>
        private class MesswertObjectsValue
        {
            public int MeasurementId { get; set; }

            public string Name { get; set; }

            public string SeqName { get; set; }

            public string SeqSuccess { get; set; }

            public string Value { get; set; }

            public string LimitValue { get; set; }

            public string Time { get; set; }

            /// <summary>
            /// Several string parameters follow each other, so callers must keep the order seqname,
            /// seqSuccess, name, value, limitValue, time; property assignment order does not
            /// matter.
            /// </summary>
            public MesswertObjectsValue(int measurementId, string seqname, string seqSuccess, string name, string value,string limitValue,string time)
            {
                SeqName = seqname;
                SeqSuccess = seqSuccess;
                MeasurementId = measurementId;
                Name = name;
                Value = value;
                LimitValue = limitValue;
                Time = time;
            }
        }

        /// <summary>
        /// Id and Type are settable, and both feed the hash, so changing them after the object is
        /// stored as a key makes it unreachable in that collection.
        /// </summary>
        private class MesswerteExportObjekteId
        {

            public MesswerteExportObjekteId(int id, int type)
            {
                this.Id = id;
                this.Type = type;
            }

            public int Id { get; set; }

            public int Type { get; set; }

            /// <summary>
            /// Same cast rule as the other key: a non-matching type throws; (4, 31) equals any
            /// other (4, 31).
            /// </summary>
            public override bool Equals(object obj)
            {
                MesswerteExportObjekteId example = (MesswerteExportObjekteId)obj;

                return this.Id == example.Id && this.Type == example.Type;
            }

            public override int GetHashCode()
            {
                // Matches the comparer below, so hashing agrees whichever equality is used; (4,
                // 31) gives 52 + 527 = 579.
                return (this.Id * 13 + this.Type * 17);
            }
        }

        private class MesswerteExportObjekteIdComparer : IEqualityComparer<MesswerteExportObjekteId>
        {
            public bool Equals(MesswerteExportObjekteId x, MesswerteExportObjekteId y)
            {
                return x.Id.Equals(y.Id) && x.Type.Equals(y.Type);
            }

            public int GetHashCode(MesswerteExportObjekteId obj)
            {
                return (obj.Id * 13 + obj.Type * 17);
            }
        }


        /// <summary>
        /// Convert Table MVALUE to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>New table MValue</returns>
        protected override DataTable ConvertMValue(int databaseID, ObjektTypes selectedType)
        {
            // Clone copies the typed table's schema without rows, so every column written by name
            // below (MAIN_MEASURED_VALUE, BMU, UREF, WORST_CASE, DURATION, the limit column) has
            // to exist in that schema.
            DataTable newDt = dsDB.T046_MVALUE.Clone();
            // Indexes tuples by id for the parent lookup further down; Dictionary.Add throws
            // ArgumentException if two tuples share an id.
            Dictionary<int, DataRow> idsTuple = new Dictionary<int, DataRow>();
            foreach (DataRow d in dsDB.T045_TUPLE)
            {
                idsTuple.Add(Convert.ToInt32(d[MDColumn.T045_TUPLE_C001_ID_Tuple]), d);
            }
            foreach (DataRow d in dsDB.T046_MVALUE)
            {
                DataRow dr = newDt.NewRow();
                dr[MDColumn.T046_MVALUE_C001_Name] = d[MDColumn.T046_MVALUE_C001_Name];

                // A stored 1 becomes true and any other integer false; a value that fails integer
                // parsing leaves the flag unset instead of stopping the row.
                try
                {
                    dr["MAIN_MEASURED_VALUE"] = (Convert.ToInt32(d[MDColumn.T046_MVALUE_C007_Main]) == 1);
                }
                catch (FormatException)
                {

                }
                try
                {
                    dr["BMU"] = (Convert.ToInt32(d[MDColumn.T046_MVALUE_C005_Bmu]) == 1);
                }
                catch (FormatException)
                {

                }

                try
                {
                    dr["UREF"] = (Convert.ToInt32(d[MDColumn.T046_MVALUE_C006_Uref]) == 1);
                }
                catch (FormatException)
                {

                }

                // Rsign "1" prefixes the value with ">", "2" with "<", and anything else with
                // nothing; the cast needs the column to hold a string.
                string sign = string.Empty;
                if ("1".Equals((string)d[MDColumn.T046_MVALUE_C010_Rsign]))
                {
                    sign = ">";
                }
                if ("2".Equals((string)d[MDColumn.T046_MVALUE_C010_Rsign]))
                {
                    sign = "<";
                }
                // Example: value 1500, Si 3, precision "2", unit "V" and Rsign "1" give 1500 /
                // 10^3 = 1.5, printed ">1.50 " + dictSi[3] + "V". Parsing uses the invariant
                // culture, but string.Format uses the current culture, so the decimal separator
                // follows the running thread. An Si not present in dictSi throws
                // KeyNotFoundException.
                dr[MDColumn.T046_MVALUE_C002_Value] = string.Format(
                    "{0}{1:N" + (string)d[MDColumn.T046_MVALUE_C009_Precision] + "} {2}{3}",
                        sign,
                        ((Convert.ToDouble(d[MDColumn.T046_MVALUE_C002_Value], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(d[MDColumn.T046_MVALUE_C008_Si], System.Globalization.CultureInfo.InvariantCulture)))),
                        dictSi[Convert.ToDouble(d[MDColumn.T046_MVALUE_C008_Si], CultureInfo.InvariantCulture)],
                        d[MDColumn.T046_MVALUE_C003_Unit]
                    );

                // The success code is copied as an integer; a non-numeric value leaves the cell
                // unset.
                try
                {
                    dr[MDColumn.T046_MVALUE_C004_Erfolgreich] = Convert.ToInt32(d[MDColumn.T046_MVALUE_C004_Erfolgreich]);
                }
                catch (FormatException)
                {

                }

                int mValueId = Convert.ToInt32(d[MDColumn.T046_MVALUE_C000_ID_MVALUE]);
                int parentObjId = Convert.ToInt32(d[MDColumn.T046_MVALUE_C017_ID_ParentObj]);
                int parentObjType = Convert.ToInt32(d[MDColumn.T046_MVALUE_C018_ID_ParentObjType]);

                // Only values whose parent is a tuple (type 30) and whose tuple was loaded get
                // WORST_CASE, from the tuple's main flag, and DURATION; all others keep those
                // cells empty.
                if ((parentObjType == 30) && (idsTuple.ContainsKey(parentObjId)))
                {
                    DataRow r = idsTuple[parentObjId];

                    dr["WORST_CASE"] = (Convert.ToInt32(r[MDColumn.T045_TUPLE_C002_Main]) == 1);
                    dr["DURATION"] = Convert.ToInt32(r[MDColumn.T045_TUPLE_C001_Duration]);
                }
                // Selects the limits whose parent is this measured value with parent type 31; the
                // query rescans the whole limit table for each measured value.
                var ids = from f in dsDB.T043_LIMIT.AsEnumerable()
                          where Convert.ToInt32(f[MDColumn.T043_LIMIT_C013_ID_ParentObj]) == mValueId
                          && Convert.ToInt32(f[MDColumn.T043_LIMIT_C014_ID_ParentObjType]) == 31
                          select f;
                // Each matching limit overwrites the cell, so with several limits the last one
                // wins and with none the cell stays empty. dictRange's text leads, dictRangeAbs's
                // text is written on both sides of the scaled limit, and the unit comes from the
                // measured value row rather than the limit.
                ids.ToList().ForEach(d3 =>
                    {
                        dr[MDColumn.T043_LIMIT_C002_LimitValue] = string.Format("{0}{1}{2:N" + (string)d3[MDColumn.T043_LIMIT_C006_Precision] + "}{1} {3}{4}",
                            dictRange[(string)d3[MDColumn.T043_LIMIT_C003_Range]],
                            dictRangeAbs[(string)d3[MDColumn.T043_LIMIT_C003_Range]],
                            ((Convert.ToDouble(d3[MDColumn.T043_LIMIT_C002_LimitValue], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(d3[MDColumn.T043_LIMIT_C005_Si], System.Globalization.CultureInfo.InvariantCulture)))),
                            dictSi[Convert.ToDouble(d3[MDColumn.T043_LIMIT_C005_Si], CultureInfo.InvariantCulture)],
                            d[MDColumn.T046_MVALUE_C003_Unit]);
                    });

                newDt.Rows.Add(dr);
            }
            return newDt;
        }

        /// <summary>
        /// Convert Table PARAM to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>Table PARAM</returns>
        protected override DataTable ConvertParam(int databaseID, ObjektTypes selectedType)
        {
            // Rows are filled through MDColumn constants, so T001_Kunde_C002_Text and
            // T044_PARAM_C002_Value have to name these two columns or the assignments throw
            // ArgumentException.
            DataTable newDt = new DataTable();
            newDt.Columns.Add("Name", typeof(string));
            newDt.Columns.Add("Value", typeof(string));
            foreach (DataRow d in dsDB.T044_PARAM)
            {
                // Type 1 copies the string value as is, type 0 formats the numeric value with the
                // shared scale-and-prefix recipe, and rows of any other type produce no output
                // row.
                if (Convert.ToInt32(d[MDColumn.T044_PARAM_C001_ParamType]) == 1)
                {
                    DataRow dr = newDt.NewRow();
                    dr[MDColumn.T001_Kunde_C002_Text] = d[MDColumn.T001_Kunde_C002_Text];
                    dr[MDColumn.T044_PARAM_C002_Value] = d[MDColumn.T044_PARAM_C003_Value_str];
                    newDt.Rows.Add(dr);
                }
                else if (Convert.ToInt32(d[MDColumn.T044_PARAM_C001_ParamType]) == 0)
                {
                    DataRow dr = newDt.NewRow();
                    dr[MDColumn.T001_Kunde_C002_Text] = d[MDColumn.T001_Kunde_C002_Text];
                    dr[MDColumn.T044_PARAM_C002_Value] = string.Format("{0:N" + (string)d[MDColumn.T044_PARAM_C007_Precision] + "} {1}{2}",
                        ((Convert.ToDouble(d[MDColumn.T044_PARAM_C002_Value], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(d[MDColumn.T044_PARAM_C006_Si], System.Globalization.CultureInfo.InvariantCulture)))),
                        dictSi[Convert.ToDouble(d[MDColumn.T044_PARAM_C006_Si], CultureInfo.InvariantCulture)],
                        d[MDColumn.T044_PARAM_C004_Unit]);
                    newDt.Rows.Add(dr);
                }
            }
            return newDt;
        }

        /// <summary>
        /// Convert Table SIGHTCHECK to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>Table SIGHTCHECK</returns>
        protected override DataTable ConvertSIGHTCHECK(int databaseID, ObjektTypes selectedType)
        {
            DataTable newDt = new DataTable();
            newDt.Columns.Add(MDColumn.T042_SIGHTCHECK_C001_Question, typeof(string));
            newDt.Columns.Add(MDColumn.T042_SIGHTCHECK_C002_Answer, typeof(string));
            // Each sight check keeps its question, and its answer code is replaced by the resource
            // text named "SIGHT_CHECK_" plus the code.
            foreach (DataRow d in dsDB.T042_SIGHTCHECK)
            {
                var answer = d[MDColumn.T042_SIGHTCHECK_C002_Answer];
                var translatedAnswer = string.Empty;
                // Null, DBNull, non-string or blank answers give an empty answer without logging.
                if (answer != null && answer != DBNull.Value && answer is string && !string.IsNullOrWhiteSpace(answer.ToString()))
                {
                    var trans = Properties.Resources.ResourceManager.GetString("SIGHT_CHECK_" + answer.ToString());
                    if (!string.IsNullOrWhiteSpace(trans))
                    {
                        translatedAnswer = trans;
                    }
                    else
                    {
                        // A code with no resource text is logged and the row still gets an empty
                        // answer rather than the raw code.
                        log.ErrorFormat("Missing Translation for {0}", "SIGHT_CHECK_" + answer.ToString());
                    }
                }

                DataRow dr = newDt.NewRow();
                dr[MDColumn.T042_SIGHTCHECK_C001_Question] = d[MDColumn.T042_SIGHTCHECK_C001_Question];
                dr[MDColumn.T042_SIGHTCHECK_C002_Answer] = translatedAnswer;
                newDt.Rows.Add(dr);
            }
            return newDt;
        }

        /// <summary>
        /// Convert Table AMESSWERT to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>Table AMESSWERT</returns>
        protected override DataTable ConvertAMESSWERT(int databaseID, ObjektTypes selectedType)
        {
            // Builds a flat table of name, formatted value, pass code and limit text per measured
            // value, independent of the typed T046 schema used in ConvertMValue.
            DataTable newDt = new DataTable();
            newDt.Columns.Add("MVALUE_NAME", typeof(string));
            newDt.Columns.Add("MVALUE_VALUE", typeof(string));
            newDt.Columns.Add("MVALUE_PASSED", typeof(int));
            newDt.Columns.Add("MVALUE_PASSED_COLOR", typeof(Color));
            newDt.Columns.Add("LIMIT", typeof(string));


            DataTable dMValue = dsDB.T046_MVALUE;
            DataTable dLimit = dsDB.T043_LIMIT;
            foreach (DataRow r2 in dMValue.Rows)
            {
                DataRow dr = newDt.NewRow();
                dr["MVALUE_NAME"] = r2[MDColumn.T046_MVALUE_C001_Name];

                string sign = string.Empty;
                // string.Equals(object) is true only for a string holding "1", so a non-string
                // Rsign gives no sign.
                if ("1".Equals(r2[MDColumn.T046_MVALUE_C010_Rsign]))
                {
                    sign = ">";
                }
                if ("2".Equals(r2[MDColumn.T046_MVALUE_C010_Rsign]))
                {
                    sign = "<";
                }
                // Same recipe as ConvertMValue: value / 10^Si with precision digits, then prefix
                // and unit.
                dr["MVALUE_VALUE"] = string.Format(
                    "{0}{1:N" + (string)r2[MDColumn.T046_MVALUE_C009_Precision] + "} {2}{3}",
                        sign,
                        ((Convert.ToDouble(r2[MDColumn.T046_MVALUE_C002_Value], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(r2[MDColumn.T046_MVALUE_C008_Si], System.Globalization.CultureInfo.InvariantCulture)))),
                        dictSi[Convert.ToDouble(r2[MDColumn.T046_MVALUE_C008_Si], System.Globalization.CultureInfo.InvariantCulture)],
                        r2[MDColumn.T046_MVALUE_C003_Unit]);
                // The pass code is copied as stored into the int column.
                dr["MVALUE_PASSED"] = r2[MDColumn.T046_MVALUE_C004_Erfolgreich];
                // assign range and limit
                int mvalueId = Convert.ToInt32(r2[MDColumn.T046_MVALUE_C000_ID_MVALUE]);
                var ids = from f in dLimit.AsEnumerable()
                          where Convert.ToInt32(f[MDColumn.T043_LIMIT_C013_ID_ParentObj]) == mvalueId
                          && Convert.ToInt32(f[MDColumn.T043_LIMIT_C014_ID_ParentObjType]) == 31
                          select f;
                // As in ConvertMValue, the last matching limit wins and the unit comes from the
                // measured value.
                ids.ToList().ForEach(r3 =>
                {
                    dr["LIMIT"] = string.Format("{0}{1}{2:N" + (string)r3[MDColumn.T043_LIMIT_C006_Precision] + "}{1} {3}{4}",
                        dictRange[(string)r3[MDColumn.T043_LIMIT_C003_Range]],
                        dictRangeAbs[(string)r3[MDColumn.T043_LIMIT_C003_Range]],
                        ((Convert.ToDouble(r3[MDColumn.T043_LIMIT_C002_LimitValue], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(r3[MDColumn.T043_LIMIT_C005_Si], System.Globalization.CultureInfo.InvariantCulture)))),
                        dictSi[Convert.ToDouble(r3[MDColumn.T043_LIMIT_C005_Si], CultureInfo.InvariantCulture)],
                        r2[MDColumn.T046_MVALUE_C003_Unit]);
                });
                newDt.Rows.Add(dr);
            }
            return newDt;
        }

        /// <summary>
        /// Convert Table SEQVAR to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>Table SEQVAR</returns>
        protected override DataTable ConvertSEQVAR(int databaseID, ObjektTypes selectedType)
        {
            // Output columns are "Name", "Value" and the type column, filled through MDColumn
            // constants that have to match those names.
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add("Name", typeof(string));
            dtNew.Columns.Add("Value", typeof(string));
            dtNew.Columns.Add(MDColumn.T039_SEQVAR_C007_Seq_Var_Type, typeof(int));
            foreach (DataRow d in dsDB.T039_SEQVAR)
            {
                DataRow dr = dtNew.NewRow();
                dr[MDColumn.T039_SEQVAR_C001_Name] = d[MDColumn.T039_SEQVAR_C001_Name];
                int seqVarType = Convert.ToInt32(d[MDColumn.T039_SEQVAR_C007_Seq_Var_Type]);
                // Type 0 is numeric and formatted; type 1 copies the string value.
                switch (seqVarType)
                {
                    case 0:
                        dr[MDColumn.T039_SEQVAR_C002_Value] = string.Format("{0:N" + (string)d[MDColumn.T039_SEQVAR_C006_Precision] + "} {1}{2}",
                            ((Convert.ToDouble(d[MDColumn.T039_SEQVAR_C002_Value]) / Math.Pow(10, Convert.ToDouble(d[MDColumn.T039_SEQVAR_C005_Si])))),
                            dictSi[Convert.ToDouble(d[MDColumn.T039_SEQVAR_C005_Si])],
                            d[MDColumn.T039_SEQVAR_C004_Unit]);
                        break;
                    case 1:
                        dr[MDColumn.T039_SEQVAR_C002_Value] = d[MDColumn.T039_SEQVAR_C003_Value_str];
                        break;
                    default:
                        // Any other type throws and aborts the whole conversion, not just this
                        // row.
                        throw new Exception(string.Format(Properties.Resources.VALUE_X_FOR_SEQVAR_IS_INVALID, seqVarType));

                }
                // The type is kept in the output so consumers can tell formatted numbers from
                // plain strings.
                dr[MDColumn.T039_SEQVAR_C007_Seq_Var_Type] = seqVarType;

                dtNew.Rows.Add(dr);
            }
            return dtNew;
        }

        /// <summary>
        /// Convert Table SEQVARMESS to prepared version.
        /// </summary>
        /// <param name="databaseID">Database ID</param>
        /// <param name="selectedType">Object type</param>
        /// <returns>Table SEQVARMESS</returns>
        protected override DataTable ConvertSEQVARMESS(int databaseID, ObjektTypes selectedType)
        {
            // Columns are named by the T039 constants but filled by the T048 constants, so
            // T048_SEQVARMESS_C002_Value has to resolve to the same name as
            // T039_SEQVAR_C002_Value.
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add(MDColumn.T039_SEQVAR_C001_Name, typeof(string));
            dtNew.Columns.Add(MDColumn.T039_SEQVAR_C002_Value, typeof(string));
            dtNew.Columns.Add(MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type, typeof(int));

            foreach (DataRow d in dsDB.T048_SEQVARMESS)
            {
                DataRow dr = dtNew.NewRow();
                dr[MDColumn.T039_SEQVAR_C001_Name] = d[MDColumn.T048_SEQVARMESS_C001_Name];
                int seqVarMessType = Convert.ToInt32(d[MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type]);
                // Same rules as ConvertSEQVAR: 0 formats the scaled number with the current
                // culture, 1 copies the string, anything else throws and stops the conversion.
                switch (seqVarMessType)
                {
                    case 0:
                        dr[MDColumn.T048_SEQVARMESS_C002_Value] = string.Format("{0:N" + (string)d[MDColumn.T048_SEQVARMESS_C006_Precision] + "} {1}{2}",
                            ((Convert.ToDouble(d[MDColumn.T048_SEQVARMESS_C002_Value]) / Math.Pow(10, Convert.ToDouble(d[MDColumn.T048_SEQVARMESS_C005_Si])))),
                            dictSi[Convert.ToDouble(d[MDColumn.T048_SEQVARMESS_C005_Si])],
                            d[MDColumn.T048_SEQVARMESS_C004_Unit]);
                        break;
                    case 1:
                        dr[MDColumn.T048_SEQVARMESS_C002_Value] = d[MDColumn.T048_SEQVARMESS_C003_Value_str];
                        break;
                    default:
                        throw new Exception(string.Format(Properties.Resources.VALUE_X_FOR_SEQVAR_IS_INVALID, seqVarMessType));

                }
                dr[MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type] = seqVarMessType;

                dtNew.Rows.Add(dr);
            }
            return dtNew;
        }

    }
}
