/*
 * Builds a table that flattens an object tree into one row per exported object. Each row holds the
 * object's location path and testing device details, then one value column and one limit column
 * per measured value name, plus one success column per sequence name. The link table is first
 * gathered into a parent-to-children map, which RecursiveTree walks from the root to produce row
 * entries. Secutest S5 measurements are then joined down to their values and limits and grouped by
 * measurement. Value names are mapped through the current culture's translations so that names
 * with the same translated text share one column. Columns that end up with no value in any
 * exported row are dropped before returning.
 */
using QuariRo.Contracts.Progress;
using QuariRo.Utilities.Statics;
using CYTETIA.Core;
using CYTETIA.Core.MoFiles;
using QuariRo.Contracts.Enums;
using QuariRo.Extentions;
using QuariRo.Transfer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuariRo.Datalogic.Properties;
using QuariRo.WPF.ETC.Converter;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Only objects whose id and type pair is in the set returned by
        /// FindAllMeasurementIdsMesswerteExportObjekte become rows. When progress is null, no
        /// progress is reported in any of the three passes.
        /// </summary>
        protected override DataTable GetMesswerteObjekteExportImpl(int databaseID,
            ObjektTypes selectedType, 
            IProgress<IProgressInfo> progress = null)
        {
            try
            {
                DataTable dt = new DataTable("Secutest Messwerte Objekte");

                // These fixed column names are the keys used when the rows are filled below.
                // Measurement columns are appended after them, so "Prüfdatum" is the last fixed
                // column.
                new List<string>()
                            {
                                "Nr",
                                "Customer",
                                "Property",
                                "Building",
                                "Level",
                                "Room",
                                "TestingDevice",
                                "Group",
                                "Typ",
                                "Hersteller",
                                "Seriennummer",
                                "Kostenstelle",
                                "Abteilung",
                                "Bemerkung",
                                "Art",
                                "Prüfdatum"
                            }.ForEach(s => dt.Columns.Add(s));

                // Each row of this table links a child object to its parent and carries the ids,
                // types, idents and texts of both.
                var tblObjects = GetTable(MDTable.T019_LT_Objects, true).AsEnumerable();
                // A link enters the tree only when its child type is in this list. The parent type
                // is not filtered.
                var objectTypeIdents = new List<int>() { (int)ObjektTypes.CUSTOMER, (int)ObjektTypes.PROPERTY, (int)ObjektTypes.BUILDING, (int)ObjektTypes.LEVEL, (int)ObjektTypes.ROOM, (int)ObjektTypes.PRUEFOBJEKT, (int)ObjektTypes.GROUP, (int)ObjektTypes.SECUTESTS4MEASUREMENT, (int)ObjektTypes.SECUTESTS5MEASUREMENT };

                // Turns the integer success flag of a measurement into the text shown in the
                // sequence success columns.
                var smpc = new SecutestMeasurementPassedConverter();

                var tblPruefobjekt = GetTable(MDTable.T043_PRUEFOBJEKT, true).AsEnumerable();

                // Maps a testing object id to its six text fields, keyed by column name. A DBNull
                // field is stored as null.
                Dictionary<int, Dictionary<string, string>> dictTestingDevices = new Dictionary<int, Dictionary<string, string>>();
                var queryTstingOjects = from t1 in tblPruefobjekt
                                        select new
                                        {
                                            ID = Convert.ToInt32(t1[MDColumn.T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT]),
                                            DICT = new Dictionary<string, string>()
                                            {
                                                { MDColumn.T038_PRUEFOBJEKT_C003_Typ, (t1[MDColumn.T038_PRUEFOBJEKT_C003_Typ] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C003_Typ]) },
                                                { MDColumn.T038_PRUEFOBJEKT_C004_Hersteller, (t1[MDColumn.T038_PRUEFOBJEKT_C004_Hersteller] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C004_Hersteller]) },
                                                { MDColumn.T038_PRUEFOBJEKT_C005_SerialNo, (t1[MDColumn.T038_PRUEFOBJEKT_C005_SerialNo] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C005_SerialNo]) },
                                                { MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung, (t1[MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung]) },
                                                { MDColumn.T038_PRUEFOBJEKT_C015_CostCenter, (t1[MDColumn.T038_PRUEFOBJEKT_C015_CostCenter] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C015_CostCenter]) },
                                                { MDColumn.T038_PRUEFOBJEKT_C016_Department, (t1[MDColumn.T038_PRUEFOBJEKT_C016_Department] == DBNull.Value ? null : (string)t1[MDColumn.T038_PRUEFOBJEKT_C016_Department]) }
                                            }
                                        };

                // Dictionary.Add throws on a duplicate id, and the catch block below logs that
                // exception and rethrows it.
                queryTstingOjects.ForEach(dx => dictTestingDevices.Add(dx.ID, dx.DICT));

                // Maps each parent key to its child keys in table order. Key equality is decided
                // by TreeObjectKeyComparer.
                var dictSecutestS5Block = new Dictionary<TreeObjectKey, List<TreeObjectKey>>(new TreeObjectKeyComparer());

                int count = 0;
                {
                    int progressMax = (int)tblObjects.Count();
                    foreach (var dr in tblObjects)
                    {
                        if (progress != null)
                        {
                            // The post-increment reports 0 up to progressMax - 1 for this pass.
                            progress.Report(new ProgressInfo(progressMax, (long)count++, ""));
                        }
                        var tidc = Convert.ToInt32(dr["ID_Object_Child_Type"]);
                        var tidp = Convert.ToInt32(dr["ID_Object_Parent_Type"]);
                        if (objectTypeIdents.Contains(tidc))
                        {
                            // The string casts throw InvalidCastException when an ident or text is
                            // DBNull, which aborts the whole export.
                            var keyChild = new TreeObjectKey(Convert.ToInt32(dr["ID_Object_Child"]), tidc, (string)dr["Object_Child_Ident"], (string)dr["Object_Child_Text"]);
                            var keyParent = new TreeObjectKey(Convert.ToInt32(dr["ID_Object_Parent"]), Convert.ToInt32(dr["ID_Object_Parent_Type"]), (string)dr["Object_Parent_Ident"], (string)dr["Object_Parent_Text"]);
                            // A parent seen for the first time gets a new list. Later links for
                            // the same parent append to that list.
                            if (dictSecutestS5Block.ContainsKey(keyParent))
                            {
                                dictSecutestS5Block[keyParent].Add(keyChild);
                            }
                            else
                            {
                                dictSecutestS5Block.Add(keyParent, new List<TreeObjectKey>() { keyChild });
                            }
                        }
                    }
                }
                var rowEntries = new List<MesswertObjekteRowEntry>();
                // The walk starts from the key (0, 0), so only objects that hang below parent 0
                // through the collected links end up in the list. It fills rowEntries with one entry per
                // object, carrying the location path and device data.
                RecursiveTree(new TreeObjectKey(0, 0, "", ""), dictSecutestS5Block, dictTestingDevices, ref rowEntries);

                // These five tables feed the join chain below. Each level points to its parent
                // through the pair ID_ParentObject and ID_ParentObjectType.
                var tblS5Measurements = GetTable(MDTable.T054_SecutestS5Measurement, true).AsEnumerable();
                var tblMeasStep = GetTable(MDTable.T046_MeasurementStep, true).AsEnumerable();
                var tblTuple = GetTable(MDTable.T050_Tuple, true).AsEnumerable();
                var tblmvalue = GetTable(MDTable.T051_MValue, true).AsEnumerable();
                var tblLimit = GetTable(MDTable.T048_Limit, true).AsEnumerable();

                // The set of object id and type pairs that decides which row entries are written
                // to the table.
                var exportObjectIds = FindAllMeasurementIdsMesswerteExportObjekte(databaseID, selectedType);

                // Each join matches both the parent id and the expected parent type constant, so a
                // step, tuple or value attached to an object of another type is not matched. The
                // inner joins drop any measurement that has no steps, tuples or values. The limit
                // uses a group join with DefaultIfEmpty, so a value without a limit still appears
                // with lmtx null and a null limit text, while a value with several limits appears
                // once per limit. The value is divided by 10 to the power of Si and formatted with
                // Precision decimals in the current culture. For example, Value 1500, Si 3 and
                // Precision "2" give "1.50 " followed by dictSi[3] and the unit. In the limit
                // text, the dictRangeAbs entry is written on both sides of the number.
                var queryMesswerteCollection = from ts5 in tblS5Measurements
                                               join mss in tblMeasStep
                                                  on new { A = (int)ts5["ID_SECUTESTS5MEASUREMENT"], B = (int)ObjektTypes.SECUTESTS5MEASUREMENT } equals new { A = (int)mss["ID_ParentObject"], B = (int)mss["ID_ParentObjectType"] }
                                               join tpl in tblTuple
                                                  on new { A = (int)mss["ID_MEASUREMENTSTEP"], B = (int)ObjektTypes.MEASUREMENTSTEP } equals new { A = (int)tpl["ID_ParentObject"], B = (int)tpl["ID_ParentObjectType"] }
                                               join mvl in tblmvalue
                                                  on new { A = (int)tpl["ID_TUPLE"], B = (int)ObjektTypes.TUPLE } equals new { A = (int)mvl["ID_ParentObject"], B = (int)mvl["ID_ParentObjectType"] }
                                               join lmt in tblLimit
                                                  on new { A = (int)mvl["ID_MVALUE"], B = (int)ObjektTypes.MVALUE } equals new { A = (int)lmt["ID_ParentObject"], B = (int)lmt["ID_ParentObjectType"] } into lmtgr
                                               from lmtx in lmtgr.DefaultIfEmpty()
                                               select new MesswertObjectsValue((int)ts5["ID_SECUTESTS5MEASUREMENT"],
                                                                               (string)ts5[MDColumn.T049_SECUTEST_MEASUREMENT_C003_SequenceName],
                                                                               smpc.Convert(Convert.ToInt32(ts5[MDColumn.T049_SECUTEST_MEASUREMENT_C001_Erfolgreich2])),
                                                                               (string)mvl["Name"],
                                                                               string.Format("{0:N" + (string)mvl["Precision"] + "} {1}{2}", Convert.ToDouble(mvl["Value"], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(mvl["Si"], CultureInfo.InvariantCulture)), dictSi[Convert.ToDouble(mvl["Si"], CultureInfo.InvariantCulture)], mvl["Unit"]),
                                                                               lmtx == null || String.IsNullOrWhiteSpace((string)lmtx["LimitValue"]) ? null : string.Format("{0}{1}{2:N" + (string)lmtx["Precision"] + "}{1} {3}{4}", dictRange[(string)lmtx["Range"]], dictRangeAbs[(string)lmtx["Range"]], Convert.ToDouble(lmtx["LimitValue"], CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(lmtx["Si"], CultureInfo.InvariantCulture)), dictSi[Convert.ToDouble(lmtx["Si"], CultureInfo.InvariantCulture)], mvl["Unit"]),
                                                                               (string)ts5["time"]);

                // Groups the joined values by measurement id under the S5 measurement type. Row
                // entries are looked up with the same pair of values.
                var dictMesswerteObjekte = new Dictionary<MesswertObjekteKey, List<MesswertObjectsValue>>(new MesswertObjekteKeyComparer());
                // Starts as the full list of candidate columns. During row filling, every column
                // that receives a value is taken out of this list, so what is left at the end is
                // removed from the table.
                var listAllDataColumn = new List<DataColumn>();
                // Maps each measured value name to the column name it is exported under.
                var duplicatedTsStringValues = new Dictionary<string, string>();
                {
                    var successColumnSeqNames = new List<string>();

                    // Check kompletter culture keys der Liste auf Eindeutigkeit der Messbenennungen z.B. "Ps LE" und "Ps LE 1"
                    MoFile moFile = MoFilesSingleton.Instance.MoFileList[System.Threading.Thread.CurrentThread.CurrentCulture];
                    count = 0;
                    // The query is deferred, so Count() runs the whole join once and the foreach
                    // below runs it again.
                    int progressMax = (int)queryMesswerteCollection.Count();
                    foreach (var x in queryMesswerteCollection)
                    {
                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(progressMax, (long)count++, ""));
                        }

                        var measurementKey = new MesswertObjekteKey(x.MeasurementId, (int)ObjektTypes.SECUTESTS5MEASUREMENT);
                        if (dictMesswerteObjekte.ContainsKey(measurementKey))
                        {
                            dictMesswerteObjekte[measurementKey].Add(x);
                        }
                        else
                        {
                            dictMesswerteObjekte.Add(measurementKey, new List<MesswertObjectsValue>() { x });
                        }

                        if (!duplicatedTsStringValues.ContainsKey(x.Name))
                        {
                            //checken ob jede Uebersetzern (und nicht Cuturen) aindeutig ist
                            var translated = moFile.Translations.Where(t => String.Compare(t.Key, x.Name, true) == 0).Single().Value;
                            // This finds every key whose translation equals this name's
                            // translation, ignoring case.
                            var z = moFile.Translations.Where(t => String.Compare(t.Value, translated, true) == 0);
                            // When several keys share the text, they get a common column name:
                            // "TS" plus the smallest number parsed from those keys after their
                            // first two characters, padded to four digits. For example, keys
                            // ending in 0012 and 0007 both map to "TS0007". Int32.Parse throws if
                            // that remainder is not numeric.
                            if (z.Count() > 1)
                            {
                                duplicatedTsStringValues.Add(x.Name, "TS" + z.Select(t => Int32.Parse(t.Key.Substring(2))).Min().ToString("0000"));
                            }
                            else if (z.Count() <= 1)
                            {
                                // A name whose translation is unique keeps its own name as the
                                // column name.
                                duplicatedTsStringValues.Add(x.Name, x.Name);
                            }
                        }

                        //checken ob diese Messbenennung bereits vorhanden ist (aufgrund der 'Translations' aus den .mo-Files)
                        if (listAllDataColumn.All(dc => String.Compare(dc.ColumnName, duplicatedTsStringValues[x.Name], true) != 0))
                        {
                            listAllDataColumn.Add(new DataColumn(duplicatedTsStringValues[x.Name]));
                            listAllDataColumn.Add(new DataColumn(duplicatedTsStringValues[x.Name] + " LIMIT"));
                        }

                        // finde alles Seq Spalten
                        if (!String.IsNullOrEmpty(x.SeqName))
                        {
                            // A success column is added only the first time a sequence name is
                            // seen, ignoring case. The continue only skips these two steps,
                            // because grouping already happened above.
                            if (successColumnSeqNames.Count > 0 && !successColumnSeqNames.All(os => String.Compare(x.SeqName, os, true) != 0))
                            {
                                continue;
                            }

                            listAllDataColumn.Add(new DataColumn(x.SeqName + " " + Properties.Resources.SUCCESS));
                            successColumnSeqNames.Add(x.SeqName);
                        }
                    }
                }
                // Every candidate column is added now. Unused ones are removed after the rows are
                // filled.
                listAllDataColumn.ForEach(dc => dt.Columns.Add(dc));

                // Row numbers start at 1 and only advance for rows that are actually added.
                int ij = 1;
                {
                    count = 0;
                    int progressMax = rowEntries.Count;

                    // This keeps only the non-public static resource properties whose names equal
                    // an ObjektTypes member name, ignoring case. They are used for the localized
                    // "Art" text.
                    var properties = typeof(Properties.Resources).GetProperties(BindingFlags.NonPublic | BindingFlags.Static).ToList();
                    var objektTypes = ((ObjektTypes[])Enum.GetValues(typeof(ObjektTypes))).ToList();
                    properties.RemoveAll((p) => p.Name == "Culture" || p.Name == "ResourceManager" || !objektTypes.Any(ot => ((ObjektTypes)ot).ToString().ToUpper() == p.Name.ToUpper()));

                    foreach (var d in rowEntries)
                    {
                        if (progress != null)
                        {
                            progress.Report(new ProgressInfo(progressMax, (long)count++, ""));
                        }

                        var objectKey = new MesswertObjekteKey(d.Id, d.Type);
                        // Row entries outside the export set are skipped but still count toward
                        // progress.
                        if (exportObjectIds.Contains(new MesswerteExportObjekteId(d.Id, d.Type)))
                        {

                            var objType = (ObjektTypes)d.Type;
                            // Null when no resource property matches this type, in which case the
                            // enum name is used.
                            var resource_newrow = properties.Find(px => px.Name.ToUpper() == ((ObjektTypes)objType).ToString().ToUpper());

                            var newrow = dt.NewRow();
                            newrow["Nr"] = ij++;
                            newrow["Customer"] = d.Customer;
                            newrow["Property"] = d.Property;
                            newrow["Building"] = d.Building;
                            newrow["Level"] = d.Level;
                            newrow["Room"] = d.Room;
                            newrow["TestingDevice"] = d.TestingDevice;
                            newrow["Group"] = d.Gruppe;
                            newrow["Typ"] = d.TestingDeviceTyp;
                            newrow["Hersteller"] = d.TestingDeviceHersteller;
                            newrow["Seriennummer"] = d.TestingDeviceSeriennummer;
                            newrow["Kostenstelle"] = d.TestingDeviceKostenstelle;
                            newrow["Abteilung"] = d.TestingDeviceAbteilung;
                            newrow["Bemerkung"] = d.TestingDeviceBemerkung;
                            // GetValue(null, null) reads the static resource property.
                            newrow["Art"] = (resource_newrow != null) ? resource_newrow.GetValue(null, null) : objType.ToString();

                            if (dictMesswerteObjekte.ContainsKey(objectKey))
                            {
                                foreach (var x in dictMesswerteObjekte[objectKey])
                                {
                                    // Only the first time that parses sets the test date. Later
                                    // values leave a filled cell unchanged.
                                    var sDate = DateTime.MinValue;
                                    if (newrow["Prüfdatum"] == DBNull.Value || string.IsNullOrEmpty((string)newrow["Prüfdatum"]))
                                    {
                                        if (DateTime.TryParse(x.Time, out sDate))
                                        {
                                            // The date is formatted with the current UI culture's
                                            // date format rather than the parsing culture.
                                            newrow["Prüfdatum"] = sDate.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat);
                                        }
                                    }

                                    // The mapped name, so values whose names translate to the same
                                    // text land in the same column.
                                    var tsString = duplicatedTsStringValues[x.Name];
                                    //key.ToString, but without LIMIT
                                    listAllDataColumn.RemoveAll(c => String.Compare(c.ColumnName, tsString, true) == 0);
                                    // Several values for the same column are joined with line
                                    // breaks. The first value yields just the value, because
                                    // DBNull converts to an empty string in the concatenation.
                                    newrow[tsString] = newrow[tsString] + (newrow[tsString] != DBNull.Value ? System.Environment.NewLine : "") + x.Value;

                                    //key.ToString + " LIMIT"
                                    if (!String.IsNullOrWhiteSpace(x.LimitValue))
                                    {
                                        // A LIMIT column is kept only when at least one exported
                                        // value has limit text.
                                        listAllDataColumn.RemoveAll(c => String.Compare(c.ColumnName, tsString + " LIMIT", true) == 0);
                                        newrow[tsString + " LIMIT"] = newrow[tsString + " LIMIT"] + (newrow[tsString + " LIMIT"] != DBNull.Value ? System.Environment.NewLine : "") + x.LimitValue;
                                    }

                                    //find seqName
                                    var movSeqName = x.SeqName + " " + Properties.Resources.SUCCESS;
                                    if (!String.IsNullOrEmpty(x.SeqName))
                                    {
                                        // The success column for this sequence is marked as used.
                                        listAllDataColumn.RemoveAll(c => String.Compare(c.ColumnName, movSeqName, true) == 0);
                                        newrow[movSeqName] = (newrow[movSeqName] != DBNull.Value ? System.Environment.NewLine : "") + x.SeqSuccess;
                                    }
                                }
                            }

                            // A row is added even when no measurement values exist for its object,
                            // leaving only the fixed columns filled.
                            dt.Rows.Add(newrow);
                        }
                    }
                }
                // Remove all cols without Value
                listAllDataColumn.ForEach(dc => dt.Columns.Remove(dc));

                return dt;
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with throw, which keeps its original
                // stack trace.
                log.Error(ex);
                throw;
            }
        }
    }
}
