/*
 * Builds a flat export of measured values for the selected objects and turns a tree of objects
 * into path entries. GetMesswerteExport joins the measurement, step, tuple, value and limit tables
 * into one row per measured value, which may come with a limit. It fills the location and device
 * columns from the ancestor list that FindAllMeasurementIds stores for each measurement, and
 * returns a DataSet holding one table. RecursiveTree walks a tree of TreeObjectKey nodes depth
 * first. It carries the newest customer, property, building, level, room, device and group labels
 * down to the children, and appends one MesswertObjekteRowEntry for each node it visits. Both
 * methods log any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuariRo.Utilities;
using CYTETIA.Core;
using QuariRo.Contracts.Progress;
using QuariRo.WPF.ETC.Converter;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Returns a DataSet that holds one table, "Export_Messwerte", with one row for each
        /// measured value of the measurements under the given database ID and object type. Progress
        /// is reported only when a progress sink is given.
        /// </summary>
        protected override DataSet GetMesswerteExport(int databaseID, Contracts.Enums.ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                // Runs before the row loop reads dictTranslations to translate step functions and
                // value names.
                InitTranslationDictionary();
                DataSet ds = new DataSet(Statics.MDDataSet.DS001_Export);
                DataTable dt = new DataTable("Export_Messwerte");
                // These names set the column order and are also the keys the row loop writes to.
                // Each column is added by name only, so it gets the default string type, and any
                // column the loop does not set stays DBNull.
                List<string> dataTableColumns = new List<string>();
                dataTableColumns.Add("Customer");
                dataTableColumns.Add("Property");
                dataTableColumns.Add("Building");
                dataTableColumns.Add("Level");
                dataTableColumns.Add("Room");
                dataTableColumns.Add("TestingDevice");
                dataTableColumns.Add("Group");
                dataTableColumns.Add("Typ");
                dataTableColumns.Add("Hersteller");
                dataTableColumns.Add("Seriennummer");
                dataTableColumns.Add("Kostenstelle");
                dataTableColumns.Add("Abteilung");
                dataTableColumns.Add("Bemerkung");
                dataTableColumns.Add("Messwerttext");
                dataTableColumns.Add("Messart");
                dataTableColumns.Add("Wert");
                dataTableColumns.Add("Grenzwert");
                dataTableColumns.Add("Datum");
                dataTableColumns.Add("Prüfer");
                dataTableColumns.Add("Erfolgreich");
                dataTableColumns.ForEach(s =>
                {
                    dt.Columns.Add(s);
                });

                // These three collections are passed by ref to be filled. idsMeasurements is used
                // later as the filter for the query. The dictionary is read later with a new key
                // that carries only the ID and type, so lookups depend on TreeObjectKeyComparer
                // treating such a key as equal to the stored one.
                var test = new List<TreeObjectKey>();
                var idsMeasurements = new List<int>();
                var dictionary = new Dictionary<TreeObjectKey, List<TreeObjectKey>>(new TreeObjectKeyComparer());

                FindAllMeasurementIds(ref test, ref idsMeasurements, ref dictionary, databaseID, selectedType);

                //DATA TABLES-----------------------------------------------------------
                var measurements = GetTable(Statics.MDTable.T054_SecutestS5Measurement, true).AsEnumerable();
                // Each table is read as a sequence of DataRows so that the LINQ joins below can
                // combine them in memory.
                var measurementsteps = GetTable(Statics.MDTable.T046_MeasurementStep, true).AsEnumerable();
                var measurementTuple = GetTable(Statics.MDTable.T050_Tuple, true).AsEnumerable();
                var listMValues = GetTable(Statics.MDTable.T051_MValue, true).AsEnumerable();
                var LimitValues = GetTable(Statics.MDTable.T048_Limit, true).AsEnumerable();
                var testingDevices = GetTable(Statics.MDTable.T043_PRUEFOBJEKT, true).AsEnumerable();
       
                // Maps a device ID to its six descriptive fields, keyed by the same column
                // constants used when the row is filled. DBNull cells become null strings.
                var dictTestingDevices = new Dictionary<int, Dictionary<string, string>>();
                testingDevices.Select(t1 => new
                        {
                            ID = Convert.ToInt32(t1[Statics.MDColumn.T038_PRUEFOBJEKT_C000_ID_PRUEFOBJEKT]),
                            DICT = new Dictionary<string, string>() { { Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ] },
                                                              { Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller] },
                                                              { Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo] },
                                                              { Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung] },
                                                              { Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter] },
                                                              { Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department, t1[Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department] == DBNull.Value ? null : (string)t1[Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department] }
                            }
                        }).ForEach(dx000 =>
                        {
                            // Dictionary.Add throws on a repeated device ID. The catch below logs
                            // that error and rethrows it.
                            dictTestingDevices.Add(dx000.ID, dx000.DICT);
                        });

                //------------------------------------------------------------------------
                var messwertzeilen = from measurement 
                                     in measurements
                                     join step                 in measurementsteps  on new { ID = (int)measurement["ID_SECUTESTS5MEASUREMENT"], TYPE = 33 }
                                                                                    equals new { ID = (int)step["ID_ParentObject"]                 , TYPE = (int)step["ID_ParentObjectType"]                 }
                                     join tuple                in measurementTuple  on new { ID = (int)step["ID_MEASUREMENTSTEP"],   TYPE = 25 }
                                                                                    equals new { ID = (int)tuple["ID_ParentObject"]                , TYPE = (int)tuple["ID_ParentObjectType"]                }
                                     join value1in             in listMValues       on new { ID = (int)tuple["ID_TUPLE"],              TYPE = 30 }
                                                                                    equals new { ID = (int)value1in["ID_ParentObject"]             , TYPE = (int)value1in["ID_ParentObjectType"]             }
                                     join limit  in LimitValues                     on new { ID = (int)value1in["ID_MVALUE"],            TYPE = 31 }
                                                                                    equals new { ID = (int)limit["ID_ParentObject"]                , TYPE = (int)limit["ID_ParentObjectType"]                } 
                                                 into t5LeftJoin
                                     from t5 in t5LeftJoin.DefaultIfEmpty()
                                     where (idsMeasurements.Contains((int)measurement["ID_SECUTESTS5MEASUREMENT"]))
                                     select new
                                     {
                                         // The query above chains inner joins on (parent ID,
                                         // parent type): measurement to step with type 33, step to
                                         // tuple with 25, tuple to value with 30. A measurement
                                         // with no step, tuple or value therefore yields no rows.
                                         // The limit join is a left join on type 31, so a value
                                         // with no limit still gives one row with t5 null, and a
                                         // value with two limits gives two rows. The where clause
                                         // keeps only the measurement IDs found earlier.
                                         ID_SECUTEST_MEASUREMENT   = (int)measurement["ID_SECUTESTS5MEASUREMENT"],
                                         MEASUREMENT_SEQ_NAME      = measurement["SequenceName"],
                                         SEQUENCE_TIME             = measurement["Time"],
                                         SEQUENCE_TESTER           = measurement["Tester"],
                                         MEASUREMENT_PASSED        = measurement["Erfolgreich2"],
                                         MEASUREMENT_STEP          = measurement["SequenceName"],
                                         MEASUREMENT_STEP_FUNCTION = (string)step["Funktion"],
                                         M_VALUE_NAME              = (string)value1in["Name"],
                                         M_VALUE_PASSED            = Convert.ToInt32(value1in["Erfolgreich"]),
                                         M_VALUE_VALUE             = string.Format("{0:N" + (string)value1in["Precision"] + "} {1}{2}",
                                                                         Convert.ToDouble(value1in["Value"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(value1in["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                                         dictSi[Convert.ToDouble(value1in["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                                         value1in["Unit"]),
                                         LIMIT_VALUE               = (object)t5 == null || string.IsNullOrWhiteSpace((string)t5["LimitValue"])
                                                                         ? null
                                                                         : string.Format("{0}{1}{2:N" + (string)t5["Precision"] + "}{1} {3}{4}",
                                                                               dictRange[(string)t5["Range"]],
                                                                               dictRangeAbs[(string)t5["Range"]],
                                                                               Convert.ToDouble(t5["LimitValue"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(t5["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                                               dictSi[Convert.ToDouble(t5["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                                               value1in["Unit"])
                                     };
                // Turns each value's integer pass flag into the text stored in the Erfolgreich
                // column.
                SecutestMeasurementPassedConverter passedConverter = new SecutestMeasurementPassedConverter();
                int counter = 0;
                // Count() runs the whole join once to get the total for progress, and the foreach
                // below runs it again.
                int count = (int)messwertzeilen.Count();

                foreach (var t1 in messwertzeilen)
                {
                    if(progress != null)
                    {
                        // The counter is passed before it is increased, so the reports go from
                        // (count, 0) to (count, count - 1).
                        progress.Report(new ProgressInfo(count,counter++));
                    }

                    // Type 33 is the same measurement parent type used in the first join. Ident
                    // and Text are left null because only the comparer's key fields are needed for
                    // the lookup.
                    TreeObjectKey tkFind = new TreeObjectKey(t1.ID_SECUTEST_MEASUREMENT, 33, null, null); 
                    
                    // The indexer throws KeyNotFoundException when a measurement in the results
                    // has no ancestor list. Every measurement that reaches this loop must have
                    // been added to the dictionary.
                    var v = dictionary[tkFind];
                    var row = dt.NewRow();
                    // Each ancestor fills the column that matches its type with "Ident Text". If
                    // two ancestors share a type, the later one overwrites the earlier. Types not
                    // listed here are ignored.
                    for (int i = 0; i < v.Count; i++)
                    {
                        switch (v[i].Type)
                        {
                            case 1:
                                row["Customer"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            case 12:
                                row["Property"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            case 2:
                                row["Building"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            case 13:
                                row["Level"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            case 14:
                                row["Room"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            case 22:
                                row["TestingDevice"] = (v[i].Ident + " " + v[i].Text);
                                // Device details are copied only when the device ID has an entry.
                                // Fields that were DBNull in the device table are written as null.
                                if (dictTestingDevices != null && dictTestingDevices.ContainsKey(v[i].Id))
                                {
                                    var dict = dictTestingDevices[v[i].Id];
                                    if (dict != null)
                                    {
                                        row["Typ"] = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ];
                                        row["Hersteller"] = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller];
                                        row["Seriennummer"] = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo];
                                        row["Kostenstelle"] = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter];
                                        row["Abteilung"] = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department];
                                        row["Bemerkung"]  = dict[Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung];
                                    }
                                }
                                break;
                            case 32:
                                row["Group"] = (v[i].Ident + " " + v[i].Text);
                                break;
                            default:
                                break;
                        }
                    }

                    // Builds "SequenceName - Function" and uses the translated function when a
                    // translation exists. With an empty sequence name the separator is left out,
                    // so only the function remains. Example: sequence "A" and untranslated
                    // function "B" give "A - B".
                    var symbol = t1.MEASUREMENT_SEQ_NAME == null ? string.Empty : t1.MEASUREMENT_SEQ_NAME.ToString();
                    if (symbol.Length > 0)
                    {
                        symbol += " - ";
                    }
                    if(dictTranslations.ContainsKey(t1.MEASUREMENT_STEP_FUNCTION))
                    {
                        symbol += dictTranslations[t1.MEASUREMENT_STEP_FUNCTION];
                    }
                    else
                    {
                        symbol += t1.MEASUREMENT_STEP_FUNCTION;
                    }
                    row["Messwerttext"] = symbol;
                    // Uses the translated value name when dictTranslations has one, and the raw
                    // name otherwise.
                    row["Messart"] = dictTranslations.ContainsKey(t1.M_VALUE_NAME) ? dictTranslations[t1.M_VALUE_NAME] : t1.M_VALUE_NAME;
                    row["Wert"] = t1.M_VALUE_VALUE;
                    row["Grenzwert"] = t1.LIMIT_VALUE;
                    // The stored time is a string parsed with the invariant culture. A value that
                    // is not a string fails the cast, and text that cannot be parsed throws
                    // FormatException. Both end in the catch below.
                    var dateTime = DateTime.Parse((string)t1.SEQUENCE_TIME, System.Globalization.CultureInfo.InvariantCulture);
                    // Both cultures are logged for every row because the date text below depends
                    // on the UI culture.
                    log.DebugFormat("CurrentCulture={0}", System.Globalization.CultureInfo.CurrentCulture);
                    log.DebugFormat("CurrentUICulture={0}", System.Globalization.CultureInfo.CurrentUICulture);
                    // Formatting uses CurrentUICulture rather than CurrentCulture, so the Datum
                    // text follows the UI language setting.
                    row["Datum"] = dateTime.ToString(System.Globalization.CultureInfo.CurrentUICulture);
                    row["Prüfer"] = t1.SEQUENCE_TESTER;
                    // Passed is taken per measured value, not from the measurement's Erfolgreich2
                    // column.
                    row["Erfolgreich"] = passedConverter.Convert(t1.M_VALUE_PASSED);
                    dt.Rows.Add(row);
                }
                // The table is attached only after all rows are built. If an exception occurs, no
                // partial DataSet is returned.
                ds.Tables.Add(dt);
                return ds;
            }
            catch(Exception e)
            {
                // The bare throw rethrows the same exception with its stack trace after it is
                // logged.
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Does a depth-first preorder walk. It records the current node, then recurses into its
        /// children from dict. The string parameters carry the labels and device details inherited
        /// from the ancestors. They are passed by value, so a sibling never sees another sibling's
        /// labels, while pfade collects the entries of the whole walk. A key that can be reached
        /// from itself would recurse without end.
        /// </summary>
        private void RecursiveTree(TreeObjectKey current, Dictionary<TreeObjectKey, List<TreeObjectKey>> dict, Dictionary<int, Dictionary<string, string>> dictTestingDevices, 
                                   ref List<MesswertObjekteRowEntry> pfade, 
                                   string customer                  = null, 
                                   string property                  = null,
                                   string building                  = null, 
                                   string level                     = null,
                                   string room                      = null, 
                                   string testingDevice             = null,
                                   string text                      = null,
                                   string ident                     = null, 
                                   string testingDeviceTyp          = null,
                                   string testingDeviceHersteller   = null,
                                   string testingDeviceSeriennummer = null,
                                   string testingDeviceKostenstelle = null,
                                   string testingDeviceAbteilung    = null,
                                   string testingDeviceBemerkung    = null,
                                   string gruppe = null)
        {
            try
            {
                // Only the label that matches the current node's type is replaced. The labels
                // inherited for every other type pass through unchanged. The type codes match the
                // switch in the export.
                if (current.Type == 1)
                {
                    customer = (current.Ident + " " + current.Text); 
                }
                else if (current.Type == 12)
                {
                    property = (current.Ident + " " + current.Text);
                }
                else if (current.Type == 2)
                {
                    building = (current.Ident + " " + current.Text);
                }
                else if (current.Type == 13)
                {
                    level = (current.Ident + " " + current.Text); 
                }
                else if (current.Type == 14)
                {
                    room = (current.Ident + " " + current.Text);  
                }
                else if (current.Type == 22)
                {
                    testingDevice = (current.Ident + " " + current.Text);
                }
                else if (current.Type == 32)
                {
                    gruppe = (current.Ident + " " + current.Text);
                }
                
                // Device details are looked up only for type 22 nodes that have an entry. Any
                // other node keeps the inherited values, so every node below a device reports that
                // device's details. A field key missing from the entry also keeps the inherited
                // value.
                Dictionary<string, string> dictTestingDeviceInfo = (current.Type == 22 && dictTestingDevices.ContainsKey(current.Id)) ? dictTestingDevices[current.Id] : null;
                var updatedTestingDeviceTyp          = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ))            ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C003_Typ]            : testingDeviceTyp;
                var updatedTestingDeviceHersteller   = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller))     ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C004_Hersteller]     : testingDeviceHersteller;
                var updatedTestingDeviceSeriennummer = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo))        ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C005_SerialNo]        : testingDeviceSeriennummer;
                var updatedTestingDeviceBemerkung    = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung))        ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C006_Bemerkung]        : testingDeviceBemerkung;
                var updatedTestingDeviceKostenstelle = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter))      ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C015_CostCenter]      : testingDeviceKostenstelle;
                var updatedTestingDeviceAbteilung    = (dictTestingDeviceInfo != null && dictTestingDeviceInfo.ContainsKey(Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department))    ? dictTestingDeviceInfo[Statics.MDColumn.T038_PRUEFOBJEKT_C016_Department]    : testingDeviceAbteilung;
                // A non-empty Text or Ident on the node wins. Otherwise the nearest ancestor's
                // value is used. Example: a parent with Ident "R1" and a child with an empty Ident
                // give the child's entry the Ident "R1".
                var updatedText                      = (current.Text != null && current.Text.Length > 0)  ? current.Text : text;
                var updatedIdent                     = (current.Ident != null && current.Ident.Length > 0) ? current.Ident : ident;

                // The constructor order differs from this method's parameter order. Kostenstelle
                // and Abteilung come before Bemerkung, and they are followed by group, ID, ident,
                // text and type. Check the order carefully when adding fields.
                pfade.Add(new MesswertObjekteRowEntry(customer,
                                                      property,
                                                      building,
                                                      level,
                                                      room,
                                                      testingDevice,
                                                      updatedTestingDeviceTyp,
                                                      updatedTestingDeviceHersteller,
                                                      updatedTestingDeviceSeriennummer,
                                                      updatedTestingDeviceKostenstelle,
                                                      updatedTestingDeviceAbteilung,
                                                      updatedTestingDeviceBemerkung,
                                                      gruppe,
                                                      current.Id,
                                                      updatedIdent,
                                                      updatedText,
                                                      current.Type));
                
                // A node with no key in dict is a leaf, and recursion stops there. ContainsKey
                // uses the comparer the dictionary was created with.
                if (dict.ContainsKey(current))
                {
                    var children = dict[current];
                    foreach (var childentry in children)
                    {
                        // The arguments follow this method's parameter order, with text and ident
                        // before the device fields, and they differ from the constructor order
                        // above. Children get the labels as updated at this node.
                        RecursiveTree(childentry, dict, dictTestingDevices, 
                                      ref pfade, 
                                      customer                  ,
                                      property                  ,
                                      building         ,
                                      level                     ,
                                      room                      ,
                                      testingDevice             ,
                                      updatedText                      ,
                                      updatedIdent                     ,
                                      updatedTestingDeviceTyp          ,
                                      updatedTestingDeviceHersteller   ,
                                      updatedTestingDeviceSeriennummer ,
                                      updatedTestingDeviceKostenstelle ,
                                      updatedTestingDeviceAbteilung    ,
                                      updatedTestingDeviceBemerkung    ,
                                      gruppe);
                    }
                }
            }
            catch (Exception e)
            {
                // Every recursion frame catches, logs and rethrows, so an exception raised deep in
                // the tree is logged once for each level it passes through.
                log.Error(e);
                throw;
            }

        }

    }
}
