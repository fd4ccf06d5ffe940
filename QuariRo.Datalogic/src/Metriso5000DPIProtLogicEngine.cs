/*
 * Turns the stored object tree and the Metriso 5000 DPI measurement tables into report data, and
 * exports measurement values per object into a flat table. GetUniversalProtokollDataSet reads
 * every table once and keeps only the subtree under the selected object. It attaches values,
 * parameters and verifications to each kept measurement. IterDict then fills the
 * protocolObjectListElements field with headlines, and elements without data are pruned. Each
 * remaining element becomes one Objekt row, Messwerte rows and one line per measurement in the two
 * flat tables. GetMesswerteObjekteExportMetriso5000DPI walks the object rows instead, exports each
 * container object once and maps every known measurement type to fixed export columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Datalogic.Properties;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Extentions;
using QuariRo.Utilities;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;
using MDTable = QuariRo.Utilities.Statics.MDTable;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// Overrides two entry points of ProtLogicEngine. The report path keeps its working headline
    /// list in an instance field, so that field's state is only meaningful during and after one
    /// GetUniversalProtokollDataSet call.
    /// </summary>
    public class Metriso5000DPIProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Static logger shared by all instances. Skipped rows, unparsable dates and values, and
        /// failed customer lookups are written here instead of stopping the report.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Metriso5000DPIProtLogicEngine));

        /// <summary>
        /// Working list of report elements. GetUniversalProtokollDataSet clears it first. The
        /// headline step and IterDict add to it, and the pruning pass removes elements without
        /// data. The order left at the end is the order of the Objekt rows.
        /// </summary>
        private List<ProtocolObjectListElement> protocolObjectListElements = new List<ProtocolObjectListElement>();

        /// <summary>
        /// Passes both arguments unchanged to the base engine. The only extra work is a debug
        /// trace.
        /// </summary>
        public Metriso5000DPIProtLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
            : base(iDB, delegateThreadFinished)
        {
            // The guard skips the call entirely when debug logging is off.
            if (log.IsDebugEnabled)
            {
                log.Debug(null);
            }
        }

        /// <summary>
        /// With a non-zero databaseID and type, only that object's subtree is reported. With the
        /// defaults, every object is reported and a "Root" element can appear. Returns a new
        /// ProfitestUniversal on each call. Any exception is logged and rethrown.
        /// </summary>
        public override ProfitestUniversal GetUniversalProtokollDataSet(int databaseID = 0, int type = 0, IProgress<IProgressInfo> progress = null)
        {
            // Covers the whole method, including the exceptions thrown on purpose for values,
            // parameters or verifications that cannot be assigned. All of them are logged and then
            // rethrown unchanged.
            try
            {
                // Required because the list is an instance field and IterDict only appends.
                // Without the clear, headlines from an earlier call would be reported again.
                protocolObjectListElements.Clear();
                // Collects the Objekt, ObjektParams, Messwerte, visibility, Stammdaten,
                // Unterschrift, Pruefung and Kunden rows. The two flat tables are appended to it
                // at the very end.
                ProfitestUniversal retValue = new ProfitestUniversal();

                // Every table is read in full and filtered in memory against the included key set,
                // so the cost grows with the database, not with the selection.
                var objectRows = GetTable(MDTable.T019_LT_Objects, false).AsEnumerable();
                var rcdRows = GetTable(MDTable.T007_RCD, false).AsEnumerable();
                var stromkreisRows = GetTable(MDTable.T008_Stromkreis, false).AsEnumerable();
                var betriebsmittelRows = GetTable(MDTable.T009_Betriebsmittel, false).AsEnumerable();
                var maschineRows = GetTable(MDTable.T011_Maschine, false).AsEnumerable();
                var messungRows = GetTable(MDTable.T014_Messung, false).AsEnumerable();
                var resultRows = GetTable(MDTable.T017_LT_Result, false).AsEnumerable();
                var messwertRows = GetTable(MDTable.T015_Messwert, false).AsEnumerable();
                var paramLinkRows = GetTable(MDTable.T018_LT_Param, false).AsEnumerable();
                var parameterRows = GetTable(MDTable.T016_Parameter, false).AsEnumerable();
                var verificationLinkRows = GetTable(MDTable.T028_LT_Verification, false).AsEnumerable();
                var verificationRows = GetTable(MDTable.T027_Verification, false).AsEnumerable();
                var pruefgeraetRows = GetTable(MDTable.T023_Prüfgerät, false).AsEnumerable();
                var reportDeviceRows = GetTable(MDTable.T034_ReportDevice, false).AsEnumerable();

                // Flat views with one row per reported object and one column per value name. Each
                // cell collects one text line per measurement, so a row reads like a small table.
                DataTable dtMesswerteView = new DataTable();
                dtMesswerteView.TableName = "AlleMesswerte";
                DataTable dtSchlechtesteMesswerteView = new DataTable();
                dtSchlechtesteMesswerteView.TableName = "SchlechtesteMesswerte";
                // Filled only by the customer lookups below. It is written to the Kunden table at
                // the end.
                List<Kunde> kundenList = new List<Kunde>();
                // Newline-separated list of distinct tester names taken from reported
                // measurements. It goes into the Stammdaten row.
                string testerFromMeasurements = string.Empty;
                // Each entry is a semicolon-joined device description from dictPruefgeraete. Each
                // description is added once, and the list is joined into the Pruefung row.
                List<string> verwendeteMessgeraeteList = new List<string>();
                int order = 0;
                // The range starts at the opposite extremes, so the first parsable date sets both
                // bounds. For example, a single date 2 makes min and max both 2.
                DateTime dateTimeMessungMax = DateTime.MinValue;
                DateTime dateTimeMessungMin = DateTime.MaxValue;

                // The query is lazy and ORDER is set through a captured counter, so ORDER counts
                // rows in enumeration order only because the foreach below enumerates it exactly
                // once; enumerating it again would continue the count.
                var objects = objectRows.Select(t => new DtObjectClass
                {
                    ID_OBJECT_PARENT = Convert.ToInt32(t["ID_Object_Parent"]),
                    ID_OBJECT_PARENT_TYPE = Convert.ToInt32(t["ID_Object_Parent_Type"]),
                    OBJECT_PARENT_IDENT = (string)t["Object_Parent_Ident"],
                    OBJECT_PARENT_TEXT = (string)t["Object_Parent_Text"],
                    ID_OBJECT_CHILD = Convert.ToInt32(t["ID_Object_Child"]),
                    ID_OBJECT_CHILD_TYPE = Convert.ToInt32(t["ID_Object_Child_Type"]),
                    OBJECT_CHILD_IDENT = (string)t["Object_Child_Ident"],
                    OBJECT_CHILD_TEXT = (string)t["Object_Child_Text"],
                    ORDER = order++
                });

                // Maps each parent (id, type) to its children in table order, so a child list can
                // be fetched with one lookup while walking the tree.
                Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects = new Dictionary<Tuple<int, int>, List<DtObjectClass>>();
                // Same link rows as dictObjects, but flat and in table order. It is used for Find
                // and Where lookups by child key.
                List<DtObjectClass> allObjects = new List<DtObjectClass>();
                // Holds the (id, type) keys of every object the report may include. Lookups use
                // List.Contains, so each check is linear in the number of objects.
                List<Tuple<int, int>> allIncludingListObjects = new List<Tuple<int, int>>();

                // The only enumeration of the lazy query. Each row is one parent-child link, so an
                // object linked under two parents appears twice in allObjects and in two child
                // lists.
                foreach (DtObjectClass lo in objects)
                {
                    Tuple<int, int> parentKey = new Tuple<int, int>(lo.ID_OBJECT_PARENT, lo.ID_OBJECT_PARENT_TYPE);
                    // Groups links by parent key. The children keep table order, and that order
                    // later decides headline and row order.
                    if (dictObjects.ContainsKey(parentKey))
                    {
                        dictObjects[parentKey].Add(lo);
                    }
                    else
                    {
                        dictObjects.Add(parentKey, new List<DtObjectClass> { lo });
                    }
                    // Kept alongside the dictionary because child-side lookups, such as parents of
                    // an object, cannot use the parent-keyed dictionary.
                    allObjects.Add(lo);
                }

                // With both a database id and a type, only the subtree under that object is
                // included. Otherwise every object is included, plus the (0, 0) root key.
                if (databaseID != 0 && type != 0)
                {
                    // Find returns null if no row has this child id and type. The walk below then
                    // dereferences null on its first step, and the outer catch logs the exception
                    // and rethrows it.
                    DtObjectClass startObject = allObjects.Find(lo => lo.ID_OBJECT_CHILD == databaseID && lo.ID_OBJECT_CHILD_TYPE == type);
                    // Used as a first-in, first-out queue. Each object's children are appended and
                    // visited after the current level.
                    List<DtObjectClass> pending = new List<DtObjectClass>();
                    pending.Add(startObject);
                    // Breadth-first walk. It takes the head of the list and appends that object's
                    // children. The start object's own key is added first, so the start object is
                    // always in the set.
                    while (pending.Count > 0)
                    {
                        // Always the head of the queue, so objects are visited level by level.
                        DtObjectClass current = pending[0];
                        log.DebugFormat("*** {0} {1} {2} {3} - {4} {5} {6} {7}",
                            current.ID_OBJECT_PARENT, current.ID_OBJECT_PARENT_TYPE, current.OBJECT_PARENT_IDENT, current.OBJECT_PARENT_TEXT,
                            current.ID_OBJECT_CHILD, current.ID_OBJECT_CHILD_TYPE, current.OBJECT_CHILD_IDENT, current.OBJECT_CHILD_TEXT);
                        // This child key is what measurements (type 6) and report devices (type
                        // 20) are later matched against. For example, (42, 6) admits measurement
                        // 42.
                        Tuple<int, int> key = new Tuple<int, int>(current.ID_OBJECT_CHILD, current.ID_OBJECT_CHILD_TYPE);
                        allIncludingListObjects.Add(key);
                        // Removed after its key is recorded, so the loop ends once no object is
                        // left to visit.
                        pending.RemoveAt(0);
                        // Leaves have no entry in the dictionary and end that branch of the walk.
                        if (dictObjects.ContainsKey(key))
                        {
                            // Every link of the child is followed. An object reachable by two
                            // paths is queued and recorded twice, which Contains tolerates.
                            foreach (DtObjectClass child in dictObjects[key])
                            {
                                pending.Add(child);
                            }
                        }
                    }
                }
                else
                {
                    // The (0, 0) key is added only here. IterDict checks for it to decide whether
                    // to insert the "Root" element.
                    allIncludingListObjects.Add(new Tuple<int, int>(0, 0));
                    // Every child key in the whole table is added, so every measurement and report
                    // device passes the inclusion checks below.
                    allObjects.ForEach(x => allIncludingListObjects.Add(new Tuple<int, int>(x.ID_OBJECT_CHILD, x.ID_OBJECT_CHILD_TYPE)));
                }

                // Maps RCD id to its details. InsertObjectParameters reads it for type-4 elements.
                Dictionary<int, RCD> dictRcds = new Dictionary<int, RCD>();
                // The direct (string) casts need non-null text columns. A DBNull value throws
                // InvalidCastException once ForEach runs the query, and the outer catch rethrows
                // it.
                var rcds = rcdRows.Select(t => new RCD
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T007_RCD_C000_ID_RCD]),
                    IN = (string)t[MDColumn.T007_RCD_C003_IN],
                    IDN = (string)t[MDColumn.T007_RCD_C004_IDN],
                    RCDTyp = (string)t[MDColumn.T007_RCD_C005_Typ],
                    Charakteristik = (string)t[MDColumn.T007_RCD_C006_Charakter],
                    Bemerkung = (string)t[MDColumn.T007_RCD_C007_Bemerkung]
                });
                // Dictionary.Add throws on a duplicate id. The same holds for the lookups built
                // below.
                EnumerableExtensions.ForEach(rcds, rcd => dictRcds.Add(rcd.DatabaseID, rcd));

                // Maps circuit id to its details. InsertObjectParameters reads it for type-5
                // elements.
                Dictionary<int, Stromkreis> dictStromkreise = new Dictionary<int, Stromkreis>();
                var stromkreise = stromkreisRows.Select(t => new Stromkreis
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T008_Stromkreis_C000_ID_STKR]),
                    IN = (string)t[MDColumn.T008_Stromkreis_C003_IN],
                    Charakteristik = (string)t[MDColumn.T008_Stromkreis_C004_Charakter],
                    Leitungsart = (string)t[MDColumn.T008_Stromkreis_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[MDColumn.T008_Stromkreis_C006_Querschnitt],
                    Aderanzahl = (string)t[MDColumn.T008_Stromkreis_C007_Aderanzahl],
                    Bemerkung = (string)t[MDColumn.T008_Stromkreis_C008_Bemerkung]
                });
                // Runs the lazy query once. A duplicate circuit id throws ArgumentException here.
                EnumerableExtensions.ForEach(stromkreise, stkr => dictStromkreise.Add(stkr.DatabaseID, stkr));

                // Maps equipment id to its details. InsertObjectParameters reads it for type-7
                // elements.
                Dictionary<int, Betriebsmittel> dictBetriebsmittel = new Dictionary<int, Betriebsmittel>();
                var betriebsmittel = betriebsmittelRows.Select(t => new Betriebsmittel
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel]),
                    Art = (string)t[MDColumn.T009_Betriebsmittel_C004_Typ],
                    Leitungsart = (string)t[MDColumn.T009_Betriebsmittel_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[MDColumn.T009_Betriebsmittel_C006_Querschnitt],
                    Aderanzahl = (string)t[MDColumn.T008_Stromkreis_C007_Aderanzahl],
                    Bemerkung = (string)t[MDColumn.T008_Stromkreis_C008_Bemerkung]
                });
                // Runs the lazy query once and fills the id lookup.
                EnumerableExtensions.ForEach(betriebsmittel, betr => dictBetriebsmittel.Add(betr.DatabaseID, betr));

                // Maps machine id to its details. InsertObjectParameters reads it for type-9
                // elements.
                Dictionary<int, Maschine> dictMaschine = new Dictionary<int, Maschine>();
                var maschinen = maschineRows.Select(t => new Maschine
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T011_Maschine_C000_ID_Maschine]),
                    IN = (string)t[MDColumn.T011_Maschine_C003_IN],
                    Charakteristik = (string)t[MDColumn.T011_Maschine_C004_Charakter],
                    Leitungsart = (string)t[MDColumn.T011_Maschine_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[MDColumn.T011_Maschine_C006_Querschnitt],
                    Aderanzahl = (string)t[MDColumn.T011_Maschine_C007_Aderanzahl],
                    Bemerkung = (string)t[MDColumn.T011_Maschine_C008_Bemerkung]
                });
                // Runs the lazy query once and fills the id lookup.
                EnumerableExtensions.ForEach(maschinen, m => dictMaschine.Add(m.DatabaseID, m));

                // Holds only measurements inside the included set. Their value, parameter and
                // verification lists start empty and are filled by the three joins below.
                Dictionary<int, Messung> dictMessung = new Dictionary<int, Messung>();
                // MessartID and the enum casts take the stored numbers as they are. C# does not
                // check that a number matches a defined enum member.
                var messungen = messungRows.Select(t => new Messung
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T014_Messung_C000_ID_Messung]),
                    TestdeviceIdentID = Convert.ToInt32(t[MDColumn.T014_Messung_C011_ID_Messgerät]),
                    Text = (string)t[MDColumn.T014_Messung_C002_Text],
                    MessartID = (MessartID)Convert.ToInt32(t[MDColumn.T014_Messung_C003_ID_Typ]),
                    Messart = (string)t[MDColumn.T014_Messung_C004_Typ],
                    Datum = (string)t[MDColumn.T014_Messung_C005_Testdate],
                    Prüfer = (string)t[MDColumn.T014_Messung_C006_Tester],
                    Komplett = Convert.ToBoolean(t[MDColumn.T014_Messung_C009_Vollständig]),
                    Erfolgreich = Convert.ToBoolean(t[MDColumn.T014_Messung_C010_Erfolgreich]),
                    ParameterList = new List<Parameter>(),
                    MesswerteList = new List<Messwert>(),
                    VerificationList = new List<Verification>()
                });
                // Only measurements whose (id, 6) key is included are kept. Type 6 is the
                // measurement object type throughout this method.
                EnumerableExtensions.ForEach(messungen, m =>
                {
                    // Measurements outside the subtree are never added. Later checks against
                    // dictMessung therefore also act as the inclusion test.
                    if (allIncludingListObjects.Contains(new Tuple<int, int>(m.DatabaseID, 6)))
                    {
                        dictMessung.Add(m.DatabaseID, m);
                        try
                        {
                            // DateTime.Parse uses the current culture. A date that cannot be
                            // parsed is logged and the measurement is still kept, but it does not
                            // widen the date range.
                            DateTime datum = DateTime.Parse(m.Datum);
                            // The range starts at MinValue/MaxValue. With no parsable date,
                            // dateTimeMessungMin stays at DateTime.MaxValue, and that is the value
                            // the inspection row gets further down.
                            if (dateTimeMessungMax.CompareTo(datum) < 0)
                            {
                                // Only a strictly later date moves the maximum.
                                dateTimeMessungMax = datum;
                            }
                            if (dateTimeMessungMin.CompareTo(datum) > 0)
                            {
                                // Only a strictly earlier date moves the minimum. This value later
                                // fills the Pruefung dates.
                                dateTimeMessungMin = datum;
                            }
                        }
                        catch (FormatException ex)
                        {
                            // Logged at error level. The ForEach goes on with the next
                            // measurement.
                            log.Error(ex);
                        }
                    }
                    else
                    {
                        // Debug only. Excluded measurements leave no trace in the report.
                        log.Debug("messung not included");
                    }
                });

                // An inner join, so a result link whose value row is missing is dropped without
                // any error. The key selectors use a direct (int) cast, so the id columns must
                // already hold Int32 values.
                var messwerte = resultRows.Join(messwertRows,
                    t => new { ID = (int)t[MDColumn.T017_LT_Result_C001_ID_Messwert] },
                    t2 => new { ID = (int)t2[MDColumn.T015_Messwert_C000_ID_Messwert] },
                    (t, t2) => new
                    {
                        ID_Messung = Convert.ToInt32(t[MDColumn.T017_LT_Result_C000_ID_Messung]),
                        ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T015_Messwert_C001_ID_Variable]),
                        Variable = (string)t2[MDColumn.T015_Messwert_C002_Variable],
                        Wert = (string)t2[MDColumn.T015_Messwert_C003_Wert],
                        Einheit = (string)t2[MDColumn.T015_Messwert_C004_Einheit],
                        UntererGrenzwert = (string)t2[MDColumn.T015_Messwert_C005_UntererGrenzwert],
                        ObererGrenzwert = (string)t2[MDColumn.T015_Messwert_C006_ObererGrenzwert],
                        Erfolgreich = Convert.ToBoolean(t2[MDColumn.T015_Messwert_C010_Erfolgreich])
                    });
                // A value belonging to an included measurement that is not in dictMessung throws
                // and aborts the whole data set. Values of excluded measurements are skipped.
                EnumerableExtensions.ForEach(messwerte, mw =>
                {
                    // Checked before the dictionary, so values of measurements outside the subtree
                    // are dropped quietly and never reach the exception below.
                    if (!allIncludingListObjects.Contains(new Tuple<int, int>(mw.ID_Messung, 6)))
                    {
                        log.Debug("mw not included");
                        return;
                    }
                    // Included keys normally have a dictMessung entry, because both use the same
                    // (id, 6) test.
                    if (dictMessung.ContainsKey(mw.ID_Messung))
                    {
                        // Values are appended in join order. Index 0 is the value that the
                        // worst-value logic compares and that FindExtremeValue parses.
                        dictMessung[mw.ID_Messung].MesswerteList.Add(new Messwert
                        {
                            VariableID = mw.ID_Variable,
                            Variable = mw.Variable,
                            Value = mw.Wert,
                            Unit = mw.Einheit,
                            Lowerlimit = mw.UntererGrenzwert,
                            Upperlimit = mw.ObererGrenzwert,
                            Erfolgreich = mw.Erfolgreich
                        });
                        // Return ends only this item's lambda, and ForEach continues with the next
                        // joined row.
                        return;
                    }
                    // Reached only when the key (id, 6) is included but no T014 row with that id
                    // exists. For example, a link to measurement 7 with no measurement row 7
                    // aborts the whole data set.
                    throw new Exception(string.Format(Resources.MEASUREMENT_VALUE_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, mw.ID_Messung));
                });

                // Unlike the value join, both key selectors go through Convert.ToInt32, so any
                // numeric column type matches. It is still an inner join.
                var parameters = paramLinkRows.Join(parameterRows,
                    t => new { ID = Convert.ToInt32(t[MDColumn.T018_LT_Param_C001_ID_Parameter]) },
                    t2 => new { ID = Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]) },
                    (t, t2) => new
                    {
                        ID_Messung = Convert.ToInt32(t[MDColumn.T018_LT_Param_C000_ID_Messung]),
                        ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T016_Parameter_C000_ID_Parameter]),
                        Auswahlliste = (string)t2[MDColumn.T016_Parameter_C001_Auswahlliste],
                        AuswahllisteTypeID = Convert.ToInt32(t2[MDColumn.T016_Parameter_C002_AuswahllisteTypeID]),
                        Parameter = (string)t2[MDColumn.T016_Parameter_C003_Parameter]
                    });
                // Same rule as for values: a parameter of an included but unknown measurement
                // throws.
                EnumerableExtensions.ForEach(parameters, p =>
                {
                    // Parameters of measurements outside the subtree are skipped before the
                    // dictionary lookup.
                    if (!allIncludingListObjects.Contains(new Tuple<int, int>(p.ID_Messung, 6)))
                    {
                        // Debug only. The parameter is dropped.
                        log.Debug("p not included");
                        return;
                    }
                    // Same dictMessung lookup as for values. A miss on an included key falls
                    // through to the exception.
                    if (dictMessung.ContainsKey(p.ID_Messung))
                    {
                        // The stored type number is cast to AWLListe as it is. Only Selectionlist
                        // and Value are used when the report rows are written.
                        dictMessung[p.ID_Messung].ParameterList.Add(new Parameter
                        {
                            Selectionlist = p.Auswahlliste,
                            SelectionlistTypeID = (AWLListe)p.AuswahllisteTypeID,
                            Value = p.Parameter
                        });
                        return;
                    }
                    // Aborts the whole data set, and the outer catch logs and rethrows.
                    throw new Exception(string.Format(Resources.PARAMETER_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, p.ID_Messung));
                });

                // Inner join keyed through Convert.ToInt32. A link without a matching verification
                // row is dropped without error.
                var verifications = verificationLinkRows.Join(verificationRows,
                    t => new { ID = Convert.ToInt32(t[MDColumn.T028_LT_Verification_C001_ID_Verification]) },
                    t2 => new { ID = Convert.ToInt32(t2[MDColumn.T027_Verification_C000_ID_Verification]) },
                    (t, t2) => new
                    {
                        ID_Messung = Convert.ToInt32(t[MDColumn.T028_LT_Verification_C000_ID_Messung]),
                        ID_Verification = t2[MDColumn.T027_Verification_C000_ID_Verification],
                        ID_Variable = (MessGrößenID)Convert.ToInt32(t2[MDColumn.T027_Verification_C001_ID_Variable]),
                        Variable = (string)t2[MDColumn.T027_Verification_C002_Variable],
                        Wert = (string)t2[MDColumn.T027_Verification_C003_Wert],
                        Sollwert = (string)t2[MDColumn.T027_Verification_C004_Sollwert],
                        Erfolgreich = Convert.ToBoolean(t2[MDColumn.T027_Verification_C005_Erfolgreich])
                    });
                // Same rule as for values and parameters: a verification of an included but
                // unknown measurement throws.
                EnumerableExtensions.ForEach(verifications, v =>
                {
                    // Same inclusion test as for values and parameters.
                    if (!allIncludingListObjects.Contains(new Tuple<int, int>(v.ID_Messung, 6)))
                    {
                        log.Debug("v not included");
                        return;
                    }
                    // Only included measurements can reach this lookup, so a miss means the
                    // measurement row itself is absent.
                    if (dictMessung.ContainsKey(v.ID_Messung))
                    {
                        // Sollwert is stored with the verification. Only Value and Erfolgreich
                        // reach the report rows below.
                        dictMessung[v.ID_Messung].VerificationList.Add(new Verification
                        {
                            VariableID = v.ID_Variable,
                            Variable = v.Variable,
                            Value = v.Wert,
                            Sollwert = v.Sollwert,
                            Erfolgreich = v.Erfolgreich
                        });
                        return;
                    }
                    // Aborts the whole data set, and the outer catch logs and rethrows.
                    throw new Exception(string.Format(Resources.VERIFICATION_FOR_MEASUREMENT_ID_0_NOT_ASSIGNABLE, v.ID_Messung));
                });

                // Keyed by the device report's own id. Only reports linked as type 20 inside the
                // subtree are kept.
                Dictionary<int, ReportDevice> dictReportDevice = new Dictionary<int, ReportDevice>();
                // ReportTypeID is cast without a range check. Erfolgreich and NichtErfolgreich are
                // read separately, so a report can be neither.
                var reportDevices = reportDeviceRows.Select(t => new ReportDevice
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T034_ReportDevice_C000_ID_DeviceReports]),
                    Identnummer = (string)t[MDColumn.T034_ReportDevice_C001_IdentNummer],
                    Text = (string)t[MDColumn.T034_ReportDevice_C002_Text],
                    ReportType = (string)t[MDColumn.T034_ReportDevice_C003_Type],
                    ReportTypeID = (ReportTypes)Convert.ToInt32(t[MDColumn.T034_ReportDevice_C004_TypeID]),
                    Datum = (string)t[MDColumn.T034_ReportDevice_C005_Testdate],
                    Prüfer = (string)t[MDColumn.T034_ReportDevice_C006_Tester],
                    ZuTesten = Convert.ToBoolean(t[MDColumn.T034_ReportDevice_C007_Testing]),
                    Erfolgreich = Convert.ToBoolean(t[MDColumn.T034_ReportDevice_C008_Erfolgreich]),
                    NichtErfolgreich = Convert.ToBoolean(t[MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich])
                });
                EnumerableExtensions.ForEach(reportDevices, rd =>
                {
                    // Type 20 marks report-device objects. Only included ones are kept.
                    if (allIncludingListObjects.Contains(new Tuple<int, int>(rd.DatabaseID, 20)))
                    {
                        // A duplicate id among included reports throws ArgumentException from Add.
                        dictReportDevice.Add(rd.DatabaseID, rd);
                        return;
                    }
                    log.Debug("rd not included");
                });

                // Maps test device id to its description string. Measurements refer to it through
                // TestdeviceIdentID.
                Dictionary<int, string> dictPruefgeraete = new Dictionary<int, string>();
                // Each column is checked against DBNull before the cast, so missing device fields
                // become null or false instead of throwing. Only five of these fields are used
                // below.
                var pruefgeraete = pruefgeraetRows.Select(t => new
                {
                    ID_Prüfgerät = Convert.ToInt32(t[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät]),
                    Hersteller = t[MDColumn.T023_Prüfgerät_C001_Hersteller] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C001_Hersteller] : null,
                    Gerätetyp = t[MDColumn.T023_Prüfgerät_C002_Gerätetyp] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C002_Gerätetyp] : null,
                    Bestellnummer = t[MDColumn.T023_Prüfgerät_C003_Bestellnummer] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C003_Bestellnummer] : null,
                    Seriennummer = t[MDColumn.T023_Prüfgerät_C004_Seriennummer] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C004_Seriennummer] : null,
                    Firmware = t[MDColumn.T023_Prüfgerät_C005_Firmware] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C005_Firmware] : null,
                    Hardware = t[MDColumn.T023_Prüfgerät_C006_Hardware] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C006_Hardware] : null,
                    Kalibrierung = t[MDColumn.T023_Prüfgerät_C007_Kalibrierung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C007_Kalibrierung] : null,
                    ReKalibrierung = t[MDColumn.T023_Prüfgerät_C008_ReKalibrierung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C008_ReKalibrierung] : null,
                    Justage = t[MDColumn.T023_Prüfgerät_C009_Justage] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C009_Justage] : null,
                    Protokoll = t[MDColumn.T023_Prüfgerät_C010_Protokoll] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C010_Protokoll] : null,
                    XML = t[MDColumn.T023_Prüfgerät_C011_XML] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C011_XML] : null,
                    Beschreibung = t[MDColumn.T023_Prüfgerät_C012_Beschreibung] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C012_Beschreibung] : null,
                    DeviceID = t[MDColumn.T023_Prüfgerät_C013_DeviceID] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C013_DeviceID] : null,
                    Bild = t[MDColumn.T023_Prüfgerät_C014_Bild] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C014_Bild] : null,
                    Editable = t[MDColumn.T023_Prüfgerät_C015_Editable] != DBNull.Value ? (bool)t[MDColumn.T023_Prüfgerät_C015_Editable] : false,
                    COMPORT = t[MDColumn.T023_Prüfgerät_C016_COMPORT] != DBNull.Value ? (string)t[MDColumn.T023_Prüfgerät_C016_COMPORT] : null
                });
                // Each device is reduced to "type;order no;serial;firmware;hardware". Null fields
                // become empty strings in string.Join, for example "X;;123;1.0;".
                EnumerableExtensions.ForEach(pruefgeraete, p => dictPruefgeraete.Add(p.ID_Prüfgerät,
                    string.Join(";", new string[] { p.Gerätetyp, p.Bestellnummer, p.Seriennummer, p.Firmware, p.Hardware })));

                // Customers have type 1. For a selected customer, its parent is walked for
                // customers, and then everything except that customer is removed.
                if (type == 1)
                {
                    // Link rows where the selected customer is the child. A customer with several
                    // parents gives several rows and several walks.
                    IEnumerable<DtObjectClass> kundenObjects = allObjects.Where(l => l.ID_OBJECT_CHILD == databaseID && l.ID_OBJECT_CHILD_TYPE == type);
                    // Each walk starts at the customer's parent, so sibling customers are
                    // collected too until RemoveAll narrows the list.
                    foreach (DtObjectClass kundeObject in kundenObjects)
                    {
                        // IterKunden collects every type-1 descendant of the parent, including the
                        // selected customer itself.
                        IterKunden(dictObjects, kundenList, new Tuple<int, int>(kundeObject.ID_OBJECT_PARENT, kundeObject.ID_OBJECT_PARENT_TYPE));
                    }
                    kundenList.RemoveAll(k => k.DatabaseID != databaseID);
                }
                else if (type == 0)
                {
                    // For type 0, customers are collected from the given key downward. With
                    // databaseID 0 that key is the (0, 0) root.
                    IterKunden(dictObjects, kundenList, new Tuple<int, int>(databaseID, type));
                }
                else
                {
                    try
                    {
                        // x and y hold the current node's key. Each pass replaces them with the
                        // key of the node's single parent.
                        int x = databaseID;
                        int y = type;
                        // -1 means the climb never stepped onto a customer. In that case the list
                        // is not narrowed below.
                        int xKunde = -1;
                        bool isKunde;
                        // Climbs from the selected object toward the root until the object just
                        // stepped onto has type 1. The climb also stops when the current node does
                        // not have exactly one parent row.
                        do
                        {
                            // Set from y before the step, so the loop runs one more step after
                            // landing on a customer. For example, circuit (10, 5) under customer
                            // (3, 1) under the root: pass 1 lands on (3, 1) and sets xKunde 3, and
                            // pass 2 sees y 1, steps to (0, 0) and ends.
                            isKunde = y == 1;
                            // Lazy query. It captures x and y, so every enumeration uses their
                            // current values.
                            IEnumerable<DtObjectClass> parents = allObjects.Where(l => l.ID_OBJECT_CHILD == x && l.ID_OBJECT_CHILD_TYPE == y);
                            // Count enumerates the lazy Where, and First enumerates it again, so
                            // the parent scan runs twice per level.
                            if (EnumerableExtensions.Count(parents) != 1)
                            {
                                break;
                            }
                            // Exactly one parent link exists at this point, so First cannot throw.
                            DtObjectClass parent = parents.First();
                            // Remembers the customer id when the step lands on a customer, so only
                            // that customer is kept.
                            if (parent.ID_OBJECT_PARENT_TYPE == 1)
                            {
                                // Re-enumerates the query, which still yields the same single row
                                // because x and y have not changed yet.
                                xKunde = parents.First().ID_OBJECT_PARENT;
                            }
                            // Moves the climb one level up. In the traced example, the final x, y
                            // is (0, 0), so IterKunden then collects every customer and RemoveAll
                            // keeps customer 3.
                            x = parent.ID_OBJECT_PARENT;
                            y = parent.ID_OBJECT_PARENT_TYPE;
                        } while (!isKunde);

                        // The collection starts from the last node reached, which is normally the
                        // customer found in the loop.
                        IterKunden(dictObjects, kundenList, new Tuple<int, int>(x, y));
                        // Narrows to the customer met on the climb, so siblings collected from a
                        // higher node are removed.
                        if (xKunde != -1)
                        {
                            kundenList.RemoveAll(k => k.DatabaseID != xKunde);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The climb has its own catch, so a failure leaves kundenList as far as it
                        // got and the report is still built.
                        log.ErrorFormat("Für databaseId={0} und type={1} {2}", databaseID, type, (ObjektTypes)type);
                        log.Error(ex);
                    }
                }

                // Builds the headline of the selected object by prepending each ancestor. For
                // example, customer C with circuit S gives "C-ident C-text - S-ident S-text".
                if (databaseID != 0 && type != 0)
                {
                    // c0 and c1 are captured by the Find lambdas below. Changing them moves each
                    // lookup one level up.
                    int c0 = databaseID;
                    int c1 = type;
                    string headline = string.Empty;
                    // Not null here: the subtree walk above dereferenced the same Find result and
                    // would already have thrown.
                    DtObjectClass selectedObject = allObjects.Find(lo => lo.ID_OBJECT_CHILD == c0 && lo.ID_OBJECT_CHILD_TYPE == c1);
                    DtObjectClass current;
                    // Climbs from the selected object and prepends each ancestor's ident and text.
                    // It stops after the object whose parent id or parent type is 0, so the root
                    // adds nothing.
                    do
                    {
                        // On the first pass this finds the selected object again, so the headline
                        // ends with its own ident and text.
                        current = allObjects.Find(lo => lo.ID_OBJECT_CHILD == c0 && lo.ID_OBJECT_CHILD_TYPE == c1);
                        // Null only when an ancestor key has no link row. The loop condition then
                        // ends the climb.
                        if (current != null)
                        {
                            // Takes the first parent link found. An object with several parents
                            // follows only the first one in table order.
                            c0 = current.ID_OBJECT_PARENT;
                            c1 = current.ID_OBJECT_PARENT_TYPE;
                            // Prepends, so the headline reads from the top ancestor down to the
                            // selected object.
                            headline = current.OBJECT_CHILD_IDENT + " " + current.OBJECT_CHILD_TEXT + (headline.Length > 0 ? " - " + headline : string.Empty);
                        }
                    } while (current != null && current.ID_OBJECT_PARENT != 0 && current.ID_OBJECT_PARENT_TYPE != 0);
                    // Added before IterDict. IterDict starts with oldDoc null and adds no element
                    // for measurements held directly by the selected object, so this element
                    // carries them.
                    protocolObjectListElements.Add(new ProtocolObjectListElement(headline, selectedObject));
                }

                // Fills protocolObjectListElements with headlines for container objects and with
                // leaf parents that directly hold measurements or report devices.
                IterDict(dictObjects, allIncludingListObjects, string.Empty, new Tuple<int, int>(databaseID, type), null);

                // The same element can be added several times. Only Contains is used on it, so
                // duplicates are harmless.
                List<ProtocolObjectListElement> listHasMeasurements = new List<ProtocolObjectListElement>();
                // Marks every element that has an included measurement or report device as a
                // direct child, and also all of that element's listed ancestors, so that only
                // subtrees with data stay in the report.
                foreach (ProtocolObjectListElement pole in protocolObjectListElements)
                {
                    // The element's own child key. Its children are the measurements, reports and
                    // sub-objects under it.
                    Tuple<int, int> childrenKey = new Tuple<int, int>(pole.DtObjectClass.ID_OBJECT_CHILD, pole.DtObjectClass.ID_OBJECT_CHILD_TYPE);
                    // Elements without children, such as a container with no links below it, are
                    // never marked and are pruned later unless they are "Root".
                    if (dictObjects.ContainsKey(childrenKey))
                    {
                        // Only direct children are checked. Deeper data marks this element through
                        // the ancestor climb started from the element that holds it.
                        dictObjects[childrenKey].ForEach(o =>
                        {
                            // Only measurements in dictMessung and reports in dictReportDevice
                            // count. An element whose data all lies outside the subtree is not
                            // marked.
                            if (o.ID_OBJECT_CHILD_TYPE == 6 && dictMessung.ContainsKey(o.ID_OBJECT_CHILD)
                                || o.ID_OBJECT_CHILD_TYPE == 20 && dictReportDevice.ContainsKey(o.ID_OBJECT_CHILD))
                            {
                                // The element holding the data is marked first.
                                listHasMeasurements.Add(pole);
                                // Starts at the data's parent, which has this element's own key.
                                // The first Find therefore returns the first listed element with
                                // that key, usually the element itself.
                                int x0 = o.ID_OBJECT_PARENT;
                                int x1 = o.ID_OBJECT_PARENT_TYPE;
                                // isParent captures x0 and x1, so reassigning them in the loop
                                // moves the search up one level on each step.
                                Predicate<ProtocolObjectListElement> isParent = p => p.DtObjectClass.ID_OBJECT_CHILD == x0 && p.DtObjectClass.ID_OBJECT_CHILD_TYPE == x1;
                                // List.Find returns the first element with a matching child key.
                                // An object listed twice is only climbed from its first entry.
                                ProtocolObjectListElement parent = protocolObjectListElements.Find(isParent);
                                while (parent != null)
                                {
                                    // Each ancestor found is marked. Elements of the subtree whose
                                    // headline path passes through them therefore survive the
                                    // pruning below.
                                    listHasMeasurements.Add(parent);
                                    // The next search looks for the element whose child key equals
                                    // this element's parent key.
                                    x0 = parent.DtObjectClass.ID_OBJECT_PARENT;
                                    x1 = parent.DtObjectClass.ID_OBJECT_PARENT_TYPE;
                                    // The climb stops at "Root", because the root's parent key (0,
                                    // 0) would match the root element itself and the loop would
                                    // never end.
                                    parent = parent.Headline != "Root" ? protocolObjectListElements.Find(isParent) : null;
                                }
                            }
                        });
                    }
                }

                // Collected first and removed afterwards, so the index loop is not changed while
                // it runs.
                List<ProtocolObjectListElement> withoutMeasurements = new List<ProtocolObjectListElement>();
                // Index loop over the list as built by the headline step and IterDict.
                for (int i = 0; i < protocolObjectListElements.Count; i++)
                {
                    // "Root" is always kept, even when nothing under it carries data.
                    if (!listHasMeasurements.Contains(protocolObjectListElements[i]) && protocolObjectListElements[i].Headline != "Root")
                    {
                        // Marked for removal. Removal compares by reference, so only this instance
                        // goes, not other elements with the same headline.
                        withoutMeasurements.Add(protocolObjectListElements[i]);
                    }
                }
                // List.Remove deletes the first occurrence of each instance.
                withoutMeasurements.ForEach(d => protocolObjectListElements.Remove(d));

                // Distinct object parameter names in first-seen order. They are written as
                // ParameterVisible rows after all objects.
                List<string> parameterVisible = new List<string>();
                // Distinct value, limit, verification, parameter and fixed row names in first-seen
                // order. They become MesswerteVisible rows.
                List<string> messwerteVisible = new List<string>();
                // Distinct measurement type texts in first-seen order. They become
                // MesswertartenVisible rows.
                List<string> messwertartenVisible = new List<string>();
                // Gives Objekt rows consecutive orders 0, 1, 2 and so on, in list order.
                int objektOrder = 0;

                // One Objekt row per kept element, numbered in list order. Each element becomes
                // one row in both flat tables.
                foreach (ProtocolObjectListElement pole in protocolObjectListElements)
                {
                    // Reset for each object, so each measurement type can be marked worst once
                    // within each object.
                    List<string> worstMeasurementFound = new List<string>();
                    // Created before any child check, so every kept element gets an Objekt row,
                    // even "Root" with nothing under it.
                    ProfitestUniversal.ObjektRow objektRow = retValue.Objekt.AddObjektRow(pole.Headline, objektOrder++);
                    // Adds the element's own RCD, circuit, equipment or machine fields as
                    // ObjektParams rows, depending on its type.
                    InsertObjectParameters(retValue, dictRcds, dictStromkreise, dictBetriebsmittel, dictMaschine, parameterVisible, pole, objektRow);
                    log.Debug(pole.Headline);
                    // Same child key as in the marking pass. Its list holds measurements, reports
                    // and sub-objects in table order.
                    Tuple<int, int> childrenKey = new Tuple<int, int>(pole.DtObjectClass.ID_OBJECT_CHILD, pole.DtObjectClass.ID_OBJECT_CHILD_TYPE);
                    // Elements with no children still get an Objekt row and their object
                    // parameters, but no rows in the flat tables.
                    if (!dictObjects.ContainsKey(childrenKey))
                    {
                        continue;
                    }

                    // Name and Bestanden are created on the first element that has children,
                    // before any value column, so they come first in the table.
                    if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
                    {
                        dtMesswerteView.Columns.Add(new DataColumn("Name", typeof(string)));
                    }
                    if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
                    {
                        dtMesswerteView.Columns.Add(new DataColumn("Bestanden", typeof(string)));
                    }
                    if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
                    {
                        dtSchlechtesteMesswerteView.Columns.Add(new DataColumn("Name", typeof(string)));
                    }
                    if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
                    {
                        dtSchlechtesteMesswerteView.Columns.Add(new DataColumn("Bestanden", typeof(string)));
                    }

                    // Each column cell collects one line per child, separated by newlines. The row
                    // counters let a column created late be padded with blank lines, so its lines
                    // stay aligned with earlier children.
                    DataRow dr = dtMesswerteView.NewRow();
                    // dcTmp is reused as a scratch column reference inside the child loop below.
                    DataColumn dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == "Name");
                    dr[dcTmp] = pole.Headline;
                    DataRow drsch = dtSchlechtesteMesswerteView.NewRow();
                    DataColumn dcNameSch = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == "Name");
                    drsch[dcNameSch] = pole.Headline;
                    // rowCounter counts the children seen so far in this row. It drives the
                    // padding of columns created later.
                    int rowCounter = 0;
                    int rowCounterSch = 0;

                    // Walks the children in table order. Each measurement appends one line to
                    // every column of dr, and each worst measurement one line to every column of
                    // drsch.
                    dictObjects[childrenKey].ForEach(o =>
                    {
                        // Sub-objects and measurements outside dictMessung skip this branch, but
                        // they still increment rowCounter at the end.
                        if (o.ID_OBJECT_CHILD_TYPE == 6 && dictMessung.ContainsKey(o.ID_OBJECT_CHILD))
                        {
                            // Looked up from dictMessung, so its lists already hold the joined
                            // values, parameters and verifications.
                            Messung m = dictMessung[o.ID_OBJECT_CHILD];
                            // Substring test: a tester whose name is contained in a name already
                            // listed is skipped.
                            if (!string.IsNullOrEmpty(m.Prüfer) && !testerFromMeasurements.Contains(m.Prüfer))
                            {
                                // Names are separated by newlines. The first name is added without
                                // a leading separator.
                                testerFromMeasurements += testerFromMeasurements.Length > 0 ? Environment.NewLine + m.Prüfer : m.Prüfer;
                            }
                            // Collects the measurement type text for the visibility table.
                            if (!messwertartenVisible.Contains(m.Messart))
                            {
                                messwertartenVisible.Add(m.Messart);
                            }
                            // Decides both the worst flag on every Messwerte row of this
                            // measurement and whether it also goes into drsch.
                            bool worst = false;

                            // The comparison groups are taken from the same parent's children, so
                            // worst values are chosen per object.
                            List<DtObjectClass> siblings = dictObjects[childrenKey];
                            // Sibling measurements are comparable only if they have the same type
                            // and the same success flag, and if their first value's lower and
                            // upper limits are present exactly as requested.
                            Func<DtObjectClass, bool, bool, bool, bool> isComparable = (t, erfolgreich, lowerSet, upperSet) =>
                            {
                                // Sub-objects, report devices and excluded measurements never join
                                // a comparison group.
                                if (t.ID_OBJECT_CHILD_TYPE != 6 || !dictMessung.ContainsKey(t.ID_OBJECT_CHILD))
                                {
                                    return false;
                                }
                                Messung other = dictMessung[t.ID_OBJECT_CHILD];
                                return other.Erfolgreich == erfolgreich
                                    && other.MessartID == m.MessartID
                                    && other.MesswerteList.Count > 0
                                    && string.IsNullOrWhiteSpace(other.MesswerteList[0].Lowerlimit) != lowerSet
                                    && string.IsNullOrWhiteSpace(other.MesswerteList[0].Upperlimit) != upperSet;
                            };

                            // Each "b" query is used only when the matching query over failed
                            // measurements is empty, so failed measurements take precedence when
                            // picking the worst value.
                            IEnumerable<Messung> xQuery0 = siblings.Where(t => isComparable(t, false, true, false)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);
                            // The b-variants test Count of the primary query inside their
                            // predicate. That re-runs the primary query for every sibling, because
                            // all these queries are lazy.
                            IEnumerable<Messung> xQuery0b = siblings.Where(t => EnumerableExtensions.Count(xQuery0) == 0 && isComparable(t, true, true, false)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);
                            IEnumerable<Messung> xQuery1 = siblings.Where(t => isComparable(t, false, false, true)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);
                            IEnumerable<Messung> xQuery1b = siblings.Where(t => EnumerableExtensions.Count(xQuery1) == 0 && isComparable(t, true, false, true)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);
                            IEnumerable<Messung> xQuery2 = siblings.Where(t => isComparable(t, false, true, true)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);
                            IEnumerable<Messung> xQuery2b = siblings.Where(t => EnumerableExtensions.Count(xQuery2) == 0 && isComparable(t, true, true, true)).Select(t => dictMessung[t.ID_OBJECT_CHILD]);

                            // The start values lose to any parsed value. A string stays null when
                            // nothing in its groups parses, and null never equals a value.
                            string sMin = null;
                            double dMin = double.MaxValue;
                            string sMax = null;
                            double dMax = double.MinValue;
                            string sBothMax = null;
                            double dBothMax = double.MinValue;
                            // The worst value is the minimum for lower-limit-only groups, the
                            // maximum for upper-limit-only groups, and the maximum for groups with
                            // both limits. The comparison is against strings, so a tie marks the
                            // first matching measurement.
                            GetWorstMessungValueStrings(m, xQuery0, xQuery0b, xQuery1, xQuery1b, xQuery2, xQuery2b, ref sMin, ref dMin, ref sMax, ref dMax, ref sBothMax, ref dBothMax);

                            // Types for which the both-limits group counts. For all other types, a
                            // measurement with both limits is worst only through the other rules.
                            List<MessartID> bothLimitsMessarten = new List<MessartID>
                            {
                                MessartID.SECULIFE_Riso,
                                MessartID.SECULIFE_RisoPE,
                                MessartID.RISO,
                                MessartID.SECULIFE_RisoRampe,
                                MessartID.RisoRampe
                            };
                            // True when the measurement's own type is in the list.
                            bool bothLimits = bothLimitsMessarten.Any(l => l == m.MessartID);

                            // A measurement whose first value has no limits is always treated as
                            // worst.
                            if (m.MesswerteList.Count != 0 && string.IsNullOrWhiteSpace(m.MesswerteList[0].Upperlimit) && string.IsNullOrWhiteSpace(m.MesswerteList[0].Lowerlimit))
                            {
                                // No limit means nothing to compare against, so the measurement
                                // goes into drsch anyway.
                                worst = true;
                            }
                            else
                            {
                                // Guards the index access and the group counts. Any exception
                                // makes the measurement worst instead of aborting the report.
                                try
                                {
                                    // An empty value list also counts as worst. The both-limits
                                    // groups count only for the measurement types listed above.
                                    bool isWorstValue = m.MesswerteList.Count == 0
                                        || EnumerableExtensions.Count(xQuery0) > 0 && m.MesswerteList[0].Value == sMin
                                        || EnumerableExtensions.Count(xQuery0b) > 0 && m.MesswerteList[0].Value == sMin
                                        || EnumerableExtensions.Count(xQuery1) > 0 && m.MesswerteList[0].Value == sMax
                                        || EnumerableExtensions.Count(xQuery1b) > 0 && m.MesswerteList[0].Value == sMax
                                        || bothLimits && EnumerableExtensions.Count(xQuery2) > 0 && m.MesswerteList[0].Value == sBothMax
                                        || bothLimits && EnumerableExtensions.Count(xQuery2b) > 0 && m.MesswerteList[0].Value == sBothMax;
                                    // Only the first worst measurement of each type per object is
                                    // marked.
                                    worst = isWorstValue && !worstMeasurementFound.Any(wmf => wmf.Equals(m.Messart));
                                    // The type is recorded only when the mark is given, so a later
                                    // measurement of the same type with an equal value is not
                                    // marked.
                                    if (worst)
                                    {
                                        worstMeasurementFound.Add(m.Messart);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Falls back to worst, so a measurement that cannot be
                                    // compared still shows up in the worst view.
                                    worst = true;
                                    log.Error(ex);
                                }
                            }

                            // Names of the columns this measurement wrote into. Name and Bestanden
                            // are preset because they are filled separately after the loop.
                            List<string> mwInsertedList = new List<string> { "Name", "Bestanden" };
                            List<string> mwInsertedListSchl = new List<string> { "Name", "Bestanden" };
                            // Debug only. It shows which Objekt row the following rows belong to.
                            log.DebugFormat("or: objId={0}, name={1}, order={2}", objektRow.objId, objektRow.name, objektRow.order);
                            log.Debug("======================= m.MesswerteList START ========");
                            // One pass per value. Each value writes a flat cell line and a
                            // Messwerte row, and a limit line and row when a limit exists.
                            m.MesswerteList.ForEach(mw =>
                            {
                                // Columns are named by the variable text, so two variables with
                                // the same text share a column.
                                if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
                                {
                                    DataColumn column = new DataColumn(mw.Variable, typeof(string));
                                    dtMesswerteView.Columns.Add(column);
                                    // Pads the new column with one blank line for each earlier
                                    // child, so its lines stay aligned.
                                    for (int i = 0; i < rowCounter; i++)
                                    {
                                        // Adds one blank line for each child seen earlier. For
                                        // example, with rowCounter 2 the new cell starts with two
                                        // newlines before this measurement's line.
                                        dr[column] = string.Concat(dr[column], Environment.NewLine);
                                    }
                                }
                                // drsch gains columns only for values of worst measurements.
                                if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == mw.Variable))
                                {
                                    DataColumn column = new DataColumn(mw.Variable, typeof(string));
                                    dtSchlechtesteMesswerteView.Columns.Add(column);
                                    // Padded by rowCounterSch, because drsch has one line per
                                    // worst measurement, not per child.
                                    for (int i = 0; i < rowCounterSch; i++)
                                    {
                                        drsch[column] = string.Concat(drsch[column], Environment.NewLine);
                                    }
                                }

                                // Looked up again because the column may have just been created.
                                dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == mw.Variable);
                                // Appends the formatted value with a trailing newline. After two
                                // measurements, a cell holds "value1", newline, "value2", newline.
                                dr[dcTmp] = string.Concat(dr[dcTmp], Messwert.GetMesswert(mw.Value, mw.Unit), Environment.NewLine);
                                // Records the column so the blank-line pass below skips it.
                                mwInsertedList.Add(mw.Variable);
                                if (worst)
                                {
                                    // Same append on the worst row. It runs only for worst
                                    // measurements.
                                    dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == mw.Variable);
                                    drsch[dcTmp] = string.Concat(drsch[dcTmp], Messwert.GetMesswert(mw.Value, mw.Unit), Environment.NewLine);
                                    mwInsertedListSchl.Add(mw.Variable);
                                }

                                // The same formatted text as the flat cell, now also stored as a
                                // Messwerte row.
                                string value = Messwert.GetMesswert(mw.Value, mw.Unit);
                                // The per-value pass text, taken from the value's own success
                                // flag.
                                string passed = mw.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;
                                log.DebugFormat("InsertMesswert: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}",
                                    value, passed, mw.Variable, m.Messart, m.DatabaseID.ToString());
                                // Tagged with the measurement type and the worst flag, so the
                                // report can group rows and filter worst values.
                                retValue.Messwerte.AddMesswerteRow(objektRow, value, passed, mw.Variable, true, worst, null, m.Messart);
                                if (!messwerteVisible.Contains(mw.Variable))
                                {
                                    messwerteVisible.Add(mw.Variable);
                                }

                                // A limit column and row are added when either limit is present.
                                if (!string.IsNullOrWhiteSpace(mw.Lowerlimit) || !string.IsNullOrWhiteSpace(mw.Upperlimit))
                                {
                                    // For example, variable R gives the column name "R" plus a
                                    // space plus the LIMIT resource text.
                                    string spaltenname = mw.Variable + " " + Resources.LIMIT;
                                    if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == spaltenname))
                                    {
                                        DataColumn column = new DataColumn(spaltenname, typeof(string));
                                        dtMesswerteView.Columns.Add(column);
                                        // Same alignment padding as for value columns.
                                        for (int i = 0; i < rowCounter; i++)
                                        {
                                            dr[column] = string.Concat(dr[column], Environment.NewLine);
                                        }
                                    }
                                    if (worst && !dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == spaltenname))
                                    {
                                        DataColumn column = new DataColumn(spaltenname, typeof(string));
                                        dtSchlechtesteMesswerteView.Columns.Add(column);
                                        // Padded by the worst counter, as for value columns in
                                        // drsch.
                                        for (int i = 0; i < rowCounterSch; i++)
                                        {
                                            drsch[column] = string.Concat(drsch[column], Environment.NewLine);
                                        }
                                    }

                                    dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == spaltenname);
                                    // Appends the limit text from GetGrenzwert with a trailing
                                    // newline.
                                    dr[dcTmp] = string.Concat(dr[dcTmp], Messwert.GetGrenzwert(mw), Environment.NewLine);
                                    // Records the limit column so the blank-line pass skips it.
                                    mwInsertedList.Add(spaltenname);
                                    if (worst)
                                    {
                                        dcTmp = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == spaltenname);
                                        // Same limit line on the worst row.
                                        drsch[dcTmp] = string.Concat(drsch[dcTmp], Messwert.GetGrenzwert(mw), Environment.NewLine);
                                        mwInsertedListSchl.Add(spaltenname);
                                    }

                                    string limit = Messwert.GetGrenzwert(mw);
                                    // The limit row reuses the value's pass text instead of a
                                    // separate limit result.
                                    retValue.Messwerte.AddMesswerteRow(objektRow, limit, passed, spaltenname, true, worst, null, m.Messart);
                                    if (!messwerteVisible.Contains(spaltenname))
                                    {
                                        messwerteVisible.Add(spaltenname);
                                    }
                                }
                            });

                            // The measurement's overall result, independent of its single values.
                            string measurementPassed = m.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;
                            DataColumn bestandenColumn = dtMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == "Bestanden");
                            // One result line per measurement in the Bestanden column.
                            dr[bestandenColumn] = string.Concat(dr[bestandenColumn], measurementPassed, Environment.NewLine);
                            if (worst)
                            {
                                DataColumn bestandenColumnSch = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == "Bestanden");
                                // Same result line on the worst row, only for worst measurements.
                                drsch[bestandenColumnSch] = string.Concat(drsch[bestandenColumnSch], measurementPassed, Environment.NewLine);
                            }
                            // Every column this measurement did not fill gets a blank line, to
                            // keep the rows aligned.
                            foreach (DataColumn column in dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => !mwInsertedList.Contains(dc.ColumnName)))
                            {
                                // Keeps every untouched column one line longer, so the N-th line
                                // of every cell belongs to the same measurement.
                                dr[column] = string.Concat(dr[column], Environment.NewLine);
                            }
                            if (worst)
                            {
                                // Same alignment for drsch, but only when this measurement was
                                // written to it.
                                foreach (DataColumn column in dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => !mwInsertedListSchl.Contains(dc.ColumnName)))
                                {
                                    drsch[column] = string.Concat(drsch[column], Environment.NewLine);
                                }
                            }

                            log.Debug("======================= m.VerificationList START ========");
                            // Verifications add Messwerte rows and value-only cell text, never
                            // limit columns or worst-row lines.
                            m.VerificationList.ForEach(v =>
                            {
                                if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == v.Variable))
                                {
                                    DataColumn column = new DataColumn(v.Variable, typeof(string));
                                    dtMesswerteView.Columns.Add(column);
                                    // Runs rowCounter times, like the value-column padding.
                                    for (int i = 0; i < rowCounter; i++)
                                    {
                                        // This padding adds nothing while the cell is still empty,
                                        // so in verification columns the padding does not line up
                                        // the way the value columns do.
                                        dr[column] = string.Concat(dr[column], dr[column] == DBNull.Value || string.IsNullOrEmpty((string)dr[column]) ? string.Empty : Environment.NewLine);
                                    }
                                }
                                // Raw verification text, not formatted through GetMesswert.
                                string value = v.Value;
                                string passed = v.Erfolgreich ? Resources.BESTANDEN : Resources.NICHT_BESTANDEN;
                                log.DebugFormat("InsertVerification: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}",
                                    value, passed, v.Variable, m.Messart, m.DatabaseID.ToString());
                                // Carries the measurement's worst flag, although verifications
                                // never enter drsch.
                                retValue.Messwerte.AddMesswerteRow(objektRow, value, passed, v.Variable, true, worst, null, m.Messart);
                                dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Single(dc => dc.ColumnName == v.Variable);
                                // No trailing newline here. A separator goes in front only when
                                // the cell already holds text, so verification "A" then "B" gives
                                // "A", newline, "B".
                                dr[dcTmp] = string.Concat(dr[dcTmp], dr[dcTmp] == DBNull.Value || string.IsNullOrWhiteSpace((string)dr[dcTmp]) ? string.Empty : Environment.NewLine, v.Value);
                                if (!messwerteVisible.Contains(v.Variable))
                                {
                                    messwerteVisible.Add(v.Variable);
                                }
                            });

                            log.Debug("======================= m.ParameterList ========");
                            // Parameters use the selection list text as their name and an empty
                            // pass text. They go only into Messwerte rows, not into the flat
                            // tables.
                            m.ParameterList.ForEach(p =>
                            {
                                string value = p.Value;
                                log.DebugFormat("InsertParameter: value={0}, passed={1}, name={2}, messwertart={3}, databaseid={4}",
                                    value, "", p.Selectionlist, m.Messart, m.DatabaseID.ToString());
                                retValue.Messwerte.AddMesswerteRow(objektRow, p.Value, "", p.Selectionlist, true, worst, null, m.Messart);
                                if (!messwerteVisible.Contains(p.Selectionlist))
                                {
                                    messwerteVisible.Add(p.Selectionlist);
                                }
                            });

                            log.Debug("======================= NÄCHSTE INTERATION ========");
                            // The date row holds the stored string as it is, not the parsed
                            // DateTime.
                            retValue.Messwerte.AddMesswerteRow(objektRow, m.Datum, "", Resources.INSPECTION_DATE, true, worst, null, m.Messart);
                            if (!messwerteVisible.Contains(Resources.INSPECTION_DATE))
                            {
                                messwerteVisible.Add(Resources.INSPECTION_DATE);
                            }
                            // Inspector row for each measurement, even when the name is empty.
                            retValue.Messwerte.AddMesswerteRow(objektRow, m.Prüfer, "", Resources.INSPECTOR, true, worst, null, m.Messart);
                            if (!messwerteVisible.Contains(Resources.INSPECTOR))
                            {
                                messwerteVisible.Add(Resources.INSPECTOR);
                            }
                            // A notice row is written only when the text differs from the type
                            // name, so a text equal to the Messart is not repeated.
                            if (!string.IsNullOrWhiteSpace(m.Text) && m.Text != m.Messart)
                            {
                                retValue.Messwerte.AddMesswerteRow(objektRow, m.Text, "", Resources.NOTICE, true, worst, null, m.Messart);
                                if (!messwerteVisible.Contains(Resources.NOTICE))
                                {
                                    messwerteVisible.Add(Resources.NOTICE);
                                }
                            }
                            // Empty value with the overall pass text as the result row.
                            retValue.Messwerte.AddMesswerteRow(objektRow, "", measurementPassed, Resources.RESULT_OF_MEASUREMENT, true, worst, null, m.Messart);
                            if (!messwerteVisible.Contains(Resources.RESULT_OF_MEASUREMENT))
                            {
                                messwerteVisible.Add(Resources.RESULT_OF_MEASUREMENT);
                            }
                            // A device id with no T023 row adds nothing. A description already
                            // listed is not added twice.
                            if (dictPruefgeraete != null && dictPruefgeraete.ContainsKey(m.TestdeviceIdentID)
                                && verwendeteMessgeraeteList != null && !verwendeteMessgeraeteList.Contains(dictPruefgeraete[m.TestdeviceIdentID]))
                            {
                                verwendeteMessgeraeteList.Add(dictPruefgeraete[m.TestdeviceIdentID]);
                            }
                            // rowCounterSch counts only worst measurements. rowCounter counts
                            // every child, including report devices.
                            if (worst)
                            {
                                // Counts worst measurements, so the drsch padding matches the
                                // number of lines already in its cells.
                                rowCounterSch++;
                            }
                            // Marks the last Messwerte row added for this measurement, so the
                            // report leaves a gap after each measurement.
                            retValue.Messwerte.Rows[retValue.Messwerte.Rows.Count - 1]["EmptyLine"] = Environment.NewLine;
                        }

                        // A report device adds one Messwerte row and no flat-table line. A report
                        // that is neither passed nor failed gets an empty pass text.
                        if (o.ID_OBJECT_CHILD_TYPE == 20 && dictReportDevice.ContainsKey(o.ID_OBJECT_CHILD))
                        {
                            ReportDevice reportDevice = dictReportDevice[o.ID_OBJECT_CHILD];
                            retValue.Messwerte.AddMesswerteRow(objektRow, reportDevice.Text,
                                reportDevice.Erfolgreich ? Resources.BESTANDEN : reportDevice.NichtErfolgreich ? Resources.NICHT_BESTANDEN : "",
                                reportDevice.ReportType, true, false, null, "ReportDevice");
                        }
                        // Incremented for every child, whatever its type.
                        rowCounter++;
                    });

                    // Added after all children, so each cell holds the complete multi-line text
                    // for this object.
                    dtMesswerteView.Rows.Add(dr);
                    // drsch is added even when no worst measurement filled it, so both tables keep
                    // one row per object with children.
                    dtSchlechtesteMesswerteView.Rows.Add(drsch);
                }

                // Written once after all objects, in the first-seen order collected above.
                parameterVisible.ForEach(p => retValue.ParameterVisible.AddParameterVisibleRow(p));
                messwerteVisible.ForEach(mw => retValue.MesswerteVisible.AddMesswerteVisibleRow(mw));
                messwertartenVisible.ForEach(mwa => retValue.MesswertartenVisible.AddMesswertartenVisibleRow(mwa));

                // Called with a null device id. When no organisation is returned, no Stammdaten or
                // Unterschrift row is written.
                ProtocolTestingOrganisation organisation = GetProtocolTestingOrganisation((DeviceID?)null);
                if (organisation != null)
                {
                    // Read from the organisation and stored as bytes in the Stammdaten row.
                    byte[] companyLogo = GetCompanyLogo(organisation);
                    string companyAddress = string.Empty;
                    List<string> addressLines = new List<string> { organisation.Company, organisation.Address, organisation.Location };
                    // Joins the non-blank trimmed company, address and location, one per line.
                    addressLines.ForEach(s => companyAddress += !string.IsNullOrWhiteSpace(s) ? (companyAddress.Length > 0 ? Environment.NewLine : "") + s.Trim() : "");
                    // Removes underscores and dashes from the time string returned by
                    // FileOperations.
                    string timeString = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
                    // The tester list comes from the measurements. The organisation fields are
                    // passed as empty strings instead of null.
                    retValue.Stammdaten.AddStammdatenRow("", "", "", timeString, companyAddress, testerFromMeasurements, companyLogo,
                        organisation.Company ?? string.Empty, organisation.Address ?? string.Empty, organisation.Location ?? string.Empty);
                    // Read from the organisation and placed in the Unterschrift row.
                    byte[] inspectorSignature = GetInspectorSignature(organisation);
                    // Both date fields get today's short date in the current culture. The second
                    // byte array is empty.
                    retValue.Unterschrift.AddUnterschriftRow("", organisation.Inspector, "", DateTime.Now.ToShortDateString(), new byte[0],
                        organisation.Location, DateTime.Now.ToShortDateString(), inspectorSignature, false);
                }

                // Stays empty when no reported measurement had a known device.
                string messgeraete = string.Empty;
                // A single device is used directly. Several are joined with a comma and a space.
                if (verwendeteMessgeraeteList.Count == 1)
                {
                    messgeraete = verwendeteMessgeraeteList[0];
                }
                else if (verwendeteMessgeraeteList.Count > 1)
                {
                    messgeraete = string.Join(", ", verwendeteMessgeraeteList);
                }
                // The first measurement date is written to both date fields.
                retValue.Pruefung.AddPruefungRow(dateTimeMessungMin.ToShortDateString(), "", "", messgeraete, dateTimeMessungMin.ToShortDateString());

                // Each customer found by the lookups becomes one Kunden row. With type 2 and
                // above, a failed climb can leave the list empty.
                foreach (Kunde kunde in kundenList)
                {
                    retValue.Kunden.AddKundenRow(kunde.Identnummer, kunde.Text);
                }
                // The flat views are added last, under the table names AlleMesswerte and
                // SchlechtesteMesswerte.
                retValue.Tables.Add(dtMesswerteView);
                retValue.Tables.Add(dtSchlechtesteMesswerteView);
                return retValue;
            }
            catch (Exception ex)
            {
                // Logs before rethrowing, so callers see the same exception after it has been
                // recorded.
                log.Error(ex);
                // Plain throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Depth-first collection of every type-1 descendant under keyTuple, in table order.
        /// </summary>
        private void IterKunden(Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects, List<Kunde> kundenList, Tuple<int, int> keyTuple)
        {
            // Keys without children end the recursion. A fresh empty key set returns at once.
            if (!dictObjects.ContainsKey(keyTuple))
            {
                return;
            }
            // Recursion continues below customers as well, so customers nested under other
            // customers are collected too.
            foreach (DtObjectClass c in dictObjects[keyTuple])
            {
                if (c.ID_OBJECT_CHILD_TYPE == 1)
                {
                    // Only the child fields of the link are copied. The customer's own details are
                    // not read from any table.
                    kundenList.Add(new Kunde { DatabaseID = c.ID_OBJECT_CHILD, Identnummer = c.OBJECT_CHILD_IDENT, Text = c.OBJECT_CHILD_TEXT });
                }
                IterKunden(dictObjects, kundenList, new Tuple<int, int>(c.ID_OBJECT_CHILD, c.ID_OBJECT_CHILD_TYPE));
            }
        }

        /// <summary>
        /// Builds headlines recursively. A parent whose children include a measurement or report
        /// device is listed once. On the first such child the loop returns, so that parent's later
        /// siblings of other types are not descended.
        /// </summary>
        private void IterDict(Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects, List<Tuple<int, int>> allIncludingObjectList, string currentString, Tuple<int, int> keyTuple, DtObjectClass oldDoc)
        {
            // Casting the type number to ObjektTypes affects only the log text.
            log.DebugFormat("*** {0} {1} {2}", keyTuple.Item1, keyTuple.Item2, (ObjektTypes)keyTuple.Item2);
            // No entry means no children, so nothing is listed for this key.
            if (!dictObjects.ContainsKey(keyTuple))
            {
                return;
            }
            List<DtObjectClass> children = dictObjects[keyTuple];
            // Defensive check. Lists built above always hold at least one child.
            if (children == null || children.Count == 0)
            {
                return;
            }
            // Children in table order. The first measurement or report found stops the scan of
            // this parent.
            foreach (DtObjectClass c in children)
            {
                // A measurement or report means the parent itself is a leaf holder and gets
                // listed.
                if (c.ID_OBJECT_CHILD_TYPE == 6 || c.ID_OBJECT_CHILD_TYPE == 20)
                {
                    // "Already listed" means an element with the same headline exists, so two
                    // objects with identical headline text are merged.
                    bool alreadyListed = protocolObjectListElements.Any(pole => pole.Headline == currentString);
                    // A measurement directly below the top-level key inserts "Root" at the front.
                    // It can be inserted once for each direct child listed under the root.
                    if (oldDoc == null && allIncludingObjectList.Contains(new Tuple<int, int>(0, 0)))
                    {
                        // Synthetic element whose parent and child keys are all (0, 0). The
                        // marking climb stops at it by its "Root" headline.
                        DtObjectClass root = new DtObjectClass
                        {
                            OBJECT_PARENT_TEXT = "Root",
                            OBJECT_PARENT_IDENT = "Root",
                            ID_OBJECT_PARENT = 0,
                            ID_OBJECT_PARENT_TYPE = 0,
                            OBJECT_CHILD_IDENT = "Root",
                            OBJECT_CHILD_TEXT = "Root",
                            ID_OBJECT_CHILD = 0,
                            ID_OBJECT_CHILD_TYPE = 0
                        };
                        // Inserted at index 0, ahead of every headline added so far.
                        protocolObjectListElements.Insert(0, new ProtocolObjectListElement("Root", root));
                    }
                    else if (!alreadyListed && oldDoc != null && allIncludingObjectList.Contains(new Tuple<int, int>(oldDoc.ID_OBJECT_CHILD, oldDoc.ID_OBJECT_CHILD_TYPE)))
                    {
                        // oldDoc is the object whose children are being scanned, so the listed
                        // element stands for the parent of the measurement. Its headline is the
                        // path built so far.
                        protocolObjectListElements.Add(new ProtocolObjectListElement(currentString, oldDoc));
                    }
                    // Ends this parent's scan. Later children, including sub-objects, are not
                    // descended from here.
                    return;
                }

                // Extends the path. For example, path "A 1" and a child with ident "B" and text
                // "x" give "A 1 - B x". At the top, the path is just "B x".
                string headline = currentString + (currentString.Length > 0 ? " - " : string.Empty) + c.OBJECT_CHILD_IDENT + " " + c.OBJECT_CHILD_TEXT;
                // Types 3, 4, 5, 7, 8 and 9 are listed as containers, even when nothing below them
                // has data yet. The pass after IterDict removes the empty ones.
                if (c.ID_OBJECT_CHILD_TYPE == 3 || c.ID_OBJECT_CHILD_TYPE == 5 || c.ID_OBJECT_CHILD_TYPE == 7
                    || c.ID_OBJECT_CHILD_TYPE == 8 || c.ID_OBJECT_CHILD_TYPE == 9 || c.ID_OBJECT_CHILD_TYPE == 4)
                {
                    // The same link row is stored, so the marking pass can find the element by its
                    // child key.
                    protocolObjectListElements.Add(new ProtocolObjectListElement(headline, c));
                }
                // Recurses for every child that is not a measurement or report, listed or not,
                // passing the child as oldDoc.
                IterDict(dictObjects, allIncludingObjectList, headline, new Tuple<int, int>(c.ID_OBJECT_CHILD, c.ID_OBJECT_CHILD_TYPE), c);
            }
        }

        /// <summary>
        /// Adds ObjektParams rows for the element's own object, depending on its type: 4 for RCD, 5
        /// for circuit, 7 for equipment and 9 for machine. Any other type adds nothing.
        /// </summary>
        private void InsertObjectParameters(ProfitestUniversal retValue, Dictionary<int, RCD> dictRcds, Dictionary<int, Stromkreis> dictStromkreise, Dictionary<int, Betriebsmittel> dictBetriebsmittel, Dictionary<int, Maschine> dictMaschine, List<string> parameterVisible, ProtocolObjectListElement pole, ProfitestUniversal.ObjektRow objektRow)
        {
            if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == 4)
            {
                // Indexing throws KeyNotFoundException if the object is missing from its table.
                // That applies to each branch here.
                RCD rcd = dictRcds[pole.DtObjectClass.ID_OBJECT_CHILD];
                // Each field becomes one parameter row under a localized name. Blank fields are
                // skipped inside AddObjektParameter.
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOMINAL_CURRENT, rcd.IN);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOMINAL_RESIDUAL_CURRENT, rcd.IDN);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.TYPE, rcd.RCDTyp);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CHARACTERISTIC, rcd.Charakteristik);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOTICE, rcd.Bemerkung);
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == 5)
            {
                // Throws KeyNotFoundException if the circuit id is not in the table, which aborts
                // the data set.
                Stromkreis stromkreis = dictStromkreise[pole.DtObjectClass.ID_OBJECT_CHILD];
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOMINAL_CURRENT, stromkreis.IN);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CHARACTERISTIC, stromkreis.Charakteristik);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CABLE_TYPE, stromkreis.Leitungsart);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CONDUCTOR_CROSS_SECTION, stromkreis.Leiterquerschnitt);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NUMBER_OF_WIRES, stromkreis.Aderanzahl);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOTICE, stromkreis.Bemerkung);
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == 7)
            {
                // Throws KeyNotFoundException if the equipment id is not in the table.
                Betriebsmittel betriebsmittel = dictBetriebsmittel[pole.DtObjectClass.ID_OBJECT_CHILD];
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.ELECTRICAL_EQUIPMENT_TYPE, betriebsmittel.Art);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CABLE_TYPE, betriebsmittel.Leitungsart);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CONDUCTOR_CROSS_SECTION, betriebsmittel.Leiterquerschnitt);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NUMBER_OF_WIRES, betriebsmittel.Aderanzahl);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOTICE, betriebsmittel.Bemerkung);
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == 9)
            {
                // Throws KeyNotFoundException if the machine id is not in the table.
                Maschine maschine = dictMaschine[pole.DtObjectClass.ID_OBJECT_CHILD];
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOMINAL_CURRENT, maschine.IN);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CHARACTERISTIC, maschine.Charakteristik);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CABLE_TYPE, maschine.Leitungsart);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.CONDUCTOR_CROSS_SECTION, maschine.Leiterquerschnitt);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NUMBER_OF_WIRES, maschine.Aderanzahl);
                AddObjektParameter(retValue, parameterVisible, objektRow, Resources.NOTICE, maschine.Bemerkung);
            }
        }

        /// <summary>
        /// Writes one name-value row for the object. It also records the name once in
        /// parameterVisible, in first-seen order.
        /// </summary>
        private static void AddObjektParameter(ProfitestUniversal retValue, List<string> parameterVisible, ProfitestUniversal.ObjektRow objektRow, string name, string value)
        {
            // Blank values are skipped, so they produce no parameter row and add no visible
            // column.
            if (string.IsNullOrWhiteSpace(value))
            {
                // Returning early also keeps the name out of parameterVisible, unless another
                // object has a non-blank value for it.
                return;
            }
            // The name is the localized label passed in, not the column name.
            retValue.ObjektParams.AddObjektParamsRow(objektRow, name, value);
            if (!parameterVisible.Contains(name))
            {
                // Names are compared exactly, so two labels that differ only in case count as two
                // names.
                parameterVisible.Add(name);
            }
        }

        /// <summary>
        /// Fills three running extremes: the minimum over lower-limit-only groups, the maximum over
        /// upper-limit-only groups, and the maximum over both-limit groups. For example, upper-only
        /// values "2,0" and "3,5" leave sMax "3,5" and dMax 3.5.
        /// </summary>
        private static void GetWorstMessungValueStrings(Messung m, IEnumerable<Messung> xQuery0, IEnumerable<Messung> xQuery0b, IEnumerable<Messung> xQuery1, IEnumerable<Messung> xQuery1b, IEnumerable<Messung> xQuery2, IEnumerable<Messung> xQuery2b, ref string sMin, ref double dMin, ref string sMax, ref double dMax, ref string sBothMax, ref double dBothMax)
        {
            // Each query is run through FindExtremeValue in turn. An empty query leaves its ref
            // pair unchanged.
            FindExtremeValue(m, xQuery0, "xQuery0:", true, ref sMin, ref dMin);
            FindExtremeValue(m, xQuery0b, "xQuery0b:", true, ref sMin, ref dMin);
            FindExtremeValue(m, xQuery1, "xQuery1:", false, ref sMax, ref dMax);
            FindExtremeValue(m, xQuery1b, "xQuery1b:", false, ref sMax, ref dMax);
            FindExtremeValue(m, xQuery2, "xQuery2:", false, ref sBothMax, ref dBothMax);
            FindExtremeValue(m, xQuery2b, "xQuery2b:", false, ref sBothMax, ref dBothMax);
        }

        /// <summary>
        /// Updates sValue/dValue with the extreme of the first values in the query. Values that are
        /// null or unparsable are skipped. Because the same ref pair is passed twice, the primary
        /// query and its "b" variant both feed one running extreme.
        /// </summary>
        private static void FindExtremeValue(Messung m, IEnumerable<Messung> query, string queryLabel, bool findMinimum, ref string sValue, ref double dValue)
        {
            // Count runs the lazy query. For a b-query, that also re-runs the primary query inside
            // its predicate.
            if (EnumerableExtensions.Count(query) == 0)
            {
                return;
            }
            try
            {
                // Debug only. The label names the group being scanned.
                log.Debug(queryLabel);
                // Parses the current measurement's own value only as a check: if it throws, the
                // outer catch skips the whole query.
                ParseMesswert(m.MesswerteList[0].Value);
                // Debug listing of each first value. Comparable measurements always have at least
                // one value, so index 0 exists.
                EnumerableExtensions.ForEach(query, x => log.DebugFormat("Value:{0}", x.MesswerteList[0].Value));
                foreach (Messung messung in query)
                {
                    // Also tolerates a null or empty value list, although the comparability check
                    // already rules that out.
                    string value = messung.MesswerteList == null || messung.MesswerteList.Count == 0 ? null : messung.MesswerteList[0].Value;
                    if (value == null)
                    {
                        continue;
                    }
                    // A value that does not parse is logged and skipped, and the scan goes on with
                    // the next measurement.
                    try
                    {
                        double d = ParseMesswert(value);
                        // Strict comparison, so among equal values the first one keeps sValue.
                        if (findMinimum ? d < dValue : d > dValue)
                        {
                            dValue = d;
                            // The original string is stored, not the parsed number, because the
                            // caller compares it with the raw value text.
                            sValue = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Uses the invariant culture after replacing commas, so "1,000" parses as 1. Text with a
        /// unit or other characters throws FormatException, which every caller catches.
        /// </summary>
        private static double ParseMesswert(string value)
        {
            // Accepts a decimal comma and drops "<" or ">" markers. For example, ">1,5" parses as
            // 1.5.
            return double.Parse(value.Replace(",", ".").Replace("<", "").Replace(">", ""), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds one export row for each distinct container object under the selection.
        /// Measurement values of each object go into columns chosen by measurement type.
        /// Cancellation through ThreadStop throws.
        /// </summary>
        protected override DataTable GetMesswerteObjekteExportMetriso5000DPI(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            // Running row number. It counts exported rows only.
            int nr = 1;
            // The table layout comes from the export table definition for this device.
            DataTable exportTable = DataLogicEngineBase.CreateNewTable(MDTable.TT69_Export_Messwerte_Objekte_Metriso5000DPI, DeviceID.Metriso_5000DPI);
            DataTable objectTable = null;
            // The object rows for the selection come from GetObjectLT.
            objectTable = GetObjectLT(databaseID, selectedType, objectTable);
            // Root has no row in the object table, so a synthetic (0, 0) row is put first and the
            // root itself is exported.
            if (selectedType == ObjektTypes.Root)
            {
                // Only the child id and child type are set, which is all the loop reads from each
                // row.
                DataRow rootRow = objectTable.NewRow();
                rootRow[MDColumn.T019_LT_Objects_C004_ID_ObjChild] = 0;
                rootRow[MDColumn.T019_LT_Objects_C005_ID_ObjChildType] = 0;
                objectTable.Rows.InsertAt(rootRow, 0);
            }

            // Pairs of id and type as strings, used to skip objects already exported.
            List<string[]> exportedObjects = new List<string[]>();
            // Total row count for progress, including the synthetic root row.
            int total = objectTable.Rows.Count;
            int current = 1;
            // All public static Resources properties. They are narrowed below to those named like
            // an object type.
            List<PropertyInfo> typeNames = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.Public).ToList();
            // Every defined object type, used only for the name match below.
            List<ObjektTypes> objektTypes = Enum.GetValues(typeof(ObjektTypes)).Cast<ObjektTypes>().ToList();
            // Keeps only the resource properties whose name matches an object type name, ignoring
            // case, so each type can show a localized name.
            typeNames.RemoveAll(p => p.Name == "Culture" || p.Name == "ResourceManager"
                || !objektTypes.Any(ot => ot.ToString().ToUpper() == p.Name.ToUpper()));

            // Each row's child object is the candidate. Measurements and report devices are not
            // exported as rows of their own.
            foreach (DataRow row in objectTable.Rows)
            {
                // Checked for each row, so cancelling stops the export before the next object.
                if (ThreadStop)
                {
                    throw new Exception(Resources.CANCELED_BY_USER);
                }
                bool alreadyExported = false;
                // Looked up by the row's child id and type. A null result adds no row but still
                // reports progress.
                Objekt parentObj = GetObject(Convert.ToInt32(row[MDColumn.T019_LT_Objects_C004_ID_ObjChild]), (ObjektTypes)Convert.ToInt32(row[MDColumn.T019_LT_Objects_C005_ID_ObjChildType]));
                if (parentObj != null && parentObj.Type != ObjektTypes.Measurement && parentObj.Type != ObjektTypes.ReportDevice)
                {
                    // An object is exported once even when it occurs under several parents.
                    foreach (string[] exported in exportedObjects)
                    {
                        // Compares id and type as strings, so a type appears by its enum name.
                        if (exported[0] == parentObj.DatabaseID.ToString() && exported[1] == parentObj.Type.ToString())
                        {
                            alreadyExported = true;
                            break;
                        }
                    }
                    if (!alreadyExported)
                    {
                        // Checked again before the measurements of this object are loaded.
                        if (ThreadStop)
                        {
                            throw new Exception(Resources.CANCELED_BY_USER);
                        }
                        // All measurements of the object. Each one fills the columns for its type.
                        Messung[] messungen = GetMessungenByObjekt(parentObj.DatabaseID, parentObj.Type);
                        DataRow exportRow = exportTable.NewRow();
                        // Matches the type name ignoring case. There is no match when no resource
                        // has that name.
                        PropertyInfo typeName = typeNames.Find(p => p.Name.ToUpper() == parentObj.Type.ToString().ToUpper());
                        exportRow[MDColumn.TT22_Export_Messwerte_OBJ_CC000_Nr] = nr.ToString();
                        exportRow[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident] = parentObj.Identnummer.ToString();
                        exportRow[MDColumn.TT22_Export_Messwerte_OBJ_CC003_Text] = parentObj.Text.ToString();
                        // Uses the localized resource text when a matching property exists, and
                        // otherwise the enum name.
                        exportRow[MDColumn.TT22_Export_Messwerte_OBJ_CC004_ObjArt] = typeName != null ? typeName.GetValue(null, null) : parentObj.Type.ToString();

                        // Each measurement type fills its own columns. If several measurements of
                        // one type exist, AddValueIntoRow decides how they share a cell. An
                        // unknown type aborts the export.
                        foreach (Messung x in messungen)
                        {
                            // Each supported type writes its values and limits to its own fixed
                            // column range. The last argument is true on every call here.
                            if (x.MessartID == MessartID.METRISO_DD)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC093_C, Messwert.GetMesswert(x, MessGrößenID.C), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC094_C_LIMIT, Messwert.GetGrenzwert(x, MessGrößenID.C), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC095_DD, Messwert.GetMesswert(x, MessGrößenID.DD), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC096_DD_LIMIT, Messwert.GetGrenzwert(x, MessGrößenID.DD), true);
                            }
                            else if (x.MessartID == MessartID.METRISO_RISO)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC097_R, Messwert.GetMesswert(x, MessGrößenID.R_ISO), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC098_R_LIMIT, Messwert.GetGrenzwert(x, MessGrößenID.R_ISO), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC099_ISO_U, Messwert.GetMesswert(x, MessGrößenID.U_ISO), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC100_ISO_T, Messwert.GetMesswert(x, MessGrößenID.T_ISO), true);
                            }
                            else if (x.MessartID == MessartID.Metriso5000DPI_SV)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC101_R_MITTEL, Messwert.GetMesswert(x, MessGrößenID.R_MITTEL), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC102_U_END, Messwert.GetMesswert(x, MessGrößenID.U_END_SV), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC103_DELTA_R, Messwert.GetMesswert(x, MessGrößenID.DELTA_R), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC104_DELTA_R_LIMIT, Messwert.GetGrenzwert(x, MessGrößenID.DELTA_R), true);
                            }
                            else if (x.MessartID == MessartID.METRISO_DAPI)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC105_PI, Messwert.GetMesswert(x, MessGrößenID.PI), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC106_PI_LIMIT, Messwert.GetGrenzwert(x, MessGrößenID.PI), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC107_DAR, Messwert.GetMesswert(x, MessGrößenID.DAR), true);
                            }
                            else if (x.MessartID == MessartID.METRISO_U)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC108_U, Messwert.GetMesswert(x, MessGrößenID.U), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC109_F, Messwert.GetMesswert(x, MessGrößenID.F), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC110_U_ENT, Messwert.GetMesswert(x, MessGrößenID.U_ENT), true);
                            }
                            else if (x.MessartID == MessartID.METRISO_AC_HV)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC111_U_PRUEF, Messwert.GetMesswert(x, MessGrößenID.U_PRUEF), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC112_I_PRUEF, Messwert.GetMesswert(x, MessGrößenID.I_PRUEF), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC113_t_PRUEF, Messwert.GetMesswert(x, MessGrößenID.T_PRUEF), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC114_U_PRUEF_PARAMS, Messwert.GetMesswert(x, MessGrößenID.U_PRUEF_PARAMS), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC115_SPG, Messwert.GetMesswert(x, MessGrößenID.SPG), true);
                            }
                            else if (x.MessartID == MessartID.Metriso5000DPI_RAMP)
                            {
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC116_T_RISE, Messwert.GetMesswert(x, MessGrößenID.T_RISE), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC117_U_END, Messwert.GetMesswert(x, MessGrößenID.U_END_RAMP), true);
                                AddValueIntoRow(exportRow, MDColumn.TT22_Export_Messwerte_OBJ_CC118_T_PRUEF, Messwert.GetMesswert(x, MessGrößenID.T_PRUEF_RAMP), true);
                            }
                            else
                            {
                                // An unsupported measurement type aborts the whole export, not
                                // only this object.
                                throw new NotImplementedException(string.Format(Resources.MEASUREMENT_TYPE_ID_0_IS_NOT_HANDLED, x.MessartID));
                            }
                        }
                        // Counts exported rows. For example, the third exported object gets "3"
                        // even when rows were skipped before it.
                        nr++;
                        // Recorded after the row is built, so the same object under another parent
                        // is skipped later.
                        exportedObjects.Add(new string[] { parentObj.DatabaseID.ToString(), parentObj.Type.ToString() });
                        exportTable.Rows.Add(exportRow);
                    }
                }
                if (progress != null)
                {
                    // Progress counts every object row, exported or not, up to total.
                    progress.Report(new ProgressInfo(total, current++, Resources.EXPORT_DATA));
                }
            }
            // Returns a copy of the table.
            return exportTable.Copy();
        }

        /// <summary>
        /// One parent-child link row. The parent fields identify the container and the child fields
        /// the object itself. ORDER is the row's position in the link table.
        /// </summary>
        private class DtObjectClass
        {
            public int ID_OBJECT_PARENT { get; set; }
            public int ID_OBJECT_PARENT_TYPE { get; set; }
            public string OBJECT_PARENT_IDENT { get; set; }
            public string OBJECT_PARENT_TEXT { get; set; }
            public int ID_OBJECT_CHILD { get; set; }
            public int ID_OBJECT_CHILD_TYPE { get; set; }
            public string OBJECT_CHILD_IDENT { get; set; }
            public string OBJECT_CHILD_TEXT { get; set; }
            public int ORDER { get; set; }
        }

        /// <summary>
        /// Pairs a headline with its link row. IterDict tests for duplicates by headline text,
        /// while the pruning pass compares elements by reference.
        /// </summary>
        private class ProtocolObjectListElement
        {
            public ProtocolObjectListElement(string headline, DtObjectClass dtObjectClass)
            {
                Headline = headline;
                this.DtObjectClass = dtObjectClass;
            }

            public string Headline { get; set; }

            public DtObjectClass DtObjectClass { get; set; }
        }
    }
}
