/*
 * Builds a typed report DataSet for one tree object and fills it from the master-data tables. It
 * first resolves the object to a set of single measurements and a set of groups of measurements,
 * walking the T019 parent/child links. It then gives each measurement, and after them each group,
 * its own `id`. That `id` ties together the object's rows in SEQUENCES, PROTOCOL_GENERAL,
 * MEASUREMENTS, REPORTING, CUSTOMER, TESTDEVICE and the structure rows. Dates and numbers are
 * parsed with the invariant culture but printed in the application UI culture set at the start.
 * Any failure is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infralution.Localization;
using System.Data;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Datalogic.Properties;
using QuariRo.Contracts.Enums;
using System.Threading;
using System.Diagnostics.Contracts;
using QuariRo.Contracts.Progress;
using CYTETIA.Core;
using System.Collections.Concurrent;
using MDTable = QuariRo.Utilities.Statics.MDTable;


namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Returns the filled DataSet, or throws if no SEQUENCES row could be produced. A
        /// MeasurementStep target is first replaced by its parent in the tree. `progress` may be
        /// null. When given, it gets one report before each single measurement, but none for
        /// groups.
        /// </summary>
        private DataSet GetSecutestS407010702(int databaseID, ObjektTypes selectedType, DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                // Row key shared by every table row that belongs to one reported sequence or
                // group. It counts up from 0 across single measurements first, then groups.
                int id = 0;
                // `dateTimeStr` carries the next-test date of the current sequence. `testermainSb`
                // and `testdeviceSerialNo` collect comma-separated lists. `customerstr` holds the
                // formatted time range written into SEQUENCES.
                string dateTimeStr, testermainSb, testdeviceSerialNo, customerstr;
                DateTime datetimeTmp;
                SecutestS407010702 dataSet;
                SecutestS407010702.LANGUAGERow drLanguage;

                // Runs before any row is built, so the `dictTranslations` lookups further down
                // happen after it.
                InitTranslationDictionary();
                //Nachfolgende zwei Befehle sorgen dafür, dass in dieser Engine, wie in anderen Engines auch, Gleitkommazahlen Separatoren verwendet werden,
                //welche vom Protokollstandard vorgegeben werden
                Thread.CurrentThread.CurrentCulture = CultureManager.ApplicationUICulture;
                Infralution.Localization.Wpf.CultureManager.UICulture = CultureManager.ApplicationUICulture;
                //Setzt einen Thread einmalig auf die eingestellte Kultur.
                CultureManager.SynchronizeThreadCulture = true;

                // The single LANGUAGE row holds one label per column. Each column gets the
                // resource string whose key equals the column name, looked up in the application
                // UI culture. When no such resource exists, the column name itself is used. For
                // example, a column "TITLE" with no resource entry is filled with "TITLE".
                dataSet = new SecutestS407010702();
                drLanguage = dataSet.LANGUAGE.NewLANGUAGERow();
                dataSet.LANGUAGE.Columns.Cast<DataColumn>().ToList().ForEach(t =>
                    drLanguage[t] = Resources.ResourceManager.GetString(t.ColumnName, CultureManager.ApplicationUICulture) == null ?
                        t.ColumnName : Resources.ResourceManager.GetString(t.ColumnName, CultureManager.ApplicationUICulture));
                // Exactly one LANGUAGE row is added per DataSet, independent of how many sequences
                // follow.
                dataSet.LANGUAGE.AddLANGUAGERow(drLanguage);

                log.DebugFormat("Type: {0} {1}, DatabaseId:{2}", (int)selectedType, selectedType, databaseID);

                // Fetched once and reused for the logo, signature and address of every
                // PROTOCOL_GENERAL row below.
                ProtocolTestingOrganisation testingOrganisation = GetProtocolTestingOrganisation();
                // These tables stay as DataTable because they are passed whole to
                // GetCustomerAddress, SetCustomer and SetStructure. The `var` sequences below are
                // the LINQ views used by the joins.
                DataTable T019LTObjects = GetTable(MDTable.T019_LT_Objects, true);
                DataTable customerTable = GetTable(MDTable.T001_Kunde, true);
                DataTable locationTable = GetTable(MDTable.T002_Liegenschaft, true);
                DataTable buildingTable = GetTable(MDTable.T003_Gebäude, true);
                DataTable levelTable = GetTable(MDTable.T004_Ebene, true);
                DataTable sightCheckTable = GetTable(MDTable.T047_SightCheck, true);

                // Each `AsEnumerable()` view is lazy. The queries built on them are re-evaluated
                // on every enumeration, and they run over the full tables.
                var t019LTObjects = T019LTObjects.AsEnumerable();
                var t054secutestS5Measurement = GetTable(MDTable.T054_SecutestS5Measurement, true).AsEnumerable();
                var t046Measurement = GetTable(MDTable.T046_MeasurementStep, true).AsEnumerable();
                var t050Tuple = GetTable(MDTable.T050_Tuple, true).AsEnumerable();
                var t051Mvalue = GetTable(MDTable.T051_MValue, true).AsEnumerable();
                var t048Limit = GetTable(MDTable.T048_Limit, true).AsEnumerable();
                var t023Testdevice = GetTable(MDTable.T023_Prüfgerät, true).AsEnumerable();
                var t047Sightcheck = GetTable(MDTable.T047_SightCheck, true).AsEnumerable();
                var t045Classification = GetTable(MDTable.T045_Classification, true).AsEnumerable();
                var t043Pruefobjekt = GetTable(MDTable.T043_PRUEFOBJEKT, true).AsEnumerable();

                // `processTokeys` is the work queue of nodes still to descend into.
                // `processSequences` collects single measurements reported on their own.
                // `processGroups` collects Group nodes whose measurements are reported together as
                // one entry.
                List<TreeObjectKey> processTokeys = new List<TreeObjectKey>();
                List<TreeObjectKey> processSequences = new List<TreeObjectKey>();
                List<TreeObjectKey> processGroups = new List<TreeObjectKey>();

                //Alle zum protokollierenden Objekt zugehörigen Sequenzen finden und auch diese für das Protokoll einsammeln.
                // Wir brauchen nur die IDs der Sequenz
                if (selectedType == ObjektTypes.MeasurementStep)
                {
                    // `Single()` requires exactly one T019 link with this step as child. No link
                    // or several links throw, and the outer catch logs and rethrows.
                    var tt = t019LTObjects.Where(t => Convert.ToInt32(t["ID_Object_Child"]) == databaseID && Convert.ToInt32(t["ID_Object_Child_Type"]) == (int)selectedType).
                        Select(t => new { ID_Object_Parent = Convert.ToInt32(t["ID_Object_Parent"]), ID_Object_Parent_Type = Convert.ToInt32(t["ID_Object_Parent_Type"]) }).Single();

                    // From here on the step's parent is the report target, so the rest of the
                    // method never treats a MeasurementStep as the root.
                    databaseID = tt.ID_Object_Parent;
                    selectedType = (ObjektTypes)tt.ID_Object_Parent_Type;
                } 
                // Direct children of the target, taken from T019 links where the target is the
                // parent. A target without child links yields an empty sequence here.
                var flattened_t019LTObjects = t019LTObjects.Where(t => Convert.ToInt32(t["ID_Object_Parent"]) == databaseID && Convert.ToInt32(t["ID_Object_Parent_Type"]) == (int)selectedType).Select(t => new
                {
                    ParentId = Convert.ToInt32(t["ID_Object_Parent"]),
                    ParentType = Convert.ToInt32(t["ID_Object_Parent_Type"]),
                    ParentIdent = (string)t["Object_Parent_Ident"],
                    ParentText = (string)t["Object_Parent_Text"],
                    Id = Convert.ToInt32(t["ID_Object_Child"]),
                    Type = Convert.ToInt32(t["ID_Object_Child_Type"]),
                    Ident = (string)t["Object_Child_Ident"],
                    Text = (string)t["Object_Child_Text"]
                });

                // Sorts each direct child into one of the three lists. The first matching branch
                // wins, so the order of the tests matters.
                foreach (var child in flattened_t019LTObjects)
                {
                    // When the target itself is a measurement, the parent side of its child links
                    // is that measurement. It is added once and the loop stops after its first
                    // link. A measurement with no child links is therefore not collected here.
                    if (child.ParentType == (int)ObjektTypes.SecutestS5Measurement && selectedType == ObjektTypes.SecutestS5Measurement)
                    {
                        processSequences.Add(new TreeObjectKey(child.ParentId, child.ParentType, child.ParentIdent, child.ParentText));
                        break;
                    }
                    else if (child.ParentType != (int)ObjektTypes.Group && child.Type == (int)ObjektTypes.SecutestS5Measurement)
                    {
                        // A measurement under a non-Group parent is reported on its own with its
                        // own sequence id.
                        processSequences.Add(new TreeObjectKey(child.Id, child.Type, child.Ident, child.Text));
                    }
                    else if (child.ParentType == (int)ObjektTypes.Group && child.Type == (int)ObjektTypes.SecutestS5Measurement)
                    {
                        // A measurement under a Group is not added itself; its group is recorded
                        // instead. The Contains check uses TreeObjectKey's equality so that a
                        // group with several measurement children appears once.
                        TreeObjectKey parent = new TreeObjectKey(child.ParentId, child.ParentType, child.ParentIdent, child.ParentText);
                        if (!processGroups.Contains(parent))
                        {
                            processGroups.Add(parent);
                        }
                    }
                    else
                    {
                        // Any other child is queued, so its subtree is searched for measurements
                        // as well.
                        processTokeys.Add(new TreeObjectKey(child.Id, child.Type, child.Ident, child.Text));
                    }
                }
                // Breadth-first walk. It takes the head of the queue, classifies that node's
                // children with the same rules as above, and appends non-measurement children to
                // the tail. The walk ends when no queued node has unvisited children left.
                while (processTokeys.Count > 0)
                {
                    TreeObjectKey tok = processTokeys[0];
                    processTokeys.RemoveAt(0);
                    // Same child projection as the direct-children query, filtered on the dequeued
                    // node's id and type.
                    var checkT019Subs = t019LTObjects.Where(t => (int)t["ID_Object_Parent"] == tok.Id && Convert.ToInt32(t["ID_Object_Parent_Type"]) == tok.Type)
                                        .Select(t => new
                                        {
                                            ParentId = Convert.ToInt32(t["ID_Object_Parent"]),
                                            ParentType = Convert.ToInt32(t["ID_Object_Parent_Type"]),
                                            ParentIdent = (string)t["Object_Parent_Ident"],
                                            ParentText = (string)t["Object_Parent_Text"],
                                            Id = Convert.ToInt32(t["ID_Object_Child"]),
                                            Type = Convert.ToInt32(t["ID_Object_Child_Type"]),
                                            Ident = (string)t["Object_Child_Ident"],
                                            Text = (string)t["Object_Child_Text"]
                                        });

                    // This repeats the classification of the first loop, without the case for a
                    // measurement target, which can only occur at the root.
                    foreach (var child in checkT019Subs)
                    {
                        if (child.ParentType != (int)ObjektTypes.Group && child.Type == (int)ObjektTypes.SecutestS5Measurement)
                        {
                            processSequences.Add(new TreeObjectKey(child.Id, child.Type, child.Ident, child.Text));
                        }
                        else if (child.ParentType == (int)ObjektTypes.Group && child.Type == (int)ObjektTypes.SecutestS5Measurement)
                        {
                            TreeObjectKey parent = new TreeObjectKey(child.ParentId, child.ParentType, child.ParentIdent, child.ParentText);
                            if (!processGroups.Contains(parent))
                            {
                                processGroups.Add(parent);
                            }
                        }
                        else
                        {
                            processTokeys.Add(new TreeObjectKey(child.Id, child.Type, child.Ident, child.Text));
                        }
                    }
                }

                List<int> measurementsIdList = new List<int>();

                // Only the ids are needed, because the measurement rows are read back from T054
                // next.
                processSequences.ForEach(s => measurementsIdList.Add(s.Id));

                // Rows come out in T054 table order, not in the order the walk found them. A
                // measurement id collected twice still matches its T054 row only once.
                var secutestS5Measurements = t054secutestS5Measurement.Where(t => measurementsIdList.Contains(Convert.ToInt32(t["ID_SECUTESTS5MEASUREMENT"])))
                                                .Select(t => new
                                                {
                                                    Id = Convert.ToInt32(t["ID_SECUTESTS5MEASUREMENT"]),
                                                    SequenceName = (string)t["SequenceName"],
                                                    Time = (string)t["Time"],
                                                    Erfolgreich2 = (string)t["Erfolgreich2"],
                                                    ParentObject = Convert.ToInt32(t["ID_ParentObject"])
                                                });
                //Sequenzen einsammeln und Datensatz erschaffen

                id = 0;

                // One pass per single measurement. Each pass writes a SEQUENCES row, a
                // PROTOCOL_GENERAL row, MEASUREMENTS rows, one REPORTING row, CUSTOMER rows, at
                // most one TESTDEVICE row and the structure rows, all under the current `id`.
                foreach (var secutestS5Measurement in secutestS5Measurements)
                {
                    if (progress != null)
                    {
                        // The total is processSequences.Count and the position is `id`, so the
                        // first report is (count, 0).
                        var info = new CYTETIA.Core.ProgressInfo(processSequences.Count, id, "");
                        progress.Report(info);
                    }

                    dateTimeStr = "";
                    // Sentinel time the measurement time is compared against. A time equal to it
                    // counts as not set and leaves `customerstr` empty.
                    datetimeTmp = DateTime.Parse("1900-01-01T00:00:00.000");
                    customerstr = "";

                    DateTime tryParse;
                    try
                    {
                        // Parsed with the invariant culture, then printed with the thread's short
                        // date and time patterns. An unparsable time throws FormatException, which
                        // is swallowed and leaves `customerstr` empty.
                        tryParse = DateTime.Parse(secutestS5Measurement.Time, System.Globalization.CultureInfo.InvariantCulture);
                        if (tryParse.CompareTo(datetimeTmp) != 0)
                        {
                            customerstr = tryParse.ToShortDateString() + " " + tryParse.ToShortTimeString();
                        }
                    }
                    catch (FormatException) { }
                    // The SEQUENCES row holds `id`, the T054 id, the sequence name, the formatted
                    // test time and the Erfolgreich2 value as stored.
                    dataSet.SEQUENCES.AddSEQUENCESRow(id, secutestS5Measurement.Id,
                            secutestS5Measurement.SequenceName,
                            customerstr,
                            secutestS5Measurement.Erfolgreich2);
                    // An empty byte array fills the `company_logo` column. The logo from
                    // GetCompanyLogo goes into the last column of the row.
                    byte[] company_logo = new byte[0];
                    byte[] logo = GetCompanyLogo(testingOrganisation);
                    byte[] signature = GetInspectorSignature(testingOrganisation);
                    // Address text resolved from the tree position of this measurement, using the
                    // customer, building, location and level tables.
                    string customerInformation = GetCustomerAddress(
                                        T019LTObjects, customerTable, buildingTable, locationTable, levelTable,
                                        secutestS5Measurement.Id, (int)ObjektTypes.SecutestS5Measurement);
                    // A null or blank Location becomes an empty string. The Contains(" ") test
                    // below then skips the postal-code step.
                    string testingOrganisationAddress = !string.IsNullOrWhiteSpace(testingOrganisation.Location) ? testingOrganisation.Location : string.Empty;
                    //Hier wird die vollständig eingegebene Adresse aufteilen, sobald ein Leerzeichen eingegeben wurde. Werden die Daten in einer falschen Reihenfolge eingegeben, wird das Datum gezogen, welches evtl. nach den restlichen Adressensdaten steht. Folglich kann es auch vorkommen, dass mehr als 3 Arrays entstehen. Es wird bestimmt anhand des Postleitzahlsformat welcher angegeben wurde. Dieser kann sich Variieren mit einem Länderspezifischen Postleitzahl Format
                    #region Determine and remove Postal Code from Address
                    if (testingOrganisationAddress != null && testingOrganisationAddress.Contains(" "))
                    {
                        try
                        {
                            // The first space-separated token is treated as a postal code when
                            // every character is a digit, comma or dot. For example, "12345
                            // Sometown" becomes "Sometown", while "A-1010 Sometown" is kept as is.
                            // A leading space gives an empty first token, which also passes the
                            // test and is dropped.
                            string[] parts = testingOrganisationAddress.Split(' ');
                            string v = parts[0];
                            bool valid = true;
                            for (int i = 0; i < v.Length; i++)
                            {
                                if ((v[i] < '0' || v[i] > '9') && v[i] != ',' && v[i] != '.') { valid = false; break; }
                            }
                            if (valid)
                            {
                                // GetRange(1, Length - 1) keeps every token after the first,
                                // re-joined with single spaces. Runs of spaces in the input
                                // therefore survive as empty tokens between the spaces.
                                testingOrganisationAddress = String.Join(" ", parts.ToList().GetRange(1, parts.Length - 1));
                            }
                        }
                        catch (FormatException) { log.ErrorFormat("FormatException beim Ermitteln und Entfernen der Postleitzahl Eingabe war: {0}", testingOrganisationAddress); }
                    }
                    #endregion
                    // Both date columns get today's date in the current short date pattern, not
                    // the measurement date.
                    dataSet.PROTOCOL_GENERAL.AddPROTOCOL_GENERALRow(
                        id,
                        customerInformation,
                        DateTime.Now.ToShortDateString(),
                        company_logo,
                        testingOrganisationAddress,
                        DateTime.Now.ToShortDateString(),
                        signature,
                        logo);

                    // Joins each T054 measurement to its T046 steps, matching the step's parent
                    // type against the literal 33. It then joins each step to the T047 sight
                    // checks parented to it with MeasurementStep type. The filter on the current
                    // measurement comes after the joins, so the whole tables are joined on every
                    // enumeration.
                    var sightChecks = t054secutestS5Measurement.Join
                                        (
                                            t046Measurement,
                                            t1 => new { x1 = (int)t1["ID_SECUTESTS5MEASUREMENT"], x2 = 33 },
                                            t2 => new { x1 = (int)t2["ID_ParentObject"], x2 = (int)t2["ID_ParentObjectType"] },
                                            (t1, t2) => new { t1, t2 }
                                        )
                                        .Join(t047Sightcheck,
                                            a => new
                                            {
                                                x1 = (int)a.t2["ID_MEASUREMENTSTEP"],
                                                x2 = (int)ObjektTypes.MeasurementStep
                                            },
                                            t3 => new { x1 = (int)t3["ID_ParentObject"], x2 = (int)t3["ID_ParentObjectType"] },
                                            (a, t3) => new { a, t3 })
                                        .Where(a => Convert.ToInt32(a.a.t1["ID_SECUTESTS5MEASUREMENT"]) == secutestS5Measurement.Id)
                                        .Select(a => new
                                        {
                                            ID_SECUTEST_MEASUREMENT = Convert.ToInt32(a.a.t1["ID_SECUTESTS5MEASUREMENT"]),
                                            ID_MEASUREMENTSTEP = Convert.ToInt32(a.a.t2["ID_MEASUREMENTSTEP"]),
                                            MEASUREMENTSTEP_TXT = a.a.t2["Txt"],
                                            ID_SIGHTCHECK = a.t3["ID_SIGHTCHECK"],
                                            Answer = Convert.ToInt32(a.t3["Answer"])
                                        });
                    // One group per step. VALUE is "1" only when the largest Answer is 1, because
                    // Math.Max of the max and the min is the max. For example, answers {0, 1} give
                    // "1", and answers {0, 2} give "0".
                    var sightCheckGroup = sightChecks.GroupBy(t4 => new { t4.ID_SECUTEST_MEASUREMENT, t4.ID_MEASUREMENTSTEP, t4.MEASUREMENTSTEP_TXT })
                                        .Select(x => new
                                        {
                                            Group = x,
                                            MEASUREMENTSTEP_TXT = x.Key.MEASUREMENTSTEP_TXT,
                                            MAX = x.Max(t => t.Answer),
                                            MIN = x.Min(t => t.Answer),
                                            VALUE = Math.Max(x.Max(t => t.Answer), x.Min(t => t.Answer)) == 1 ? "1" : "0"
                                        });

                    // Inner join from measurement to steps, then left joins to tuples, measured
                    // values and limits. Each uses GroupJoin plus DefaultIfEmpty, so a step
                    // without a tuple still yields one row with nulls. The final inner join to
                    // T023 drops rows whose ID_Testdevice has no device row. The result has one
                    // row per step × tuple × value × limit combination.
                    var secutestS5Measurements2 = t054secutestS5Measurement.Join
                                        (
                                            t046Measurement,
                                            t1 => new { x1 = (int)t1["ID_SECUTESTS5MEASUREMENT"], x2 = 33 },
                                            t2 => new { x1 = (int)t2["ID_ParentObject"], x2 = (int)t2["ID_ParentObjectType"] },
                                            (t1, t2) => new { t1, t2 }
                                        )
                                        .Where(a => Convert.ToInt32(a.t1["ID_SECUTESTS5MEASUREMENT"]) == secutestS5Measurement.Id)
                                        .GroupJoin(t050Tuple,
                                            a => new
                                            {
                                                x1 = (int)a.t2["ID_MEASUREMENTSTEP"],
                                                x2 = (int)ObjektTypes.MeasurementStep
                                            },
                                            t3 => new { x1 = (int)t3["ID_ParentObject"], x2 = (int)t3["ID_ParentObjectType"] },
                                            (a, t3l) => new { a, t3l })
                                        .SelectMany(
                                            a => a.t3l.DefaultIfEmpty(),
                                            (a, t3) => new { a, t3 })
                                        .GroupJoin(t051Mvalue,
                                            a => new
                                            {
                                                x1 = (a.t3 == null ? -1 : (int)a.t3["ID_TUPLE"]),
                                                x2 = (int)ObjektTypes.Tuple
                                            },
                                            t4 => new { x1 = (int)t4["ID_ParentObject"], x2 = (int)t4["ID_ParentObjectType"] },
                                            (a, t4l) => new { a, t4l })
                                        .SelectMany(
                                            a => a.t4l.DefaultIfEmpty(),
                                            (a, t4) => new { a, t4 })
                                        .GroupJoin(t048Limit,
                                            a => new
                                            {
                                                x1 = (a.t4 == null ? -1 : (int)a.t4["ID_MVALUE"]),
                                                x2 = (int)ObjektTypes.MValue
                                            },
                                            t5 => new { x1 = (int)t5["ID_ParentObject"], x2 = (int)t5["ID_ParentObjectType"] },
                                            (a, t5l) => new { a, t5l })
                                        .SelectMany(
                                            a => a.t5l.DefaultIfEmpty(),
                                            (a, t5) => new { a, t5 })
                                        .Join(t023Testdevice,
                                            a => new { x1 = Convert.ToInt32(a.a.a.a.a.a.a.t1["ID_Testdevice"]) },
                                            t6 => new { x1 = Convert.ToInt32(t6["ID_Testdevice"]) },
                                            (a, t6) => new { a, t6 })
                                        .Select(a => new
                                        {
                                            MEASUREMENTSTEP_NO = (int)a.a.a.a.a.a.a.a.t2["ID_MEASUREMENTSTEP"],
                                            MEASUREMENT_TIME = (string)a.a.a.a.a.a.a.a.t1["Time"],
                                            MEASUREMENT_STEP_PASSED = (string)a.a.a.a.a.a.a.a.t2["Erfolgreich"],
                                            MEASUREMENT_STEP_TXT = (string)a.a.a.a.a.a.a.a.t2["Txt"],
                                            MEASUREMENT_STEP_COMMENT = (string)(string.IsNullOrWhiteSpace((string)a.a.a.a.a.a.a.a.t2["Comment"]) ? a.a.a.a.a.a.a.a.t2["Comment"] : string.Format("{0}: {1}", Resources.COMMENT, a.a.a.a.a.a.a.a.t2["Comment"])),
                                            TESTER = (string)a.a.a.a.a.a.a.a.t1["Tester"],
                                            FUNKTION = a.a.a.a.a.a.a.a.t2["Funktion"].ToString(),
                                            TUPLE_MAIN = a.a.a.a.a.a.t3 == null ? null : (string)a.a.a.a.a.a.t3["Main"],
                                            M_VALUE_NAME = a.a.a.a.t4 == null ? null : (string)a.a.a.a.t4["Name"],
                                            M_VALUE_PASSED = a.a.a.a.t4 == null ? null : (string)a.a.a.a.t4["Erfolgreich"],
                                            M_VALUE_VALUE = a.a.a.a.t4 == null ? null : string.Format("{0}{1:N" + (string)a.a.a.a.t4["Precision"] + "} {2}{3}",
                                                            ("1".Equals(a.a.a.a.t4["Rsign"]) ? ">" : ("2".Equals(a.a.a.a.t4["Rsign"]) ? "<" : "")),
                                                            Convert.ToDouble(a.a.a.a.t4["Value"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(a.a.a.a.t4["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                            dictSi[Convert.ToDouble(a.a.a.a.t4["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                            a.a.a.a.t4["Unit"]),
                                            M_VALUE_MAIN = a.a.a.a.t4 == null ? null : (string)a.a.a.a.t4["Main"],
                                            LIMIT_VALUE = a.a.t5 == null ? null : string.Format("{0}{1}{2:N" + (string)a.a.t5["Precision"] + "}{1} {3}{4}",
                                                            dictRange[(string)a.a.t5["Range"]],
                                                            dictRangeAbs[(string)a.a.t5["Range"]],
                                                            Convert.ToDouble(a.a.t5["LimitValue"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(a.a.t5["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                            dictSi[Convert.ToDouble(a.a.t5["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                            a.a.a.a.t4["Unit"]),
                                            TESTDEVICE_SERIALNO = a.t6["Type"] + " " + a.t6["Serialno"]
                                        });

                    // Accumulators are reset per sequence. `measureSteps` records which step
                    // numbers have already printed their comment.
                    testdeviceSerialNo = string.Empty;
                    testermainSb = string.Empty;
                    List<int> measureSteps = new List<int>();
                    foreach (var secutestS5Measurement2 in secutestS5Measurements2)
                    {
                        // Substring check, so a device string already contained in the list is not
                        // appended again.
                        if (!string.IsNullOrEmpty(secutestS5Measurement2.TESTDEVICE_SERIALNO) && !testdeviceSerialNo.Contains(secutestS5Measurement2.TESTDEVICE_SERIALNO))
                        {
                            testdeviceSerialNo += (testdeviceSerialNo.Length > 0 ? ", " : string.Empty) + secutestS5Measurement2.TESTDEVICE_SERIALNO;
                        }
                        // If the parse below fails, `dateTimeStr` keeps the value of an earlier
                        // row in this sequence. The REPORTING row thus shows the next-test date
                        // from the last row with a usable time.
                        datetimeTmp = DateTime.MinValue;
                        try
                        {
                            datetimeTmp = DateTime.Parse(secutestS5Measurement2.MEASUREMENT_TIME, System.Globalization.CultureInfo.InvariantCulture);
                            if (datetimeTmp.CompareTo((DateTime.Parse("1900-01-01T00:00:00.000"))) != 0)
                            {
                                // Next test date is the measurement time plus FixedTestingPeriod
                                // months. For example, a period of 12 moves it forward by exactly
                                // 12 months.
                                datetimeTmp = datetimeTmp.AddMonths(this.GetEtcSettings().FixedTestingPeriod);
                                dateTimeStr = datetimeTmp.ToShortDateString();
                            }
                        }
                        catch (FormatException)
                        {
                        }

                        // TS1001 rows produce a sight-check line instead of a value line. The
                        // `continue` skips the general row whether or not the lookup succeeds.
                        if (secutestS5Measurement2.FUNKTION == "TS1001")
                        {
                            try
                            {
                                // Requires exactly one sight-check group for this step. Otherwise
                                // the exception is logged and no row is added for this joined row.
                                var v = sightCheckGroup.Where(x => x.Group.Key.ID_MEASUREMENTSTEP == secutestS5Measurement2.MEASUREMENTSTEP_NO).Single();
                                // The aggregated VALUE fills both the step-passed and value-passed
                                // columns. The localized SIGHTCHECK label takes the value-name
                                // column.
                                dataSet.MEASUREMENTS.AddMEASUREMENTSRow(id,
                                        v.VALUE,
                                        (string)v.MEASUREMENTSTEP_TXT,
                                        string.Empty,
                                        Resources.SIGHTCHECK,
                                        v.VALUE,
                                        string.Empty,
                                        string.Empty);
                                if (!string.IsNullOrWhiteSpace(secutestS5Measurement2.TESTER) && !testermainSb.Contains(secutestS5Measurement2.TESTER))
                                {
                                    testermainSb += (testermainSb.Length > 0 ? ", " : string.Empty) + secutestS5Measurement2.TESTER;
                                }
                            }
                            catch (Exception ex) { log.Error(ex); }
                            continue;
                        }
                        if (secutestS5Measurement2.FUNKTION != "TS1142")
                        { //TS1142 wird nur in Kurzform ausgegeben
                            // Rows other than TS1142 are kept only when both the tuple and the
                            // value are flagged main "1", or when the step's passed value is "2".
                            // For example, mains "1"/"0" with passed "1" are skipped, and with
                            // passed "2" they are kept. A row without a tuple has null mains and
                            // is skipped unless passed is "2".
                            if ((secutestS5Measurement2.TUPLE_MAIN != "1" ||
                                secutestS5Measurement2.M_VALUE_MAIN != "1") &&
                               (String.Compare(secutestS5Measurement2.MEASUREMENT_STEP_PASSED, "2", false) != 0))
                            {
                                log.DebugFormat("continue on Funktion:{0}, TMAIN:{1} und MVMAIN:{2} und MEASUREMENT_STEP_PASSED:{3}", secutestS5Measurement2.FUNKTION, secutestS5Measurement2.TUPLE_MAIN, secutestS5Measurement2.M_VALUE_MAIN, secutestS5Measurement2.MEASUREMENT_STEP_PASSED);
                                continue;
                            }

                        }
                        // Testers are only collected from rows that reach a report line, so
                        // skipped rows do not add their tester.
                        if (!string.IsNullOrWhiteSpace(secutestS5Measurement2.TESTER) && !testermainSb.Contains(secutestS5Measurement2.TESTER))
                        {
                            testermainSb += (testermainSb.Length > 0 ? ", " : string.Empty) + secutestS5Measurement2.TESTER;
                        }
                        string measurementStepText = secutestS5Measurement2.MEASUREMENT_STEP_TXT;
                        string mvalueName = secutestS5Measurement2.M_VALUE_NAME;
                        // Translation replaces the whole text only on an exact key match.
                        // Otherwise the stored text is printed.
                        if (dictTranslations.ContainsKey(measurementStepText))
                        {
                            measurementStepText = dictTranslations[measurementStepText];
                        }
                        if (mvalueName != null && dictTranslations.ContainsKey(mvalueName))
                        {
                            mvalueName = dictTranslations[mvalueName];
                        }
                        // The step comment is written only on the first printed row of each step
                        // number. Later rows of that step get an empty comment.
                        dataSet.MEASUREMENTS.AddMEASUREMENTSRow(id,
                            secutestS5Measurement2.MEASUREMENT_STEP_PASSED,
                            measurementStepText,
                            !string.IsNullOrEmpty(secutestS5Measurement2.MEASUREMENT_STEP_COMMENT) && !measureSteps.Contains(secutestS5Measurement2.MEASUREMENTSTEP_NO) ? secutestS5Measurement2.MEASUREMENT_STEP_COMMENT : string.Empty,
                            mvalueName,
                            secutestS5Measurement2.M_VALUE_PASSED,
                            secutestS5Measurement2.M_VALUE_VALUE,
                            secutestS5Measurement2.LIMIT_VALUE);
                        if (!string.IsNullOrEmpty(secutestS5Measurement2.MEASUREMENT_STEP_COMMENT) && !measureSteps.Contains(secutestS5Measurement2.MEASUREMENTSTEP_NO)) // only show Comments for one Measurenumber
                        {
                            measureSteps.Add(secutestS5Measurement2.MEASUREMENTSTEP_NO);
                        }
                    }
                    log.DebugFormat("id={0}, dateTimeStr={1}, testdeviceSerialNo={2}", id, dateTimeStr, testdeviceSerialNo);
                    // One REPORTING row per sequence, after all rows are read, carrying the last
                    // next-test date and the joined device list.
                    dataSet.REPORTING.AddREPORTINGRow(id, dateTimeStr, testdeviceSerialNo);
                    // Receives the comma-joined tester list built above along with the
                    // measurement's tree position.
                    SetCustomer(T019LTObjects, customerTable, dataSet, secutestS5Measurement.Id, (int)ObjektTypes.SecutestS5Measurement, id, testermainSb);
                    // Classification name/value pairs attached to this measurement. Entries with a
                    // blank Value are left out.
                    var customerS5 = t054secutestS5Measurement.Join(
                                            t045Classification,
                                            t1 => new { x1 = (int)t1["ID_SECUTESTS5MEASUREMENT"], x2 = (int)ObjektTypes.SecutestS5Measurement },
                                            t3 => new { x1 = (int)t3["ID_ParentObject"], x2 = (int)t3["ID_ParentObjectType"] },
                                            (t1, t3) => new { t1, t3 })
                                        .Where(a => Convert.ToInt32(a.t1["ID_SECUTESTS5MEASUREMENT"]) == secutestS5Measurement.Id && !string.IsNullOrWhiteSpace((string)a.t3["Value"]))
                                        .Select(a => new
                                        {
                                            Name = (string)a.t3["Name"],
                                            Value = (string)a.t3["Value"]
                                        });
                    customerS5.ForEach(a => dataSet.CUSTOMER.AddCUSTOMERRow(id, a.Name, a.Value));

                    // Looks up the T043 object whose ID_Object equals the measurement's
                    // ID_ParentObject. CostCenter and Department map DBNull to null, while the
                    // other fields are cast directly.
                    var masterTestDevice = t043Pruefobjekt.Where(t => (int)t["ID_Object"] == secutestS5Measurement.ParentObject)
                                                 .Select(t => new
                                                 {
                                                     TESTDEVICENO = (string)t["IdentityNumber"],
                                                     NAME = (string)t["Text"],
                                                     TYPE = (string)t["Type"],
                                                     MANUFACTURER = (string)t["Manufacturer"],
                                                     SERIALNO = (string)t["SerialNo"],
                                                     NOTICE = (string)t["Notice"],
                                                     COSTCENTER = t["CostCenter"] != DBNull.Value ? (string)t["CostCenter"] : null,
                                                     DEPARTMENT = t["Department"] != DBNull.Value ? (string)t["Department"] : null
                                                 });

                    // `Count()` and `First()` each run the lazy query. When several objects match,
                    // only the first in table order becomes the TESTDEVICE row.
                    if (masterTestDevice.Count() > 0)
                    {
                        var masterTd = masterTestDevice.First();

                        dataSet.TESTDEVICE.AddTESTDEVICERow(id,
                                masterTd.TESTDEVICENO,
                                masterTd.NAME,
                                masterTd.TYPE,
                                masterTd.MANUFACTURER,
                                masterTd.SERIALNO,
                                masterTd.NOTICE,
                                masterTd.COSTCENTER,
                                masterTd.DEPARTMENT);
                    }

                    //Structure Sub for Sequence t019 und t043 für Subs und Namen, t047 SightCheck ,t045Classification für die Objecteigenschaften
                    #region Fill SECUTEST_S5_STRUCTURE
                    SetStructure(T019LTObjects, dataSet, secutestS5Measurement.Id, (int)ObjektTypes.SecutestS5Measurement, id);
                    #endregion
                    // Advancing `id` here gives the next measurement, or the first group, a fresh
                    // key.
                    id++;
                }

                // Groups continue numbering after the single measurements. Each group becomes one
                // report entry combining all T054 measurements whose ID_ParentObject is the group
                // id.
                foreach (TreeObjectKey g in processGroups)
                {
                    // Filters only on the parent id, without checking the parent type.
                    var groupMeasurements = t054secutestS5Measurement.Where(t => Convert.ToInt32(t["ID_ParentObject"]) == g.Id)
                                                    .Select(t => new
                                                    {
                                                        Time = (string)t["Time"],
                                                        Erfolgreich2 = (string)t["Erfolgreich2"]
                                                    });
                    // The group counts as passed ("1") as soon as any of its measurements has
                    // Erfolgreich2 "1". For example, member results "0", "1", "0" give "1".
                    string statePassed = "0";
                    // Despite the names, `maxTime` ends holding the earliest parsed time and
                    // `minTime` the latest. Unparsable times are skipped.
                    DateTime maxTime = DateTime.MaxValue;
                    DateTime minTime = DateTime.MinValue;
                    foreach (var secutestS5Measurement in groupMeasurements)
                    {
                        try
                        {
                            DateTime tryParse = DateTime.Parse(secutestS5Measurement.Time, System.Globalization.CultureInfo.InvariantCulture);
                            if (minTime < tryParse) minTime = tryParse;
                            if (maxTime > tryParse) maxTime = tryParse;
                        }
                        catch (FormatException) { }
                        if ("1".Equals(secutestS5Measurement.Erfolgreich2)) statePassed = "1";
                    }
                    customerstr = string.Empty;
                    // True once at least one time parsed. With no parsable time, `customerstr`
                    // stays empty.
                    if (minTime != DateTime.MinValue || maxTime != DateTime.MaxValue)
                    {
                        string dateMax = maxTime.ToShortDateString();
                        string timeMax = maxTime.ToShortTimeString();
                        string dateMin = minTime.ToShortDateString();
                        string timeMin = minTime.ToShortTimeString();
                        // Earliest first. Different days print "date time - date time". The same
                        // day with different times prints "date time - time". A single instant
                        // prints "date time".
                        if (dateMax != dateMin)
                            customerstr = dateMax + " " + timeMax + " - " + dateMin + " " + timeMin;
                        else if (dateMax == dateMin && timeMax != timeMin)
                            customerstr = dateMax + " " + timeMax + " - " + timeMin;
                        else if (dateMax == dateMin && timeMax == timeMin)
                            customerstr = dateMax + " " + timeMax;
                    }
                    // The group's SEQUENCES row uses the group's tree id and text and the combined
                    // time range and status.
                    dataSet.SEQUENCES.AddSEQUENCESRow(id, g.Id,
                                    g.Text,
                                    customerstr,
                                    statePassed);
                    byte[] company_logo = new byte[0];
                    byte[] logo = GetCompanyLogo(testingOrganisation);
                    byte[] signature = GetInspectorSignature(testingOrganisation);
                    // The address is resolved from the group's own tree position, not from a
                    // member measurement.
                    string customerInformation = GetCustomerAddress(
                                            T019LTObjects, customerTable, buildingTable, locationTable, levelTable,
                                            g.Id, (int)ObjektTypes.Group);

                    string testingOrganisationAddress = !string.IsNullOrWhiteSpace(testingOrganisation.Location) ? testingOrganisation.Location : string.Empty;
                    //Hier wird die vollständig eingegebene Adresse aufteilen, sobald ein Leerzeichen eingegeben wurde. Werden die Daten in einer falschen Reihenfolge eingegeben, wird das Datum gezogen, welches evtl. nach den restlichen Adressensdaten steht. Folglich kann es auch vorkommen, dass mehr als 3 Arrays entstehen. Es wird bestimmt anhand des Postleitzahlsformat welcher angegeben wurde. Dieser kann sich Variieren mit einem Länderspezifischen Postleitzahl Format
                    #region Determine and remove Postal Code from Address
                    if (testingOrganisationAddress != null && testingOrganisationAddress.Contains(" "))
                    {
                        try
                        {
                            // Same postal-code stripping as in the single-measurement path. The
                            // first token is dropped when it consists only of digits, commas and
                            // dots.
                            string[] parts = testingOrganisationAddress.Split(' ');
                            string v = parts[0];
                            bool valid = true;
                            for (int i = 0; i < v.Length; i++)
                            {
                                if ((v[i] < '0' || v[i] > '9') && v[i] != ',' && v[i] != '.') { valid = false; break; }
                            }
                            if (valid)
                            {
                                testingOrganisationAddress = String.Join(" ", parts.ToList().GetRange(1, parts.Length - 1));
                            }
                        }
                        catch (FormatException) { log.ErrorFormat("FormatException beim Ermitteln und Entfernen der Postleitzahl Eingabe war: {0}", testingOrganisationAddress); }
                    }
                    #endregion
                    dataSet.PROTOCOL_GENERAL.AddPROTOCOL_GENERALRow(
                            id,
                            customerInformation,
                            DateTime.Now.ToShortDateString(),
                            company_logo,
                            testingOrganisationAddress,
                            DateTime.Now.ToShortDateString(),
                            signature,
                            logo);

                    // Only the tester list is reset. This path writes device data per REPORTING
                    // row instead of building `testdeviceSerialNo`.
                    testermainSb = string.Empty;

                    // Same join chain as the single path, but over every measurement of the group.
                    // The value join also demands Main: the left key carries (tuple Main, 1) and
                    // the right key (1, value Main). A row matches only when both equal 1, so
                    // non-main tuples and values yield rows with null values. Main must hold an
                    // integer string, because Convert.ToInt32 parses it.
                    foreach (var secutestS5Measurement in t054secutestS5Measurement.Join
                                            (
                                                t046Measurement,
                                                t1 => new { x1 = (int)t1["ID_SECUTESTS5MEASUREMENT"], x2 = 33 },
                                                t2 => new { x1 = (int)t2["ID_ParentObject"], x2 = (int)t2["ID_ParentObjectType"] },
                                                (t1, t2) => new { t1, t2 }
                                            )
                                            .Where(a => Convert.ToInt32(a.t1["ID_ParentObject"]) == g.Id)
                                            .GroupJoin(t050Tuple,
                                                a => new
                                                {
                                                    x1 = (int)a.t2["ID_MEASUREMENTSTEP"],
                                                    x2 = (int)ObjektTypes.MeasurementStep
                                                },
                                                t3 => new { x1 = (int)t3["ID_ParentObject"], x2 = (int)t3["ID_ParentObjectType"] },
                                                (a, t3l) => new { a, t3l })
                                            .SelectMany(
                                                a => a.t3l.DefaultIfEmpty(),
                                                (a, t3) => new { a, t3 })
                                            .GroupJoin(t051Mvalue,
                                                a => new
                                                {
                                                    x1 = (a.t3 == null ? -1 : (int)a.t3["ID_TUPLE"]),
                                                    x2 = (int)ObjektTypes.Tuple,
                                                    x3 = (a.t3 == null ? -1 : Convert.ToInt32((string)a.t3["Main"])),
                                                    x4 = 1
                                                },
                                                t4 => new { x1 = (int)t4["ID_ParentObject"], x2 = (int)t4["ID_ParentObjectType"], x3 = 1, x4 = Convert.ToInt32((string)t4["Main"]) },
                                                (a, t4l) => new { a, t4l })
                                            .SelectMany(
                                                a => a.t4l.DefaultIfEmpty(),
                                                (a, t4) => new { a, t4 })
                                            .GroupJoin(t048Limit,
                                                a => new
                                                {
                                                    x1 = (a.t4 == null ? -1 : (int)a.t4["ID_MVALUE"]),
                                                    x2 = (int)ObjektTypes.MValue
                                                },
                                                t5 => new { x1 = (int)t5["ID_ParentObject"], x2 = (int)t5["ID_ParentObjectType"] },
                                                (a, t5l) => new { a, t5l })
                                            .SelectMany(
                                                a => a.t5l.DefaultIfEmpty(),
                                                (a, t5) => new { a, t5 })
                                            .Join(t023Testdevice,
                                                a => new { x1 = Convert.ToInt32(a.a.a.a.a.a.a.t1["ID_Testdevice"]) },
                                                t6 => new { x1 = Convert.ToInt32(t6["ID_Testdevice"]) },
                                                (a, t6) => new { a, t6 })
                                            .Select(a => new
                                            {
                                                MEASUREMENT_TIME = (string)a.a.a.a.a.a.a.a.t1["Time"],
                                                MEASUREMENT_STEP_PASSED = (string)a.a.a.a.a.a.a.a.t2["Erfolgreich"],
                                                MEASUREMENT_STEP_TXT = (string)a.a.a.a.a.a.a.a.t2["Txt"],
                                                MEASUREMENT_STEP_COMMENT = (string)(string.IsNullOrWhiteSpace((string)a.a.a.a.a.a.a.a.t2["Comment"]) ? a.a.a.a.a.a.a.a.t2["Comment"] : string.Format("{0}: {1}", Resources.COMMENT, a.a.a.a.a.a.a.a.t2["Comment"])),
                                                TESTER = (string)a.a.a.a.a.a.a.a.t1["Tester"],
                                                M_VALUE_NAME = a.a.a.a.t4 == null ? null : (string)a.a.a.a.t4["Name"],
                                                M_VALUE_PASSED = a.a.a.a.t4 == null ? null : (string)a.a.a.a.t4["Erfolgreich"],
                                                M_VALUE_VALUE = a.a.a.a.t4 == null ? null : string.Format("{0}{1:N" + (string)a.a.a.a.t4["Precision"] + "} {2}{3}",
                                                                ("1".Equals(a.a.a.a.t4["Rsign"]) ? ">" : ("2".Equals(a.a.a.a.t4["Rsign"]) ? "<" : "")),
                                                                Convert.ToDouble(a.a.a.a.t4["Value"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(a.a.a.a.t4["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                                dictSi[Convert.ToDouble(a.a.a.a.t4["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                                a.a.a.a.t4["Unit"]),
                                                LIMIT_VALUE = a.a.t5 == null ? null : string.Format("{0}{1}{2:N" + (string)a.a.t5["Precision"] + "}{1} {3}{4}",
                                                                dictRange[(string)a.a.t5["Range"]],
                                                                dictRangeAbs[(string)a.a.t5["Range"]],
                                                                Convert.ToDouble(a.a.t5["LimitValue"], System.Globalization.CultureInfo.InvariantCulture) / Math.Pow(10, Convert.ToDouble(a.a.t5["Si"], System.Globalization.CultureInfo.InvariantCulture)),
                                                                dictSi[Convert.ToDouble(a.a.t5["Si"], System.Globalization.CultureInfo.InvariantCulture)],
                                                                a.a.a.a.t4["Unit"]),
                                                TESTDEVICE_SERIALNO = a.t6["Type"] + " " + a.t6["Serialno"]
                                            })
                        )
                    {
                        // Unlike the single path, there is no TS1001 sight-check handling and no
                        // main/passed filter here. Every joined row becomes a MEASUREMENTS row.
                        if (!string.IsNullOrWhiteSpace(secutestS5Measurement.TESTER) && !testermainSb.Contains(secutestS5Measurement.TESTER))
                        {
                            testermainSb += (testermainSb.Length > 0 ? ", " : string.Empty) + secutestS5Measurement.TESTER;
                        }
                        string measurementStepText = secutestS5Measurement.MEASUREMENT_STEP_TXT;
                        string mvalueName = secutestS5Measurement.M_VALUE_NAME;
                        if (dictTranslations.ContainsKey(measurementStepText))
                        {
                            measurementStepText = dictTranslations[measurementStepText];
                        }
                        if (mvalueName != null && dictTranslations.ContainsKey(mvalueName))
                        {
                            mvalueName = dictTranslations[mvalueName];
                        }
                        // The step comment is written on every row, with no once-per-step limit.
                        dataSet.MEASUREMENTS.AddMEASUREMENTSRow(id,
                                secutestS5Measurement.MEASUREMENT_STEP_PASSED,
                                measurementStepText,
                                secutestS5Measurement.MEASUREMENT_STEP_COMMENT,
                                mvalueName,
                                secutestS5Measurement.M_VALUE_PASSED,
                                secutestS5Measurement.M_VALUE_VALUE,
                                secutestS5Measurement.LIMIT_VALUE);
                        datetimeTmp = DateTime.MinValue;
                        try
                        {
                            datetimeTmp = DateTime.Parse(secutestS5Measurement.MEASUREMENT_TIME, System.Globalization.CultureInfo.InvariantCulture);
                            // Unlike the single-sequence path, each row writes its own REPORTING
                            // row with its own next test date and device. A parse failure leaves
                            // MinValue, which prints no date.
                            if (datetimeTmp != DateTime.Parse("1900-01-01T00:00:00.000"))
                                datetimeTmp = datetimeTmp.AddMonths(this.GetEtcSettings().FixedTestingPeriod);
                        }
                        catch (FormatException)
                        {
                        }
                        // The date is printed only when the time parsed and was not the sentinel.
                        // Otherwise the column is empty. The device column is this row's own type
                        // and serial number.
                        dataSet.REPORTING.AddREPORTINGRow(id, datetimeTmp != DateTime.Parse("1900-01-01T00:00:00.000") && datetimeTmp != DateTime.MinValue ? datetimeTmp.ToShortDateString() : string.Empty, secutestS5Measurement.TESTDEVICE_SERIALNO);
                    }

                    // Called with the group's id and type and the testers gathered from all member
                    // rows.
                    SetCustomer(T019LTObjects, customerTable, dataSet, g.Id, (int)ObjektTypes.Group, id, testermainSb);
                    // Collects the classifications of every measurement in the group. Equal names
                    // from different members are all added.
                    var customerS5 = t054secutestS5Measurement.Join
                                        (
                                            t045Classification,
                                            t1 => new { x1 = (int)t1["ID_SECUTESTS5MEASUREMENT"], x2 = (int)ObjektTypes.SecutestS5Measurement },
                                            t3 => new { x1 = (int)t3["ID_ParentObject"], x2 = (int)t3["ID_ParentObjectType"] },
                                            (t1, t3) => new { t1, t3 }
                                        )
                                        .Where(a => Convert.ToInt32(a.t1["ID_ParentObject"]) == g.Id && !string.IsNullOrWhiteSpace((string)a.t3["Value"]))
                                        .Select(a => new
                                        {
                                            Name = (string)a.t3["Name"],
                                            Value = (string)a.t3["Value"]
                                        });
                    customerS5.ForEach(a => dataSet.CUSTOMER.AddCUSTOMERRow(id, a.Name, a.Value));

                    // T019 links that have this group as child. Their parent ids are the
                    // candidates for the device object.
                    var groupParent = t019LTObjects.Where(t => (int)t["ID_Object_Child"] == g.Id && (int)t["ID_Object_Child_Type"] == (int)ObjektTypes.Group)
                                           .Select(t => new
                                           {
                                               ParentId = Convert.ToInt32(t["ID_Object_Parent"]),
                                               ParentType = Convert.ToInt32(t["ID_Object_Parent_Type"])
                                           });

                    // Any T043 object whose ID_Object equals one of the group's parent ids
                    // qualifies, regardless of the parent type. As above, only the first match is
                    // written.
                    var masterTestDevice = t043Pruefobjekt.Where(t => groupParent.Any(p => p.ParentId == (int)t["ID_Object"]))
                                                    .Select(t => new
                                                    {
                                                        TESTDEVICENO = (string)t["IdentityNumber"],
                                                        NAME = (string)t["Text"],
                                                        TYPE = (string)t["Type"],
                                                        MANUFACTURER = (string)t["Manufacturer"],
                                                        SERIALNO = (string)t["SerialNo"],
                                                        NOTICE = (string)t["Notice"],
                                                        COSTCENTER = t["CostCenter"] != DBNull.Value ? (string)t["CostCenter"] : null,
                                                        DEPARTMENT = t["Department"] != DBNull.Value ? (string)t["Department"] : null
                                                    });
                    if (masterTestDevice.Count() > 0)
                    {
                        var masterTd = masterTestDevice.First();
                        dataSet.TESTDEVICE.AddTESTDEVICERow(id,
                                masterTd.TESTDEVICENO,
                                masterTd.NAME,
                                masterTd.TYPE,
                                masterTd.MANUFACTURER,
                                masterTd.SERIALNO,
                                masterTd.NOTICE,
                                masterTd.COSTCENTER,
                                masterTd.DEPARTMENT);
                    }

                    //Structure Sub for Sequence t019 und t043 für Subs und Namen, t047 SightCheck ,t045Classification für die Objecteigenschaften
                    #region Fill SECUTEST_S5_STRUCTURE
                    SetStructure(T019LTObjects, dataSet, g.Id, (int)ObjektTypes.Group, id);
                    #endregion
                    // Keeps group keys distinct from each other and from the single-measurement
                    // keys.
                    id++;
                }
                // Marks every added row as unchanged, so the DataSet carries no pending row states
                // when returned.
                dataSet.AcceptChanges();
                // Raised when neither walk produced a sequence or group, for example when the
                // target has no measurements beneath it. The message is the localized resource
                // text.
                if (dataSet.SEQUENCES == null || ((DataTable)dataSet.SEQUENCES).Rows.Count == 0)
                    throw new Exception(Resources.NO_SEQUENCES_FOUND_WHICH_CAN_BE_REPORTED);
                return dataSet;
            }
            catch (Exception ex)
            {
                // The exception is logged here and rethrown to the caller.
                log.Error(ex);
                throw ex;
            }
        }
    }
}
