// The Secutest S4 loaders of the results tab (001's ETCMainTabControlErgebnisseHelper) and the
// helpers of SecutestS4ProtLogicEngine.ConstructorsAndLoaders.cs. They read the Secutest tables of
// DBXML (SeqVar, MeasurementStep, Param, Tuple, MValue, Limit) as the other S4 files of this
// version do: a step belongs to a Secutest S5 measurement, a tuple to a step, a measured value to
// a tuple and a limit to a measured value.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// Names of the sequence variables that the results tab shows as yes/no, after the constants'
    /// names.
    /// </summary>
    public static class VariableNames
    {
        public const string SEQVAR_NAME_COLDSTART = "COLDSTART";
        public const string SEQVAR_NAME_ALPHA_ZUSATZBED_NICHTRELEVANT = "ALPHA_ZUSATZBED_NICHTRELEVANT";
        public const string SEQVAR_NAME_BETA_ZUSATZBED_NICHTRELEVANT = "BETA_ZUSATZBED_NICHTRELEVANT";
        public const string SEQVAR_NAME_GAMMA_ZUSATZBED_NICHTRELEVANT = "GAMMA_ZUSATZBED_NICHTRELEVANT";
        public const string SEQVAR_NAME_NAHERDUNG_ZUSATZBED_NICHTRELEVANT = "NAHERDUNG_ZUSATZBED_NICHTRELEVANT";
        public const string SEQVAR_NAME_FERNERDUNG_ZUSATZBED_NICHTRELEVANT = "FERNERDUNG_ZUSATZBED_NICHTRELEVANT";
    }

    /// <summary>
    /// Values written for those sequence variables: the localized yes/no and the variable type
    /// "enum", the type after numeric (0) and text (1) that ConvertSEQVAR knows.
    /// </summary>
    public static class VariableValues
    {
        public static string SEQVAR_NAME_YES { get { return Properties.Resources.YES; } }
        public static string SEQVAR_NAME_NO { get { return Properties.Resources.NO; } }
        public const int SEQVAR_TYPE_ENUM = 2;
    }

    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// The measured values of a Secutest S5 measurement (all its steps) or of one measurement
        /// step: the step's function, the value's name, value, passed flag and limit.
        /// </summary>
        public DataSet GetMessungenSecutestS4(int databaseID, ObjektTypes selectedType, Boolean mitUnterobjekten)
        {
            DataSet dataSet = new DataSet("Measure");
            DataTable dtNew = new DataTable("Table");
            dtNew.Columns.Add(MDColumn.T041_MEASUREMENT_STEP_C003_Funktion, typeof(string));
            dtNew.Columns.Add(MDColumn.T046_MVALUE_C001_Name, typeof(string));
            dtNew.Columns.Add("MVALUE_VALUE", typeof(string));
            dtNew.Columns.Add("MVALUE_PASSED", typeof(int));
            dtNew.Columns.Add("LIMIT", typeof(string));

            var steps = GetTable(MDTable.T046_MeasurementStep, true).AsEnumerable().Where(m =>
                selectedType == ObjektTypes.MeasurementStep ? Convert.ToInt32(m[MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP]) == databaseID
                : selectedType == ObjektTypes.SecutestS5Measurement && Convert.ToInt32(m[MDColumn.T041_MEASUREMENT_STEP_C016_ID_ParentObj]) == databaseID
                    && Convert.ToInt32(m[MDColumn.T041_MEASUREMENT_STEP_C017_ID_ParentObjType]) == (int)ObjektTypes.SecutestS5Measurement).ToList();
            var tuples = GetTable(MDTable.T050_Tuple, true).AsEnumerable().ToList();
            DataTable dtMValue = GetTable(MDTable.T051_MValue, true);
            var limits = GetTable(MDTable.T048_Limit, true).AsEnumerable().ToList();

            foreach (DataRow step in steps)
            {
                int stepId = Convert.ToInt32(step[MDColumn.T041_MEASUREMENT_STEP_C000_ID_MEASUREMENT_STEP]);
                foreach (DataRow tuple in tuples.Where(t => IsChildOf(t, MDColumn.T045_TUPLE_C009_ID_ParentObj, MDColumn.T045_TUPLE_C010_ID_ParentObjType, stepId, ObjektTypes.MeasurementStep)))
                {
                    int tupleId = Convert.ToInt32(tuple[MDColumn.T045_TUPLE_C000_ID_TUPLE]);
                    foreach (DataRow mValue in dtMValue.AsEnumerable().Where(v => IsChildOf(v, MDColumn.T046_MVALUE_C017_ID_ParentObj, MDColumn.T046_MVALUE_C018_ID_ParentObjType, tupleId, ObjektTypes.Tuple)))
                    {
                        DataRow rowNew = dtNew.NewRow();
                        rowNew[MDColumn.T041_MEASUREMENT_STEP_C003_Funktion] = step[MDColumn.T041_MEASUREMENT_STEP_C003_Funktion];
                        rowNew[MDColumn.T046_MVALUE_C001_Name] = mValue[MDColumn.T046_MVALUE_C001_Name];
                        SetValueMetric("NoValueRow", rowNew, typeof(String), mValue.ItemArray);
                        SetValue("NoValueRow", rowNew, typeof(Int32), mValue.ItemArray);
                        int mValueId = Convert.ToInt32(mValue[MDColumn.T046_MVALUE_C000_ID_MVALUE]);
                        DataRow limit = limits.FirstOrDefault(l => IsChildOf(l, MDColumn.T043_LIMIT_C013_ID_ParentObj, MDColumn.T043_LIMIT_C014_ID_ParentObjType, mValueId, ObjektTypes.MValue));
                        if (limit != null)
                        {
                            prepareLimit("LimitValueRow", rowNew, limit, mValue[MDColumn.T046_MVALUE_C003_Unit].ToString(), dictSi);
                        }
                        dtNew.Rows.Add(rowNew);
                    }
                }
            }
            dataSet.Tables.Add(dtNew);
            return dataSet;
        }

        private static bool IsChildOf(DataRow row, string parentColumn, string parentTypeColumn, int parentId, ObjektTypes parentType)
        {
            return Convert.ToInt32(row[parentColumn]) == parentId && Convert.ToInt32(row[parentTypeColumn]) == (int)parentType;
        }

        /// <summary>
        /// Writes a parameter's value into the row: the text value for parameter type 1, the
        /// number scaled by 10^Si with its precision, SI prefix and unit for type 0.
        /// </summary>
        private void ReadBlob(DataRow rowNew, DataRow source, string valueColumn)
        {
            string paramType = source[MDColumn.T044_PARAM_C001_ParamType].ToString();
            if (paramType == "1")
            {
                rowNew[valueColumn] = source[MDColumn.T044_PARAM_C003_Value_str];
            }
            else if (paramType == "0")
            {
                rowNew[valueColumn] = FormatScaled(string.Empty, source[MDColumn.T044_PARAM_C002_Value], source[MDColumn.T044_PARAM_C006_Si],
                    source[MDColumn.T044_PARAM_C007_Precision], source[MDColumn.T044_PARAM_C004_Unit]);
            }
        }

        /// <summary>
        /// Writes the measured value (a row of the MValue table as ItemArray) as text into
        /// MVALUE_VALUE: its sign (Rsign 1 "&gt;", 2 "&lt;"), the value scaled by 10^Si with its
        /// precision, the SI prefix and the unit. rowLayout names the accessory's row; all
        /// accessories share the one MValue layout of this version.
        /// </summary>
        private void SetValueMetric(string rowLayout, DataRow row, Type type, object[] mValue)
        {
            DataColumnCollection columns = GetTable(MDTable.T051_MValue, false).Columns;
            Func<string, object> v = c => mValue[columns.IndexOf(c)];
            string rsign = v(MDColumn.T046_MVALUE_C010_Rsign).ToString();
            row["MVALUE_VALUE"] = Convert.ChangeType(FormatScaled(rsign == "1" ? ">" : rsign == "2" ? "<" : string.Empty,
                v(MDColumn.T046_MVALUE_C002_Value), v(MDColumn.T046_MVALUE_C008_Si), v(MDColumn.T046_MVALUE_C009_Precision),
                v(MDColumn.T046_MVALUE_C003_Unit)), type);
        }

        /// <summary>
        /// Writes the measured value's passed flag into MVALUE_PASSED.
        /// </summary>
        private void SetValue(string rowLayout, DataRow row, Type type, object[] mValue)
        {
            object passed = mValue[GetTable(MDTable.T051_MValue, false).Columns.IndexOf(MDColumn.T046_MVALUE_C004_Erfolgreich)];
            int flag;
            if (Int32.TryParse(passed.ToString(), out flag))
            {
                row["MVALUE_PASSED"] = Convert.ChangeType(flag, type);
            }
        }

        /// <summary>
        /// Writes the limit into LIMIT as the Secutest tables give it: the range sign (dictRange),
        /// the dictRangeAbs mark on both sides of the value scaled by 10^Si with the limit's
        /// precision, the SI prefix and the unit, e.g. "≤0.3 Ohm". A limit without value leaves
        /// LIMIT empty.
        /// </summary>
        private void prepareLimit(string rowLayout, DataRow row, DataRow limit, string unit, Dictionary<double, string> dictSi)
        {
            if (String.IsNullOrWhiteSpace(limit[MDColumn.T043_LIMIT_C002_LimitValue].ToString()))
            {
                return;
            }
            string range = limit[MDColumn.T043_LIMIT_C003_Range].ToString();
            double si = Convert.ToDouble(limit[MDColumn.T043_LIMIT_C005_Si], CultureInfo.InvariantCulture);
            row["LIMIT"] = String.Format("{0}{1}{2:N" + limit[MDColumn.T043_LIMIT_C006_Precision] + "}{1} {3}{4}", dictRange[range], dictRangeAbs[range],
                Convert.ToDouble(limit[MDColumn.T043_LIMIT_C002_LimitValue], CultureInfo.InvariantCulture) / Math.Pow(10, si), dictSi[si], unit);
        }

        private string FormatScaled(string sign, object value, object si, object precision, object unit)
        {
            double number, exponent;
            if (!Double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value.ToString();
            }
            Double.TryParse(si.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out exponent);
            string prefix;
            dictSi.TryGetValue(exponent, out prefix);
            return String.Format("{0}{1:N" + precision + "} {2}{3}", sign, number / Math.Pow(10, exponent), prefix, unit);
        }
    }
}
