/*
 * Builds the DataSets behind printed protocols and data exports from the object database. Callers
 * set DatabaseID, ObjektType, ProtokollType or ExportType (and ObjektBarcode for barcode lists),
 * then call GenerateProtokoll or GenerateExport. Each picks a builder by type and stores its
 * result in DataDS or ExportDataSet. Both entry points turn builder exceptions into Error and
 * ErrorMessage rather than rethrowing, then call DelegateThreadFinished if it is set and clear
 * ThreadStop. The barcode list and master data builders check ThreadStop inside their loops and
 * stop by throwing with the cancel text; all builders report progress only when a progress sink is
 * passed.
 */
namespace QuariRo.Datalogic
{
    using QuariRo.Contracts;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Dataobjects;
    using QuariRo.Database;
    using QuariRo.Utilities;
    using QuariRo.Utilities.Statics;
    using CYTETIA.Core;
    using CYTETIA.Core.MoFiles;
    using QuariRo.Dataobjects.Sonstiges;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;

    public partial class ProtLogicEngine : DataLogicEngine
    {
        #region fields/properties
        /// <summary>
        /// Resolves the System.String type by name on every read instead of caching it.
        /// </summary>
        internal static Type STRING_TYPE { get { return Type.GetType("System.String"); } }
		public int DatabaseID { get; set; }
		public ObjektTypes ObjektType { get; set; }
		public ObjektTypes ObjektBarcode { get; set; }
        public ProtokollTyp ProtokollType { get; set; }
        public DataSet ExportDataSet { get; set; }
        public ExportType ExportType { get; set; }
        public DataTable Vorauswahl { get; set; }
        private static Dictionary<MessartID, string> MESSARTEN_PROTOCOL_PT_MASTER_STKR { get; set; }
        private static Dictionary<MessGrößenID, string> MESSGROESSEN_PROTOCOL_PT_MASTER_STKR { get; set; }
        #endregion

        /// <summary>
        /// Every constructor runs Initialize first, so each one starts from the same defaults
        /// before any database or callback is assigned.
        /// </summary>
        public ProtLogicEngine()
        {
            Initialize();
        }
        /// <summary>
        /// The database handle is set after Initialize, so Initialize itself cannot depend on
        /// myIDB.
        /// </summary>
        public ProtLogicEngine(IDatabase iDB)
        {
            Initialize();
            this.myIDB = iDB;
        }
        public ProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
        {
            Initialize();
            this.myIDB = iDB;
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        /// <summary>
        /// Resets the selection to zero values and the device to MASTER_STKR, and gives
        /// ExportDataSet an empty DataSet so it is not null before the first export.
        /// </summary>
        private void Initialize()
        {
            DatabaseID = 0;
            ObjektType = 0;
            ProtokollType = 0;
            ExportType = 0;
            this.MyDevice = DeviceID.MASTER_STKR;
            ExportDataSet = new DataSet();
        }
        /// <summary>
        /// Fills DataDS for the current ProtokollType; failures are not rethrown but left in Error
        /// and ErrorMessage for the caller to check after the finished callback.
        /// </summary>
        public void GenerateProtokoll(IProgress<IProgressInfo> progress = null)
        {
            // The device is read once into a local, so the builder call uses the device that was
            // set when generation began.
            DeviceID deviceID = this.MyDevice;
            this.ResetError(true);
            try
            {
                switch (this.ProtokollType)
                {
                    case ProtokollTyp.PT001_PAP_DIN_A4_KOMBI:
                    case ProtokollTyp.PT002_PAP_DIN_A4_VDE:
                    case ProtokollTyp.PT003_CSV:
                    case ProtokollTyp.PT004_PAP_DIN_A4_ZEILE_PRUEFPLAN:
                    case ProtokollTyp.PT005_OPT_DIN_A4_IP40:
                    case ProtokollTyp.PT006_EXPORT:
                    case ProtokollTyp.PT014_XLS:
                    case ProtokollTyp.PT015_XLSX:
                    case ProtokollTyp.PT016_XLS_LANG:
                    case ProtokollTyp.PT017_XLSX_LANG:
                    case ProtokollTyp.PT018_ICE:
                    case ProtokollTyp.PT019_AKS_QS:
                    case ProtokollTyp.PT021_PAP_DIN_A4_IP_UHR:
                    case ProtokollTyp.PT023_PT_Master_STKR:
                    case ProtokollTyp.PT024_Vertraege:
                    case ProtokollTyp.PT025_QS_Nachweis:
                    case ProtokollTyp.PT026_Profibus:
                    default:
                        // These report types, and every template type outside the next group, are
                        // filled from the database with the data GetProtokollDataSet builds for
                        // them. The types in the next group get an empty DataSet.
                        this.DataDS = this.GetProtokollDataSet(this.DatabaseID, this.ObjektType, GetDatenProtokollTyp(ProtokollType), deviceID, progress);
                        break;
                    // These report types get an empty DataSet here and no database query is made
                    // for them.
                    case ProtokollTyp.PT000_PAP_DIN_A4_ZEILE:
                    case ProtokollTyp.PT009_EXPORT_OBJEKT:
                    case ProtokollTyp.PT010_DEVICE_REPORT:
                    case ProtokollTyp.PT011_ANZAHL_OBJEKTE:
                    case ProtokollTyp.PT012_BARCODE_LIST:
                    case ProtokollTyp.PT013_MESSWERTE_LANG:
                    case ProtokollTyp.PT020_CAN_RECEIVE_LOG:
                        this.DataDS = new DataSet();
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the message is kept; the exception itself is not logged on this path,
                // unlike GenerateExport.
                this.Error = true;
                this.ErrorMessage = e.Message.ToString();
            }
            finally
            {
                // Runs on success, failure and cancellation alike, so a waiting caller is always
                // notified with the database export thread id.
                if (this.DelegateThreadFinished != null)
                {
                    this.DelegateThreadFinished(ThreadID.WinRC_EXPORT_DATABASE);
                }

                // Clears the cancel request so the next run does not stop at once.
                this.ThreadStop = false;
            }
        }
        /// <summary>
        /// Fills ExportDataSet for the current ExportType. An ExportType with no case here leaves
        /// ExportDataSet holding whatever it held before.
        /// </summary>
        public void GenerateExport(IProgress<IProgressInfo> progress = null)
        {
            log.Debug(null);
            this.Error = false;
            this.ErrorMessage = "";
            DeviceID deviceID = this.MyDevice;
            this.ThreadStop = false;
            try
            {
                switch (this.ExportType)
                {
                    case ExportType.Devicereports:
                        this.ExportDataSet = GetDeviceReports(this.DatabaseID, this.ObjektType, progress);
                        break;
                    case ExportType.Messwerte:
                        this.ExportDataSet = GetMesswerteExport(this.DatabaseID, this.ObjektType, progress);
                        break;
					case ExportType.NachweisSicht:
						// ProfiSafeE540 uses the ion list data type directly; every other device
						// maps the row-oriented test plan type through GetDatenProtokollTyp before
						// querying.
						if (this.MyDevice == DeviceID.ProfiSafeE540)
							this.ExportDataSet = GetProtokollDataSet(this.DatabaseID, this.ObjektType, ProtokollTyp.PT008_LIST_DATA_IONEN, deviceID, progress);
						else
							this.ExportDataSet = GetProtokollDataSet(this.DatabaseID, this.ObjektType, GetDatenProtokollTyp(ProtokollTyp.PT004_PAP_DIN_A4_ZEILE_PRUEFPLAN), deviceID, progress);
						break;
					case ExportType.Messwerte_Objekte:
                        this.ExportDataSet = GetMesswerteObjekteExport(this.DatabaseID, this.ObjektType, this.MyDevice, progress);
                        break;
                    case ExportType.ObjektData:
                        // Same device split as above: ProfiSafeE540 gets the ion list type, other
                        // devices the mapped CSV type.
                        if (this.MyDevice == DeviceID.ProfiSafeE540)
                            this.ExportDataSet = GetProtokollDataSet(this.DatabaseID, this.ObjektType, ProtokollTyp.PT007_LIST_DATA_IONEN, deviceID, progress);
                        else
                            this.ExportDataSet = GetProtokollDataSet(this.DatabaseID, this.ObjektType, GetDatenProtokollTyp(ProtokollTyp.PT003_CSV), deviceID, progress);
                        break;
                    case ExportType.Stammdaten:
                        this.ExportDataSet = GetStammdaten(this.DatabaseID, this.ObjektType, this.MyDevice, progress);
                        break;
                    case ExportType.BarcodeData:
                        this.ExportDataSet = GetProtokollDataSet(this.DatabaseID, this.ObjektType, ProtokollTyp.PT009_EXPORT_OBJEKT, deviceID, progress);
                        break;
                    case ExportType.AnzahlObjekte:
                        this.ExportDataSet = GetAnzahlObjekte(progress);
                        break;
                    case ExportType.Barcodeliste:
                        this.ExportDataSet = GetBarcodeListe(this.DatabaseID, this.ObjektType, this.ObjektBarcode, progress);
                        break;
                    // The return inside try still passes through finally, so the finished callback
                    // fires and ThreadStop is cleared even when nothing is exported.
                    case ExportType.No_Export_Type:
                        return;
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                this.Error = true;
                this.ErrorMessage = e.Message;
            }
            finally
            {
                if (this.DelegateThreadFinished != null)
                {
                    this.DelegateThreadFinished(ThreadID.PL_GenerateExport);
                }

                this.ThreadStop = false;
            }
        }

        /// <summary>
        /// Lists every object of the type given in exportType below the selected database node, one
        /// row per object, with a five-digit running number, its ident, object string and text; the
        /// type and barcode file columns stay empty.
        /// </summary>
        protected DataSet GetBarcodeListe(int databaseID, ObjektTypes selectedType, ObjektTypes exportType, IProgress<IProgressInfo> progress = null)
        {
            DataSet ds = new DataSet(MDDataSet.DS001_Export);
            DataTable dtResult = CreateNewTable(MDTable.TT33_Liste_Barcode, DeviceID.MASTER_STKR);
            DataTable dtDatabase = null;
            DataTable dtObjects = null;

            // First the link table for the selected node is loaded, then only the objects of
            // exportType are taken from it.
            dtDatabase = GetObjectLT(databaseID, selectedType, dtDatabase);
            dtObjects = GetAllObjectsFromObjectLT(exportType, dtDatabase, null);
            // The total carries one extra step. For 3 objects, count is 4, progress starts at 0 of
            // 3, and the last row reports value 3 of 3.
            int count = dtObjects.Rows.Count + 1;
            int cp = 0;

            IProgressInfo pinfo = null;
            if (progress != null)
            {
                pinfo = new ProgressInfo(count, 0, string.Format(Properties.Resources.EXPORT_DATA_0_1, 0, count - 1));
                progress.Report(pinfo);
            }

            foreach (DataRow dr in dtObjects.Rows)
            {
                // Checked before each row, so a cancel keeps the rows already built but none of
                // them are returned.
                if (this.ThreadStop)
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);

                ++cp;
                DataRow row = dtResult.NewRow();
                // cp is raised before use, so numbering starts at 1; cp 7 becomes 00007.
                row[MDColumn.TT33_Liste_Barcode_CC000_Nr] = cp.ToString("00000");
                row[MDColumn.TT33_Liste_Barcode_CC001_Art] = string.Empty;
                row[MDColumn.TT33_Liste_Barcode_CC002_ID] = dr[MDColumn.T001_Kunde_C001_IdentNummer];
                // The first column of the object row must hold an integer id; int.Parse throws on
                // anything else and aborts the whole list.
                row[MDColumn.TT33_Liste_Barcode_CC003_Objekt] = this.GetObjektString(int.Parse(dr[0].ToString()), exportType);
                row[MDColumn.TT33_Liste_Barcode_CC004_Text] = dr[MDColumn.T001_Kunde_C002_Text];
                row[MDColumn.TT33_Liste_Barcode_CC005_BarcodeFile] = string.Empty;

                dtResult.Rows.Add(row);

                if (progress != null)
                {
                    pinfo.Value = cp;
                    pinfo.Text = string.Format(Properties.Resources.EXPORT_DATA_0_1, cp, count - 1);
                    progress.Report(pinfo);
                }
            }
            ds.Tables.Add(dtResult);
            return ds;
        }
        /// <summary>
        /// Counts the rows of every object table that has a table name and at least one row, writes
        /// one row per such type, then adds an empty spacer row and a total row.
        /// </summary>
        protected DataSet GetAnzahlObjekte(IProgress<IProgressInfo> progress = null)
        {
            log.Debug(null);
            DataSet ds = new DataSet(MDDataSet.DS007_AnzahlObjekte);
            DataTable dtResult = CreateNewTable(MDTable.TT30_AnzahlObjekte, DeviceID.MASTER_STKR);

            try
            {
                // Enum values are walked by index, so ObjektTypes is taken as running from 0 to
                // typeCount-1; index i is both the cast value and the position in GetNames.
                int typeCount = Enum.GetNames(typeof(ObjektTypes)).Length;
                int totalCount = 0;

                IProgressInfo pinfo = null;
                if (progress != null)
                {
                    pinfo = new ProgressInfo(typeCount, 0, Properties.Resources.EXPORT_DATA);
                    progress.Report(pinfo);
                }

                for (int i = 0; i < typeCount; i++)
                {
                    var tableName = GetTableNameFromType((ObjektTypes)i);
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        // Types with an empty or missing table add no row and nothing to the
                        // total.
                        var dt = GetTable(tableName, true);

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            DataRow dr = dtResult.NewRow();

                            string type = Enum.GetNames(typeof(ObjektTypes))[i].ToString();
                            string objectTypeName = null;
                            if (!string.IsNullOrWhiteSpace(type))
                            {
                                // The display name is the resource whose key is the upper-cased
                                // enum name; when none exists the name is wrapped as !!!Name!!! so
                                // it shows up in the output.
                                objectTypeName = Properties.Resources.ResourceManager.GetString(type.ToUpper());

                                if (objectTypeName == null)
                                    objectTypeName = string.Format("!!!{0}!!!", type);
                            }

                            dr[MDColumn.TT30_Anzahl_Objekte_CC000_Type] = objectTypeName;
                            dr[MDColumn.TT30_Anzahl_Objekte_CC001_Anzahl] = dt.Rows.Count.ToString();
                            dtResult.Rows.Add(dr);
                            totalCount += dt.Rows.Count;
                        }
                    }

                    if (progress != null)
                    {
                        // Progress uses the loop index, so for typeCount 10 the last report
                        // carries 9.
                        pinfo.Value = i;
                        progress.Report(pinfo);
                    }
                }
                //add totals
                var drSpacer = dtResult.NewRow();
                var drTotal = dtResult.NewRow();
                drTotal[MDColumn.TT30_Anzahl_Objekte_CC000_Type] = Properties.Resources.TOTAL;
                drTotal[MDColumn.TT30_Anzahl_Objekte_CC001_Anzahl] = totalCount.ToString();
                dtResult.Rows.Add(drSpacer);
                dtResult.Rows.Add(drTotal);
            }
            catch (Exception e)
            {
                log.Error(e);
                // Logged and rethrown, so GenerateExport records the error text and still fires
                // its finished callback.
                throw;
            }

            ds.Tables.Add(dtResult);
            return ds;
        }

        /// <summary>
        /// Returns the translations of the loaded translation file for the current UI language,
        /// falling back to the first English file, or an empty dictionary when none is loaded.
        /// </summary>
        private Dictionary<string, string> GetTranslationDictionary()
        {
            Dictionary<string, string> dictTranslations = new Dictionary<string, string>();

            var moSingleton = MoFilesSingleton.Instance;
			var ci = Thread.CurrentThread.CurrentCulture;

			if (moSingleton != null && moSingleton.MoFileList != null && moSingleton.MoFileList.Count > 0)
			{
				// Matches on the language prefix plus a hyphen, so a German culture picks a file
				// whose Culture is like de-DE, and en- is used only when no such file exists.
				var cachedMoTranslationFile = moSingleton.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith(ci.TwoLetterISOLanguageName + "-"))
					?? moSingleton.MoFileList.Find(mfTmp => mfTmp.Culture != null && mfTmp.Culture.StartsWith("en-"));

				// Dictionary.Add throws ArgumentException when the file holds the same key twice.
				if (cachedMoTranslationFile != null && cachedMoTranslationFile.Translations != null)
					cachedMoTranslationFile.Translations.ForEach(trans => dictTranslations.Add(trans.Key, trans.Value));
			}

			return dictTranslations;
        }

        /// <summary>
        /// Builds the master data export: one table per object type listed by
        /// GetMetadataForStammdaten, trimmed to its export columns, plus a final table of
        /// parent/child links with translated type names and texts.
        /// </summary>
        protected virtual DataSet GetStammdaten(int databaseID, ObjektTypes objType, DeviceID deviceID, IProgress<IProgressInfo> progress = null)
        {
            log.Debug("Export - STA - 1: " + DateTime.Now.ToString());

            Dictionary<string, string> dictLanguageName = null;

            // The text dictionary is loaded only when the passed device is Bitel; for other
            // devices parent and child texts are written untranslated.
            if (deviceID == DeviceID.Bitel)
            {
                dictLanguageName = this.GetTranslationDictionary();
            }

            DataSet dsStammdaten = new DataSet(MDDataSet.DS002_Stammdaten);
            DataTable dtDatabase = null;

            dtDatabase = GetObjectLT(databaseID, objType, dtDatabase);
            Hashtable htTypes = GetMetadataForStammdaten(deviceID);
            // Each type table is one progress step; the two extra steps are for the link table.
            var count = htTypes.Count + 2; //plus 2 refs
            var progressCount = 1;

            log.Debug("Export - STA - 2: " + DateTime.Now.ToString());

            MoFile moTranslationFile = null;

            if (this.MyDevice == DeviceID.Bitel)
            {
                try
                {
                    // A lookup failure is logged and leaves moTranslationFile null, which turns
                    // off child text translation below instead of ending the export.
                    moTranslationFile = MoFilesSingleton.Instance.MoFileList.Find(mfTmp => (mfTmp.Culture != null) && mfTmp.Culture.StartsWith((Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName + "-")));
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }

            IProgressInfo progressObject = null;
            if (progress != null)
            {
                progressObject = new ProgressInfo(count, 0, Properties.Resources.EXPORT_DATA);
                progress.Report(progressObject);
            }

            foreach (DictionaryEntry de in htTypes)
            {
                if (this.ThreadStop)
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);

                if (progress != null)
                {
                    progressObject.Value = progressCount++;
                    progress.Report(progressObject);
                }

                log.DebugFormat("DataTable:{0}", de.Key.ToString());

                // Returns the objects of this type below the selected database node, as for the
                // barcode list.
                DataTable dtObjects = GetAllObjectsFromObjectLT((ObjektTypes)de.Key, dtDatabase, progress); 
                log.Debug("Export - STA - 3: " + DateTime.Now.ToString());

                // Exportspalten
                string[] exportSpalten = (string[])de.Value;
                log.DebugFormat("exportSpalten", string.Join(",", exportSpalten));
                // Despite its name, remove is true when a column caption matches an export column,
                // and only columns not listed are dropped. The index is moved back after each
                // removal so the column that slides into slot i is checked too.
                for (int i = 0; i < dtObjects.Columns.Count; i++)
                {
                    bool remove = false;
                    foreach (string exportSpalte in exportSpalten)
                    {
                        if (dtObjects.Columns[i].Caption == exportSpalte)
                            remove = true;
                    }
                    if (!remove)
                    {
                        log.DebugFormat("Removing {0}", dtObjects.Columns[i].ColumnName);
                        dtObjects.Columns.Remove(dtObjects.Columns[i].ColumnName);
                        i--;
                    }
                }

                log.Debug("Export - STA - 4: " + DateTime.Now.ToString());

                // A copy is added because a DataTable can belong to only one DataSet.
                dsStammdaten.Tables.Add(dtObjects.Copy());
                log.Debug("Export - STA - 4-1: " + DateTime.Now.ToString());
            }

            // The link table takes every caption of the source link table except the parent and
            // child id columns.
            DataTable dtReference = new DataTable(MDTable.T019_LT_Objects);
            foreach (DataColumn dc in dtDatabase.Columns)
            {
                if ( dc.Caption != MDColumn.T019_LT_Objects_C000_ID_ObjParent && dc.Caption != MDColumn.T019_LT_Objects_C004_ID_ObjChild)
                    dtReference.Columns.Add(dc.Caption);                                                           
            }

            log.Debug("Export - STA - 5: " + DateTime.Now.ToString());

            // Progress starts again from zero over the link rows, with the row count as its new
            // total.
            progressCount = 0;
            int drCount = dtDatabase.Rows.Count;
            foreach (DataRow dr in dtDatabase.Rows)
            {
                if (progress != null)
                    progress.Report(new ProgressInfo(drCount, progressCount++, ""));

                if (this.ThreadStop)
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);

                DataRow row = dtReference.NewRow();

                // The stored type numbers are turned into enum names, which then serve as keys for
                // the translated type names.
                var parentObjType = ((ObjektTypes)Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C001_ID_ObjParentType].ToString())).ToString();
                var childObjType = ((ObjektTypes)Convert.ToInt32(dr[MDColumn.T019_LT_Objects_C005_ID_ObjChildType].ToString())).ToString();

                if (parentObjType != null)
                {
                    string trans = Properties.Resources.ResourceManager.GetString(parentObjType.ToUpper());

                    if (trans == null)
                        log.DebugFormat("DEBUG Sprache fehlt in QuariRo.DataLogic für den Schlüssel[parentObjType]: {0}", parentObjType.ToUpper());
                    // When no translation exists the type cell is set from the null lookup result,
                    // and only a debug line records the missing key.
                    parentObjType = trans;
                }
                else
                {
                    log.Debug("parentObjType ist null");
                }

                if (childObjType != null)
                {
                    string trans = Properties.Resources.ResourceManager.GetString(childObjType.ToUpper());
                    if (trans == null)
                        log.DebugFormat("DEBUG Sprache fehlt in QuariRo.DataLogic für den Schlüssel[childObjType]: {0}", childObjType.ToUpper());
                    childObjType = trans;
                }
                else
                {
                    log.Debug("childObjType ist null");
                }

                string parentText = dr[MDColumn.T019_LT_Objects_C003_ParentText].ToString();
                string childText = dr[MDColumn.T019_LT_Objects_C007_ChildText].ToString();

                // Texts found in the language dictionary are replaced by their translation; texts
                // not found pass through unchanged.
                if ((dictLanguageName != null) && (parentText != null) && dictLanguageName.Count > 0 && dictLanguageName.ContainsKey(parentText))
                    parentText = dictLanguageName[parentText];

                if ((dictLanguageName != null) && (childText != null) && dictLanguageName.Count > 0 && dictLanguageName.ContainsKey(childText))
                    childText = dictLanguageName[childText];

                row[MDColumn.T019_LT_Objects_C001_ID_ObjParentType] = parentObjType;
                row[MDColumn.T019_LT_Objects_C002_ParentIdent] = dr[MDColumn.T019_LT_Objects_C002_ParentIdent].ToString();
                row[MDColumn.T019_LT_Objects_C003_ParentText] = parentText;
                row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = childObjType;
                row[MDColumn.T019_LT_Objects_C006_ChildIdent] = dr[MDColumn.T019_LT_Objects_C006_ChildIdent].ToString();

                // For Bitel, the child text gets a second lookup in the translation file; a null
                // result or any exception keeps the text from the step above.
                if (this.MyDevice == DeviceID.Bitel && (moTranslationFile != null))
                {
                    try
                    {
                        if ((moTranslationFile.Translations == null) || (childText == null) || (childText.Length <= 0))
                        {
                            row[MDColumn.T019_LT_Objects_C007_ChildText] = childText;
                        }
                        else
                        {
                            var translated = moTranslationFile.Translations[childText];
                            row[MDColumn.T019_LT_Objects_C007_ChildText] = (translated != null) ? translated : childText;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        row[MDColumn.T019_LT_Objects_C007_ChildText] = childText;
                    }
                }
                else
                {
                    row[MDColumn.T019_LT_Objects_C007_ChildText] = childText;
                }

                // The stored flag is parsed from its string form; a value other than True or False
                // makes Convert.ToBoolean throw and aborts the export.
                row[MDColumn.T019_LT_Objects_C008_HasChilds] = Convert.ToBoolean(dr[MDColumn.T019_LT_Objects_C008_HasChilds].ToString());

                dtReference.Rows.Add(row);
                if (progress != null) { progressObject.Value = progressCount++; progress.Report(progressObject); }
            }

            log.Debug("Export - STA - 6: " + DateTime.Now.ToString());

            // The link table is added last, after all object type tables.
            dsStammdaten.Tables.Add(dtReference.Copy());

            return dsStammdaten;
        }
    }
}
