using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CYTETIA.Core.MoFiles;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Utilities.Statics;

namespace QuariRo.Datalogic
{
   public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
       /// <summary>
       /// Returns a DataSet holding one table named "Table" with name, value and type columns.
       /// mitUnterobjekten is not read, so child objects are never included.
       /// </summary>
       public DataSet GetSeqVarMessSecutestS4(int databaseID, ObjektTypes selectedType, bool mitUnterobjekten)
        {
            var dsResult = new DataSet("Measure");

            var dt = GetTable(MDTable.T053_SeqVarMess, true);

            var dt01 = new DataTable("Table");
            dt01.Columns.Add(new DataColumn(MDColumn.T048_SEQVARMESS_C001_Name, typeof(string)));
            dt01.Columns.Add(new DataColumn(MDColumn.T048_SEQVARMESS_C002_Value, typeof(string)));
            dt01.Columns.Add(new DataColumn(MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type, typeof(int)));

            var all = dt.Rows.Cast<DataRow>().AsQueryable();
            // The selectedType test does not depend on the row, so any type other than a
            // measurement step (the parent of the SeqVarStep entries) yields an empty table. Null
            // in either parent column makes Convert.ToInt32 return 0, so such rows never match a
            // positive databaseID.
            var res = all.Where(f => Convert.ToInt32(f[MDColumn.T048_SEQVARMESS_C014_ID_ParentObj]) == databaseID 
                && Convert.ToInt32(f[MDColumn.T048_SEQVARMESS_C015_ID_ParentObjType]) == Convert.ToInt32(selectedType)
                && Convert.ToInt32(selectedType) == (int)ObjektTypes.MeasurementStep
                );
            // ToList runs the whole filter before any row is copied, so the source table is only
            // read, never changed, during the loop.
            foreach (DataRow dr in res.ToList())
            {
                DataRow dr01 = dt01.NewRow();
                dr01[MDColumn.T048_SEQVARMESS_C001_Name] = dr[MDColumn.T048_SEQVARMESS_C001_Name];
                dr01[MDColumn.T048_SEQVARMESS_C002_Value] = dr[MDColumn.T048_SEQVARMESS_C002_Value];
                dr01[MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type] = dr[MDColumn.T048_SEQVARMESS_C007_Seq_Var_Mess_Type];

                dt01.Rows.Add(dr01);
            }

            dsResult.Tables.Add(dt01);

            return dsResult;
        }

        public DataSet GetClassificationSecutestS4(int databaseID, ObjektTypes selectedType, bool mitUnterobjekten)
        {
            var dsResult = new DataSet("Measure");

            var dt = GetTable(MDTable.T045_Classification, true);

            var dt01 = new DataTable("Table");
            dt01.Columns.Add(new DataColumn(MDColumn.T040_CLASSIFICATION_C001_Name, typeof(string)));
            dt01.Columns.Add(new DataColumn(MDColumn.T040_CLASSIFICATION_C002_Value, typeof(string)));
            dt01.Columns.Add(new DataColumn(MDColumn.T040_CLASSIFICATION_C003_Type, typeof(int)));
            dt01.Columns.Add(new DataColumn(MDColumn.T040_CLASSIFICATION_C004_ToTranslate, typeof(string)));

            var all = dt.Rows.Cast<DataRow>().AsQueryable();
            // Only a Secutest S5 measurement (the classification's parent) produces rows; any
            // other selectedType gives an empty table with columns but no rows. The C004 column is copied as is, and translation is left to the caller.
            var res = all.Where(f => Convert.ToInt32(f[MDColumn.T040_CLASSIFICATION_C011_ID_ParentObj]) == databaseID 
                && Convert.ToInt32(f[MDColumn.T040_CLASSIFICATION_C012_ID_ParentObjType]) == Convert.ToInt32(selectedType)
                && Convert.ToInt32(selectedType) == (int)ObjektTypes.SecutestS5Measurement
                );
            foreach (DataRow dr in res.ToList())
            {
                DataRow dr01 = dt01.NewRow();
                dr01[MDColumn.T040_CLASSIFICATION_C001_Name] = dr[MDColumn.T040_CLASSIFICATION_C001_Name];
                dr01[MDColumn.T040_CLASSIFICATION_C002_Value] = dr[MDColumn.T040_CLASSIFICATION_C002_Value];
                dr01[MDColumn.T040_CLASSIFICATION_C003_Type] = dr[MDColumn.T040_CLASSIFICATION_C003_Type];
                dr01[MDColumn.T040_CLASSIFICATION_C004_ToTranslate] = dr[MDColumn.T040_CLASSIFICATION_C004_ToTranslate];

                dt01.Rows.Add(dr01);
            }

            dsResult.Tables.Add(dt01);

            return dsResult;
        }

        #region Protokoll
        // Left out of the build: GetSecutestS407010702 (SecutestS4ProtLogicEngine.ReportDataSet.cs) fills
        // tables of the typed data set SecutestS407010702 (LANGUAGE, PROTOCOL_GENERAL,
        // MEASUREMENTS, ...) and calls GetCustomerAddress, SetCustomer and SetStructure, which no
        // file holds; until they are written this engine makes protocols as ProtLogicEngine does.
#if SECUTEST_S4_REPORT
        /// <summary>
        /// Returns an empty dataset named DS001_Export unless the report type is Standard or
        /// StandardGeracht and the engine's own device is SecutestS400. The device parameter is
        /// only passed through and does not decide the branch.
        /// </summary>
        public override DataSet GetProtokollDataSet(int databaseID, ObjektTypes type, Contracts.Enums.ProtokollTyp protokollTyp, DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            DataSet ds = new System.Data.DataSet(MDDataSet.DS001_Export);

            if (protokollTyp == Contracts.Enums.ProtokollTyp.Standard || protokollTyp == Contracts.Enums.ProtokollTyp.StandardGeracht)
            {
                if (MyDevice == DeviceID.SecutestS400)
                {
                    ds = GetSecutestS407010702(databaseID, type, device, progress);
                }
            }


            return ds;
        }
#endif
        #endregion

        #region TranslateData

        /// <summary>
        /// Load all translations for actual culture in a dictionary for fast lookup
        /// </summary>
        public void InitTranslationDictionary()
        {
            MoFilesSingleton moFiles = MoFilesSingleton.Instance;

            // The dictionary is replaced before any checks, so calling this again clears all
            // translations from a previous culture.
            dictTranslations = new Dictionary<string, string>();

            var ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (moFiles != null && moFiles.MoFileList != null && moFiles.MoFileList.Count > 0)
            {
                // Matches on the two-letter language prefix plus "-", so "de-AT" and "de-DE" both
                // select the first file that starts with "de-". English is the fallback; with
                // neither, the dictionary stays empty.
                MoFile mf = moFiles.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"));

                if (mf == null) mf = moFiles.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith("en-"));

                if (mf != null)
                    mf.Translations.ForEach(trans => { dictTranslations.Add(trans.Key, trans.Value); });
            }
        }

        /// <summary>
        /// Changes org in place and returns the same instance.
        /// </summary>
        private DataTable TranslateDataTable(DataTable org, List<string> columnNames)
        {
            if (dictTranslations != null)
            {
                foreach (DataRow dr in org.Rows)
                {
                    foreach (string colName in columnNames)
                    {
                        if (dr[colName] != DBNull.Value)
                        {
                            // The cast requires each listed column to hold strings; texts with no
                            // translation keep their original value.
                            var origText = (string)dr[colName];
                            if (dictTranslations.ContainsKey(origText))
                            {
                                dr[colName] = dictTranslations[origText];
                            }
                        }
                    }
                }
            }
            return org;

        }
        #endregion
    }
}
