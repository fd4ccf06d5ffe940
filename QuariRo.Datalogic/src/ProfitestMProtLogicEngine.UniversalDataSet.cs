/*
 * Builds one universal protocol data set from the engine's stored tables. It turns the object link
 * table into a parent-to-child map, limits the tree to a selected node's descendants when a node
 * is given, and loads RCDs, circuits, equipment, machines, measurements, report devices and test
 * devices into dictionaries keyed by database id. Measured values, parameters and verifications
 * are then attached to their measurements. Protocol elements that own measurements are written
 * into the result's object, header, master-data, signature, test and customer tables, plus two
 * report tables. The instance fields it sets are reset at the start of each call and are read by
 * the helper methods it invokes.
 */
using System;
using System.Linq;

namespace QuariRo.Datalogic
{
    using System.Collections.Generic;
    using QuariRo.Dataobjects;
    using QuariRo.Dataobjects.ProtocolDataSets;
    using QuariRo.Utilities;
    using System.Data;
    using QuariRo.Dataobjects.Sonstiges;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using CYTETIA.Core;

    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// databaseID and type together pick one node of the object tree, and when both are
        /// non-zero only that node's subtree is processed. type also picks how customers are
        /// collected: 1 takes every customer link, 0 starts from (databaseID, 0), and any other
        /// value climbs from the node toward the top. Progress is reported only when a reporter is
        /// passed.
        /// </summary>
        public override ProfitestUniversal GetUniversalProtokollDataSet(int databaseID = 0, int type = 0, IProgress<IProgressInfo> progress = null)
        {
            // Any exception thrown while building is logged and rethrown by the catch at the end,
            // so callers never get a partly filled result as a normal return.
            try
            {
                // The element list, the result set and the report tables are instance fields that
                // outlive a call, so they are cleared or recreated here before anything is added
                // to them.
                this.protocolObjectListElements.Clear();

                this.retValue = new ProfitestUniversal();

                // Each table is read once and exposed as enumerable rows, and the LINQ queries and
                // joins below all run against these snapshots.
                var dtObject = this.GetTable(Statics.MDTable.T019_LT_Objects);
                var dtObjectEnumerable = dtObject.AsEnumerable();

                var dtRCD = this.GetTable(Statics.MDTable.T007_RCD);
                var dtRCDEnumerable = dtRCD.AsEnumerable();
                var dtStromkreis = this.GetTable(Statics.MDTable.T008_Stromkreis);
                var dtStromkreisEnumerable = dtStromkreis.AsEnumerable();
                var dtBetriebsmittel = this.GetTable(Statics.MDTable.T009_Betriebsmittel);
                var dtBetriebsmittelEnumerable = dtBetriebsmittel.AsEnumerable();
                var dtMaschine = this.GetTable(Statics.MDTable.T011_Maschine);
                var dtMaschineEnumerable = dtMaschine.AsEnumerable();
                var dtMesswert = this.GetTable(Statics.MDTable.T014_Messung);
                var dtMesswertEnumerable = dtMesswert.AsEnumerable();
                var dtLtResult = this.GetTable(Statics.MDTable.T017_LT_Result);
                var dtLtResultEnumerable = dtLtResult.AsEnumerable();
                var dtMesswertResult = this.GetTable(Statics.MDTable.T015_Messwert);
                var dtMesswertResultEnumerable = dtMesswertResult.AsEnumerable();
                var dtLtParam = this.GetTable(Statics.MDTable.T018_LT_Param);
                var dtLtParamResult = dtLtParam.AsEnumerable();
                var dtParam = this.GetTable(Statics.MDTable.T016_Parameter);
                var dtParamResult = dtParam.AsEnumerable();

                // The verification link table and the verification table are loaded as a pair so
                // that they can be joined on the verification id.
                var dtLtVerification = this.GetTable(Statics.MDTable.T028_LT_Verification);
                var dtLtVerificationEnumerable = dtLtVerification.AsEnumerable();
                var dtVerification = this.GetTable(Statics.MDTable.T027_Verification);
                var dtVerificationEnumerable = dtVerification.AsEnumerable();

                // Test devices and report devices are read here and turned into objects further
                // down, in steps 10 and 11.
                var dtPruefgeraet = this.GetTable(Statics.MDTable.T023_Prüfgerät);
                var dtPruefgeraetEnumerable = dtPruefgeraet.AsEnumerable();
                var dtReportDevice = this.GetTable(Statics.MDTable.T034_ReportDevice);
                var dtReportDeviceEnumerable = dtReportDevice.AsEnumerable();


                // empty dataTable Report messages
                dtMesswerteView = new DataTable();
                // Both report tables are created new on every call, because a DataTable that
                // already belongs to a DataSet cannot be added to a second one, and both are added
                // to the result at the end.
                dtMesswerteView.TableName = "AlleMesswerte";
                dtSchlechtesteMesswerteView = new DataTable();
                dtSchlechtesteMesswerteView.TableName = "SchlechtesteMesswerte";

                // These accumulators are filled while measurements are processed, and they feed
                // the tester name in the master data and the device list and date in the test row.
                this.testerFromMeasurements = string.Empty;
                this.verwendeteMessgeraeteList = new List<string>();
                this.order = 0;
                // The max starts at the smallest date and the min at the largest, so any real
                // measurement date is smaller than the min start and larger than the max start and
                // replaces it on the first comparison.
                this.dateTimeMessungMax = DateTime.MinValue;
                this.dateTimeMessungMin = DateTime.MaxValue;

                // Each link row becomes one parent-to-child edge, keyed by the parent id and
                // parent type read from the row's own parent columns.
                var listObjekte = dtObjectEnumerable.Select(t => new DtObjectClass
                {
                    ID_OBJECT_PARENT   = (int)t[Statics.MDColumn.T019_LT_Objects_C001_ID_OBJECT_PARENT],
                    OBJECT_PARENT_IDENT=(string)t[Statics.MDColumn.T019_LT_Objects_C003_OBJECT_PARENT_IDENT],
                    OBJECT_PARENT_TEXT="",
                    ID_OBJECT_PARENT_TYPE = (int)t[Statics.MDColumn.T019_LT_Objects_C002_ID_OBJECT_PARENT_TYPE],
                    OBJECT_PARENT_TYPE="",
                    ID_OBJECT_CHILD = (int)t[Statics.MDColumn.T019_LT_Objects_C005_ID_OBJECT_CHILD],
                    ID_OBJECT_CHILD_TYPE = (int)t[Statics.MDColumn.T019_LT_Objects_C006_ID_OBJECT_CHILD_TYPE],
                });

                // Keys are (parent id, parent type), so looking up a node's own (id, type) yields
                // the list of edges to its direct children.
                this.dictObjects = new Dictionary<Tuple<int, int>, List<DtObjectClass>>();
                var listDtObjectClass = new List<DtObjectClass>();

                // Holds the (id, type) pairs of the objects that take part in the protocol, and it
                // is passed to IterDict later.
                allIncludingListObjects = new List<Tuple<int, int>>();
                progressCounter = 0;
                // Count() runs the deferred Select once to size the progress bar, and the foreach
                // runs it again, so the edge objects stored below come from the second pass.
                progressMax = listObjekte.Count();
                foreach (var t in listObjekte)
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 1 - Objektbaum aufspreizen"));
                    }
                    // Edges that share a parent are grouped under one key, in table order. For
                    // example, two rows with parent (5, 2) both end up in dictObjects[(5, 2)].
                    var key = new Tuple<int, int>(t.ID_OBJECT_PARENT, t.ID_OBJECT_PARENT_TYPE);
                    if (dictObjects.ContainsKey(key))
                        dictObjects[key].Add(t);
                    else
                        dictObjects.Add(key, new List<DtObjectClass>() {t});

                    // The same edge instances go into both the dictionary and this flat list, so
                    // later lookups through either one reach identical objects.
                    listDtObjectClass.Add(t);
                }

                // Vorbereitung nur alls ausgewaegten Objekte in die Liste aufzunehmen(z.B. keine Maschine), 
                // falls ein Objekt per Detaillevel ausgewaehlt worden ist
                if (databaseID != 0 && type != 0)
                {
                    // t starts as the selected node and is later reused to hold the child that is
                    // currently being visited.
                    var t=new Tuple<int, int>(databaseID, type);
                    // FindAll returns every direct child edge of the selected node; when there is
                    // none, the queue stays empty and the walk is skipped.
                    var nextChild = listDtObjectClass.FindAll(l => l.ID_OBJECT_PARENT == t.Item1 && l.ID_OBJECT_PARENT_TYPE == t.Item2);

                    var listDtObjectClass2 = new List<DtObjectClass>();
                    listDtObjectClass2.AddRange(nextChild);
                    // This is a breadth-first walk that uses the list as a queue: the first edge
                    // is taken, its child is recorded, and that child's own edges are appended at
                    // the back. The selected node itself is not recorded, only its descendants,
                    // and a child that is reached through two parents is recorded twice.
                    while (listDtObjectClass2.Count > 0)
                    {
                        var act = listDtObjectClass2[0];
                        log.DebugFormat("*** {0} {1} {2} {3} - {4} {5} {6} {7}"
                            , act.ID_OBJECT_PARENT
                            , act.ID_OBJECT_PARENT_TYPE
                            , act.OBJECT_PARENT_IDENT
                            , act.OBJECT_PARENT_TEXT
                            , act.ID_OBJECT_CHILD
                            , act.ID_OBJECT_CHILD_TYPE
                            , act.OBJECT_CHILD_IDENT
                            , act.OBJECT_CHILD_TEXT
                            );
                        // The child of the current edge becomes the key for the next level,
                        // because dictObjects is keyed by parent.
                        t = new Tuple<int, int>(act.ID_OBJECT_CHILD, act.ID_OBJECT_CHILD_TYPE);
                        allIncludingListObjects.Add(t);
                        listDtObjectClass2.RemoveAt(0);
                        // Leaf objects have no entry in dictObjects, so the ContainsKey check is
                        // what ends a branch.
                        if (dictObjects.ContainsKey(t))
                        {
                            foreach (var l1 in dictObjects[t])
                            {
                                listDtObjectClass2.Add(l1);
                            }
                        }
                    }
                }
                else
                {
                    // With no node selected, the root key (0, 0) and the child of every link row
                    // are included, which covers the whole tree.
                    allIncludingListObjects.Add(new Tuple<int, int>(0, 0));
                    listDtObjectClass.ForEach(t => { allIncludingListObjects.Add(new Tuple<int, int>(t.ID_OBJECT_CHILD, t.ID_OBJECT_CHILD_TYPE)); });
                }


                // Each of the following dictionaries keeps the first row for a DatabaseID and
                // silently skips any later row with the same id.
                this.dictRcds = new Dictionary<int, RCD>();
                var listRcds = dtRCDEnumerable.Select(t => new RCD()
                {
                    DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T007_RCD_C000_ID_RCD]),
                    IN = (string)t[Statics.MDColumn.T007_RCD_C003_IN],
                    IDN = (string)t[Statics.MDColumn.T007_RCD_C004_IDN],
                    RCDTyp = (string)t[Statics.MDColumn.T007_RCD_C005_Typ],
                    Charakteristik = (string)t[Statics.MDColumn.T007_RCD_C006_Charakter],
                    Bemerkung = (string)t[Statics.MDColumn.T007_RCD_C007_Bemerkung],
                });
                progressCounter = 0;
                // The progress counter is post-incremented, so a step with n items reports 0 up to
                // n-1 against a maximum of n.
                progressMax = listRcds.Count();
                listRcds.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 2 - RCD"));
                    }
                    // A duplicate id keeps the entry that was stored first, so the last row for
                    // that id does not win.
                    if (!dictRcds.ContainsKey(t.DatabaseID))
                        dictRcds.Add(t.DatabaseID, t);
                });

                this.dictStromkreise = new Dictionary<int, Stromkreis>();
                var listStromkreise = dtStromkreisEnumerable.Select(t => new Stromkreis()
                {
                    DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T008_Stromkreis_C000_ID_STKR]),
                    IN = (string)t[Statics.MDColumn.T008_Stromkreis_C003_IN],
                    Charakteristik = (string)t[Statics.MDColumn.T008_Stromkreis_C004_Charakter],
                    Leitungsart = (string)t[Statics.MDColumn.T008_Stromkreis_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[Statics.MDColumn.T008_Stromkreis_C006_Querschnitt],
                    Aderanzahl = (string)t[Statics.MDColumn.T008_Stromkreis_C007_Aderanzahl],
                    Bemerkung = (string)t[Statics.MDColumn.T008_Stromkreis_C008_Bemerkung],
                });
                progressCounter = 0;
                progressMax = listStromkreise.Count();
                listStromkreise.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 3 - Stromkreis"));
                    }
                    if (!dictStromkreise.ContainsKey(t.DatabaseID))
                        dictStromkreise.Add(t.DatabaseID, t);
                });

                this.dictBetriebsmittel = new Dictionary<int, Betriebsmittel>();
                var listBetriebsmittel = dtBetriebsmittelEnumerable.Select(t => new Betriebsmittel
                {
                    DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T009_Betriebsmittel_C000_ID_Betriebsmittel]),
                    Art = (string)t[Statics.MDColumn.T009_Betriebsmittel_C004_Typ],
                    Leitungsart = (string)t[Statics.MDColumn.T009_Betriebsmittel_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[Statics.MDColumn.T009_Betriebsmittel_C006_Querschnitt],
                    Aderanzahl = (string)t[Statics.MDColumn.T008_Stromkreis_C007_Aderanzahl],
                    Bemerkung = (string)t[Statics.MDColumn.T008_Stromkreis_C008_Bemerkung],
                });
                progressCounter = 0;
                progressMax = listBetriebsmittel.Count();
                listBetriebsmittel.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 4 - Betriebsmittel"));
                    }
                    if (!dictBetriebsmittel.ContainsKey(t.DatabaseID))
                        dictBetriebsmittel.Add(t.DatabaseID, t);
                });

                this.dictMaschine = new Dictionary<int, Maschine>();
                var listMaschine = dtMaschineEnumerable.Select(t => new Maschine
                {
                    DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T011_Maschine_C000_ID_Maschine]),
                    IN = (string)t[Statics.MDColumn.T011_Maschine_C003_IN],
                    Charakteristik = (string)t[Statics.MDColumn.T011_Maschine_C004_Charakter],
                    Leitungsart = (string)t[Statics.MDColumn.T011_Maschine_C005_Leitungsart],
                    Leiterquerschnitt = (string)t[Statics.MDColumn.T011_Maschine_C006_Querschnitt],
                    Aderanzahl = (string)t[Statics.MDColumn.T011_Maschine_C007_Aderanzahl],
                    Bemerkung = (string)t[Statics.MDColumn.T011_Maschine_C008_Bemerkung],
                });
                progressCounter = 0;
                progressMax = listMaschine.Count();
                listMaschine.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 5 - Betriebsmittel"));
                    }
                    if (!dictMaschine.ContainsKey(t.DatabaseID))
                        dictMaschine.Add(t.DatabaseID, t);
                });

                // Every measurement starts with empty parameter, value and verification lists,
                // which are filled by the joins in steps 7 to 9.
                this.dictMessung = new Dictionary<int, Messung>();
                var listMesswere = dtMesswertEnumerable.Select(t => new Messung()
                {
                    DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C000_ID_Messung]),
                    TestdeviceIdentID = Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C011_ID_Messgerät]),
                    Text = (string)t[Statics.MDColumn.T014_Messung_C002_Text],
                    MessartID = (MessartID) (Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C003_ID_Typ])),
                    Messart = (string)t[Statics.MDColumn.T014_Messung_C004_Typ],
                    Datum = (string)t[Statics.MDColumn.T014_Messung_C005_Testdate],
                    Prüfer = (string)t[Statics.MDColumn.T014_Messung_C006_Tester],
                    Komplett = Convert.ToBoolean(t[Statics.MDColumn.T014_Messung_C009_Vollständig]),
                    Erfolgreich = Convert.ToBoolean(t[Statics.MDColumn.T014_Messung_C010_Erfolgreich]),
                    ParameterList = new List<Parameter>(),
                    MesswerteList = new List<Messwert>(),
                    VerificationList = new List<Verification>()
                });
                progressCounter = 0;
                progressMax = listMesswere.Count();
                listMesswere.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 6 - Messung"));
                    }
                    // The dictMessung lookups in steps 7 to 9 expect every link row to name a
                    // measurement that is stored here, and a missing id throws
                    // KeyNotFoundException, which the outer catch logs and rethrows.
                    if (!dictMessung.ContainsKey(t.DatabaseID))
                        dictMessung.Add(t.DatabaseID, t);
                });

                // This is an inner join from the result link rows to the measured values. A link
                // row with no matching value is dropped, and a value that is linked from two
                // measurements is produced once for each. The direct (int) casts need the id
                // columns to hold Int32 values.
                var listMesswerte = dtLtResultEnumerable.Join(dtMesswertResultEnumerable,
                      t => new { ID = (int)t[Statics.MDColumn.T017_LT_Result_C001_ID_Messwert] },
                      t2 => new { ID = (int)t2[Statics.MDColumn.T015_Messwert_C000_ID_Messwert] }, 
                    (t, t2) => new
                    {
                        IdMessung = Convert.ToInt32(t[Statics.MDColumn.T017_LT_Result_C000_ID_Messung]),
                        MessgroessenID = (MessGrößenID) Convert.ToInt32(t2[Statics.MDColumn.T015_Messwert_C001_ID_Variable]),
                        Messgroesse = (string) t2[Statics.MDColumn.T015_Messwert_C002_Variable],
                        Wert = (string) t2[Statics.MDColumn.T015_Messwert_C003_Wert],
                        Einheit = (string) t2[Statics.MDColumn.T015_Messwert_C004_Einheit],
                        UntererGrenzwert = (string) t2[Statics.MDColumn.T015_Messwert_C005_UntererGrenzwert],
                        ObererGrenzwert = (string) t2[Statics.MDColumn.T015_Messwert_C006_ObererGrenzwert],
                        Erfolgreich = Convert.ToBoolean(t2[Statics.MDColumn.T015_Messwert_C010_Erfolgreich])
                    }
                    );
                progressCounter = 0;
                progressMax = listMesswerte.Count();
                listMesswerte.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 7 - Messwerte"));
                    }
                    // Values are appended to the measurement in join order, so one measurement
                    // collects all of its linked values.
                    var msmt = dictMessung[t.IdMessung];
                    msmt.MesswerteList.Add(new Messwert
                    {
                        MessgroessenID = t.MessgroessenID,
                        Messgroesse = t.Messgroesse,
                        Wert = t.Wert,
                        Einheit = t.Einheit,
                        UntererGrenzwert = t.UntererGrenzwert,
                        ObererGrenzwert = t.ObererGrenzwert,
                        Erfolgreich = t.Erfolgreich
                    });
                });

                // The parameter id is cast to MessGrößenID, and the Auswahlliste column becomes
                // the parameter's Value.
                var listParam = dtLtParamResult.Join(dtParamResult,t => new { ID = Convert.ToInt32(t[Statics.MDColumn.T018_LT_Param_C001_ID_Parameter]) },
                    t2 => new { ID = Convert.ToInt32(t2[Statics.MDColumn.T016_Parameter_C000_ID_Parameter]) },
                    (t, t2) => new { IdMessung = Convert.ToInt32(t[Statics.MDColumn.T018_LT_Param_C000_ID_Messung]), ParameterID = (MessGrößenID)Convert.ToInt32(t2[Statics.MDColumn.T016_Parameter_C000_ID_Parameter]), Auswahlliste = (string)t2[Statics.MDColumn.T016_Parameter_C001_Auswahlliste], AuswahllisteTypeID = Convert.ToInt32(t2[Statics.MDColumn.T016_Parameter_C002_AuswahllisteTypeID]), ParameterText = (string)t2[Statics.MDColumn.T016_Parameter_C003_Parameter] });
                progressCounter = 0;
                progressMax = listParam.Count();
                listParam.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 8 - Parameter"));
                    }
                    var msmt = dictMessung[t.IdMessung];
                    msmt.ParameterList.Add(new Parameter
                    {
                        ParameterID = t.ParameterID,
                        ParameterText = t.ParameterText,
                        Value = t.Auswahlliste,
                        ValueTypeId = t.AuswahllisteTypeID
                    });
                });

                // VerificationID is copied as the raw column object without conversion, while the
                // id used as the join key is converted to int.
                var listVerifications = dtLtVerificationEnumerable.Join(dtVerificationEnumerable,
                      t => new { ID = Convert.ToInt32(t[Statics.MDColumn.T028_LT_Verification_C001_ID_Verification]) },
                      t2 => new { ID = Convert.ToInt32(t2[Statics.MDColumn.T027_Verification_C000_ID_Verification]) },
                    (t, t2) => new
                    {
                        IdMessung = Convert.ToInt32(t[Statics.MDColumn.T028_LT_Verification_C000_ID_Messung]),
                        VerificationID = t2[Statics.MDColumn.T027_Verification_C000_ID_Verification],
                        MessgroessenID = (MessGrößenID)Convert.ToInt32(t2[Statics.MDColumn.T027_Verification_C001_ID_Variable]),
                        Messgroesse = (string)t2[Statics.MDColumn.T027_Verification_C002_Variable],
                        Wert = (string)t2[Statics.MDColumn.T027_Verification_C003_Wert],
                        Sollwert = (string)t2[Statics.MDColumn.T027_Verification_C004_Sollwert],
                        Erfolgreich = Convert.ToBoolean(t2[Statics.MDColumn.T027_Verification_C005_Erfolgreich])
                    }
                    );
                progressCounter = 0;
                progressMax = listVerifications.Count();
                listVerifications.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 9.1 - Verifications"));
                    }
                    var msmt = dictMessung[t.IdMessung];
                    msmt.VerificationList.Add(new Verification
                    {
                        VerificationID = t.VerificationID,
                        MessgroessenID = t.MessgroessenID,
                        Messgroesse = t.Messgroesse,
                        Wert = t.Wert,
                        Sollwert = t.Sollwert,
                        Erfolgreich = t.Erfolgreich
                    });
                });

                    // Report devices are keyed by DatabaseID in step 10, where a duplicate id
                    // keeps the first row.
                    var listReports = dtReportDeviceEnumerable.Select(t => new ReportDevice
                    {
                        DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T034_ReportDevice_C000_ID_DeviceReports]),
                        Identnummer = (string)t[Statics.MDColumn.T034_ReportDevice_C001_IdentNummer],
                        Text = (string)t[Statics.MDColumn.T034_ReportDevice_C002_Text],
                        ReportType = (string)t[Statics.MDColumn.T034_ReportDevice_C003_Type],
                        ReportTypeID = (ReportTypes)Convert.ToInt32(t[Statics.MDColumn.T034_ReportDevice_C004_TypeID]),
                        Datum = (string)t[Statics.MDColumn.T034_ReportDevice_C005_Testdate],
                        Prüfer = (string)t[Statics.MDColumn.T034_ReportDevice_C006_Tester],
                        ZuTesten = Convert.ToBoolean(t[Statics.MDColumn.T034_ReportDevice_C007_Testing]),
                        Erfolgreich = Convert.ToBoolean(t[Statics.MDColumn.T034_ReportDevice_C008_Erfolgreich]),
                        NichtErfolgreich = Convert.ToBoolean(t[Statics.MDColumn.T034_ReportDevice_C009_Nicht_Erfolgreich]),
                    });
                dictReportDevice=new Dictionary<int, ReportDevice>();
                progressCounter = 0;
                progressMax = listReports.Count();
                listReports.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 10 - ReportDevice"));
                    }
                    if (!dictReportDevice.ContainsKey(t.DatabaseID))
                        dictReportDevice.Add(t.DatabaseID, t);
                });

                // DBNull values are mapped to null, and Editable to false, so that none of the
                // casts below run on a DBNull.
                var listPruefgeraete = dtPruefgeraetEnumerable.Select(t => new
                {
                    ID_Prüfgerät =Convert.ToInt32(t[Statics.MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät]),
                    Hersteller=t[Statics.MDColumn.T023_Prüfgerät_C001_Hersteller]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C001_Hersteller]:null,
                    Gerätetyp=t[Statics.MDColumn.T023_Prüfgerät_C002_Gerätetyp]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C002_Gerätetyp]:null,
                    Bestellnummer=t[Statics.MDColumn.T023_Prüfgerät_C003_Bestellnummer]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C003_Bestellnummer]:null,
                    Seriennummer=t[Statics.MDColumn.T023_Prüfgerät_C004_Seriennummer]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C004_Seriennummer]:null,
                    Firmware=t[Statics.MDColumn.T023_Prüfgerät_C005_Firmware]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C005_Firmware]:null,
                    Hardware=t[Statics.MDColumn.T023_Prüfgerät_C006_Hardware]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C006_Hardware]:null,
                    Kalib=t[Statics.MDColumn.T023_Prüfgerät_C007_Kalibrierung]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C007_Kalibrierung]:null,
                    ReKalib=t[Statics.MDColumn.T023_Prüfgerät_C008_ReKalibrierung]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C008_ReKalibrierung]:null,
                    Justage=t[Statics.MDColumn.T023_Prüfgerät_C009_Justage]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C009_Justage]:null,
                    Protokoll=t[Statics.MDColumn.T023_Prüfgerät_C010_Protokoll]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C010_Protokoll]:null,
                    XML=t[Statics.MDColumn.T023_Prüfgerät_C011_XML]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C011_XML]:null,
                    Beschreibung=t[Statics.MDColumn.T023_Prüfgerät_C012_Beschreibung]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C012_Beschreibung]:null,
                    DeviceID=t[Statics.MDColumn.T023_Prüfgerät_C013_DeviceID]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C013_DeviceID]:null,
                    Bild=t[Statics.MDColumn.T023_Prüfgerät_C014_Bild]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C014_Bild]:null,
                    Editable=t[Statics.MDColumn.T023_Prüfgerät_C015_Editable]!=DBNull.Value?(bool)t[Statics.MDColumn.T023_Prüfgerät_C015_Editable]:false,
                    COMPORT=t[Statics.MDColumn.T023_Prüfgerät_C016_COMPORT]!=DBNull.Value?(string)t[Statics.MDColumn.T023_Prüfgerät_C016_COMPORT]:null
                });
                this.dictPruefgeraete=new Dictionary<int, string>();
                progressCounter = 0;
                progressMax = listPruefgeraete.Count();
                listPruefgeraete.ForEach(t =>
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 11 - Prüfgeraet"));
                    }
                });

                var kunden=new List<Kunde>();
                // type 1 gathers customers through every link row whose child is a customer, keyed
                // by that row's parent.
                if(type==1)
                { 
                    var kundenAll = listDtObjectClass.Where(t => t.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Kunde);
                    if (kundenAll != null)
                    {
                        foreach (var kunde in kundenAll)
                        {
                            // IterKunden is called once for each customer link, so a parent that
                            // links several customers is passed more than once.
                            IterKunden(this.dictObjects, kunden, new Tuple<int, int>(kunde.ID_OBJECT_PARENT, kunde.ID_OBJECT_PARENT_TYPE));
                        }
                    }
                    // Entries with this exact Identnummer are dropped from the customer list
                    // before it is written out.
                    kunden.RemoveAll(t => t.Identnummer == "17030401");
                }
                else if (type == 0)
                { 
                    // With type 0, customer collection starts directly at (databaseID, 0).
                    IterKunden(this.dictObjects, kunden, new Tuple<int, int>(databaseID, type));
                }
                else 
                { 
                    try
                    {
                        // For any other type the code climbs from the selected node toward the top
                        // and remembers a customer ancestor, if one is found, to narrow the
                        // result.
                        var breakIt = false;
                        var xKunde = -1;
                        var x = databaseID;
                        var y = type;
                        do
                        {
                            // breakIt is taken from the type before moving, so the loop stops one
                            // step above the first node of type 1. For example, a start at (42, 5)
                            // whose parent is (7, 1) moves to (7, 1), then does one more step to
                            // 7's parent and ends there.
                            breakIt = y == 1;
                            // Parents are matched by child id alone, without the type, and the
                            // climb stops where a lookup returns zero edges or more than one.
                            var res = listDtObjectClass.Where(t => t.ID_OBJECT_CHILD == x);
                            if (res == null || res.Count() != 1)
                            {
                                break;
                            }
                            var rChld = res.First();
                            // xKunde is overwritten at each customer parent that is passed, so it
                            // ends at the customer found highest up the climb.
                            if (rChld.ID_OBJECT_PARENT_TYPE == (int) ObjektTypes.Kunde)
                                xKunde = res.First().ID_OBJECT_PARENT;
                            x = rChld.ID_OBJECT_PARENT;
                            y = rChld.ID_OBJECT_PARENT_TYPE;
                        } while (!breakIt);
                        // IterKunden starts from the last position that was reached, either above
                        // the type-1 node or where the lookup stopped.
                        IterKunden(this.dictObjects, kunden, new Tuple<int, int>(x, y));
                        // When a customer ancestor was found, only the customer with that
                        // DatabaseID is kept, and with none found the list stays as IterKunden
                        // left it.
                        if (xKunde != -1)
                        {
                            kunden.RemoveAll(t => t.DatabaseID != xKunde);
                        }

                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Für databaseId={0} und type={1} {2}",databaseID,type,(ObjektTypes)type);
                        log.Error(ex);
                    }
                }

                DtObjectClass dtObjectClass=null;
                // For a selected node, a headline path is built from the node up through its
                // ancestors, and the node is added as the first protocol element.
                if (databaseID!=0 && type!=0)
                {
                    var x = databaseID;
                    var y = type;
                    var parentIdent = string.Empty;
                    // dtObjectClass is the edge that leads into the selected node, and it is null
                    // when the node is no link row's child.
                    dtObjectClass = listDtObjectClass.Find(t => t.ID_OBJECT_CHILD == x && t.ID_OBJECT_CHILD_TYPE == y);
                    DtObjectClass parent = null;
                    // The loop climbs until no edge is found or the edge it found has a parent id
                    // or parent type of 0.
                    do
                    {
                        parent = listDtObjectClass.Find(t => t.ID_OBJECT_CHILD == x && t.ID_OBJECT_CHILD_TYPE == y);
                        if (parent != null)
                        {
                            x = parent.ID_OBJECT_PARENT;
                            y = parent.ID_OBJECT_PARENT_TYPE;

                            // Each ancestor is put in front of the path built so far, with a " - "
                            // separator. For example, "S1 Kreis" becomes "V1 Verteiler - S1 Kreis"
                            // after one more step up.
                            parentIdent = parent.OBJECT_CHILD_IDENT+" "+parent.OBJECT_CHILD_TEXT+(parentIdent.Length>0?(" - "+parentIdent):string.Empty);

                        }
                    } while (parent != null && (parent.ID_OBJECT_PARENT != 0 && parent.ID_OBJECT_PARENT_TYPE != 0));

                    this.protocolObjectListElements.Add(new ProtocolObjectListElement(parentIdent, dtObjectClass));
                }

                // After IterDict, the element list is walked and each element gets the
                // measurements that hang directly beneath it.
                IterDict(this.dictObjects, allIncludingListObjects, string.Empty, new Tuple<int, int>(databaseID, type), null);
                listHasMeasurements = new List<ProtocolObjectListElement>();
                progressCounter = 0;
                progressMax = protocolObjectListElements.Count();
                foreach (var pole in protocolObjectListElements)
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 12 - ..."));
                    }

                    // An element's direct children are found under its own (child id, child type)
                    // key in the parent-keyed map.
                    var childrenKey = new Tuple<int, int>(pole.DtObjectClass.ID_OBJECT_CHILD,
                        pole.DtObjectClass.ID_OBJECT_CHILD_TYPE);
                    if (dictObjects.ContainsKey(childrenKey))
                    {
                        dictObjects[childrenKey].ForEach(t =>
                        {
                            // Only children of type Messung that also exist in dictMessung are
                            // attached, and other child types are ignored here.
                            if (t.ID_OBJECT_CHILD_TYPE == (int) ObjektTypes.Messung)
                            {
                                if (dictMessung.ContainsKey(t.ID_OBJECT_CHILD))
                                {                                 
                                    pole.Messungen.Add(dictMessung[t.ID_OBJECT_CHILD]);

                                    // An element is recorded once by Guid even when it owns
                                    // several measurements, while AktualisiereMesswerte4Menu still
                                    // runs for each measurement.
                                    if (listHasMeasurements.Where(d => d.Guid == pole.Guid).FirstOrDefault() == null)
                                    {
                                        listHasMeasurements.Add(pole);
                                    }
                                    AktualisiereMesswerte4Menu(dictMessung[t.ID_OBJECT_CHILD], parameterDict);
                                }
                            }
                        });
                    }

                    
                }
                progressCounter = 0;
                progressMax = protocolObjectListElements.Count();

                var listKunden = new List<ProtocolObjectListElement>();
                // Elements without measurements are collected first and removed after the loop, so
                // the list is not changed while it is being indexed.
                for (var iProt1 = 0; iProt1 < protocolObjectListElements.Count; iProt1++)
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 13 - ..."));
                    }

                    // The element headed "Root" is kept even when it has no measurements of its
                    // own.
                    if (!listHasMeasurements.Contains(protocolObjectListElements[iProt1])
                        && protocolObjectListElements[iProt1].Headline!="Root"
                        )
                    {
                        listKunden.Add(protocolObjectListElements[iProt1]);
                    }
                }
                listKunden.ForEach(d => protocolObjectListElements.Remove(d));

                var lstProtocol = new List<string>();
                
                // Both visibility lists are reset here, and each entry they hold afterwards
                // becomes a HeaderTypes or HeaderTypes2 row.
                this.messwerteVisible = new List<string>();
                this.messwertartenVisible = new List<string>();
                int cptKunde1 = 0;
                progressCounter = 0;
                progressMax = protocolObjectListElements.Count();
                foreach (var protocolObjectListElement in protocolObjectListElements)
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(progressMax, progressCounter++, "Schritt 14 - Generierung"));
                    }

                    var worstMeasurementFound = new List<string>();
                    // Each remaining element gets one object row, with a running index 0, 1, 2 in
                    // list order.
                    var or = this.retValue.Objekt.AddObjektRow(protocolObjectListElement.Headline, cptKunde1++);
                    // InsertObjectParameters receives lstProtocol, which collects the header
                    // strings that are written into HeaderColumns after this loop.
                    InsertObjectParameters(this.retValue, dictRcds, dictStromkreise, dictBetriebsmittel,dictMaschine, lstProtocol, protocolObjectListElement, or);
                    log.Debug(protocolObjectListElement.Headline);
                    var childrenKey = new Tuple<int, int>(protocolObjectListElement.DtObjectClass.ID_OBJECT_CHILD,
                            protocolObjectListElement.DtObjectClass.ID_OBJECT_CHILD_TYPE);
                    if (dictObjects.ContainsKey(childrenKey))
                    {
                        // The Name and Bestanden columns are checked on every element but added
                        // only once, the first time an element with children is reached.
                        if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
                        {
                            var col = new DataColumn("Name", typeof(string));
                            dtMesswerteView.Columns.Add(col);
                        }
                        if (!dtMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
                        {
                            var col1 = new DataColumn("Bestanden", typeof(string));
                            dtMesswerteView.Columns.Add(col1);
                        }
                        if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Name"))
                        {
                            var col = new DataColumn("Name", typeof(string));
                            dtSchlechtesteMesswerteView.Columns.Add(col);
                        }
                        if (!dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Any(dc => dc.ColumnName == "Bestanden"))
                        {
                            var col1 = new DataColumn("Bestanden", typeof(string));
                            dtSchlechtesteMesswerteView.Columns.Add(col1);
                        }
                        // One row per element is built in each report table, with its Name set to
                        // the element headline.
                        DataRow dr = dtMesswerteView.NewRow();
                        DataColumn dcTmp;
                        dcTmp = dtMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Name").Single();
                        dr[dcTmp] = protocolObjectListElement.Headline;
                        DataRow drsch = dtSchlechtesteMesswerteView.NewRow();
                        var dctmp2 = dtSchlechtesteMesswerteView.Columns.Cast<DataColumn>().Where(dc => dc.ColumnName == "Name").Single();
                        drsch[dctmp2] = protocolObjectListElement.Headline;

                        int rowCounter = 0;
                        int rowCounterSch = 0;
                        // CreateColumnsReport is called for each direct child edge and gets both
                        // rows and the object table.
                        dictObjects[childrenKey].ForEach(t =>
                        {
                            CreateColumnsReport(t, dr, drsch, rowCounter, rowCounterSch, this.retValue.Objekt);
                        });
                        // The rows are added only after all children have been processed, and only
                        // for elements that have child edges.
                        dtMesswerteView.Rows.Add(dr);
                        dtSchlechtesteMesswerteView.Rows.Add(drsch);

                    }
                }
                // Each distinct header string gets one HeaderColumns row, and the two start
                // markers get a description as the second value.
                lstProtocol.ForEach(strLst =>
                {
                    var addStr = string.Empty;
                    if (strLst == ObjektParam.HerstellerStart)
                    {
                        length1 = strLst.Length;
                        addStr = "Hersteller des Prüfgerätes";

                    }
                    else if (strLst == ObjektParam.BemerkungStart)
                    {
                        if (strLst.Length > length1)
                            addStr = "Bemerkungen für das Prüfobjekt [Prüfgeräte-Serien-Nr.]";
                        else
                            addStr = "Bemerkungen für das Prüfobjekt [Prüfgeräte-Serien-Nr.]";
                    }

                    // Strings that are already present are skipped, so a header that occurs for
                    // several objects is written once.
                    if (!this.retValue.HeaderColumns.Any(t => t.original == strLst))
                        this.retValue.HeaderColumns.AddHeaderColumnsRow(strLst, addStr);
                });

                // The same string is used as both values of each header-type row.
                this.messwerteVisible.ForEach(t =>
                {

                    this.retValue.HeaderTypes.AddHeaderTypesRow(t, t);

                });
                this.messwertartenVisible.ForEach(t =>
                {
                    this.retValue.HeaderTypes2.AddHeaderTypes2Row(t, t);
                });

                // The master data and signature rows are written only when a testing organisation
                // is available.
                var protTestOrg = this.GetProtocolTestingOrganisation();
                if (protTestOrg != null)
                {
                    var companyLogo = this.GetCompanyLogo(protTestOrg);
                    var companyAddress=string.Empty;
                    // Non-null parts are joined with a trailing CRLF after each. For example,
                    // Company "A", a null Address and Location "B" give "A\r\nB\r\n".
                    var lstAddress = new List<string>() { protTestOrg.Company, protTestOrg.Address, protTestOrg.Location };
                    lstAddress.ForEach(t =>
                    {
                        if (t!=null)
                            companyAddress += (t + "\r\n");
                    });
                    // The underscores and hyphens are stripped from the time string before it is
                    // stored in the master data.
                    var timeStr = FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", "");
                    retValue.Stammdaten.AddStammdatenRow("", "", "", timeStr, companyAddress, this.testerFromMeasurements, companyLogo, protTestOrg.Company??string.Empty, protTestOrg.Address??string.Empty,protTestOrg.Location??string.Empty);

                    var insSignature = this.GetInspectorSignature(protTestOrg);
                    // The signature row uses today's short date in both date fields and an empty
                    // byte array for its image.
                    retValue.Unterschrift.AddUnterschriftRow("", protTestOrg.Inspector, "", DateTime.Now.ToShortDateString(), new byte[0],protTestOrg.Location, DateTime.Now.ToShortDateString(),insSignature,false);
                }

                // An empty device list leaves the string empty, and several devices are joined
                // with ", ".
                var messgeraetestr = string.Empty;
                if (verwendeteMessgeraeteList.Count == 1)
                {
                    messgeraetestr = verwendeteMessgeraeteList[0];
                }
                else if (verwendeteMessgeraeteList.Count > 1)
                {
                    messgeraetestr = string.Join(", ",verwendeteMessgeraeteList);
                }
                
                
                // The earliest measurement date goes into both date fields, and if no measurement
                // lowered it, this is the date of DateTime.MaxValue.
                retValue.Pruefung.AddPruefungRow(dateTimeMessungMin.ToShortDateString(), "", "", messgeraetestr, dateTimeMessungMin.ToShortDateString());

                // One customer row is written for each customer gathered by the type-dependent
                // selection above.
                kunden.ForEach(t =>
                {
                    this.retValue.Kunden.AddKundenRow(t.Identnummer, t.Text);
                });

                // The two report tables join the result's Tables collection, which is possible
                // because they were created new in this call.
                retValue.Tables.Add(dtMesswerteView);
                retValue.Tables.Add(dtSchlechtesteMesswerteView);

            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown with throw;, which keeps its original stack
                // trace.
                log.Error(ex);
                throw;
            }
            // The returned set is the instance field, so it is replaced on the next call.
            return retValue;
        }
    }
}
