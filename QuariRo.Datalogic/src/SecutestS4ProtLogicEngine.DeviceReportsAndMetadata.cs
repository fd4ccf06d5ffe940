/*
 * Turns an object tree and the question, measurement-step and measurement tables into a flat
 * report table with one row per question found under a selected tree node, and supplies
 * per-object-type lists of master-data column names. GetDeviceReports first indexes every
 * child-to-parent relation and expands each child into its chain of ancestors. It then picks the
 * measurement steps whose chain reaches the selected node, joins the question rows up through
 * their step and measurement, and fills the location columns from the measurement's ancestor
 * chain. The two metadata methods gather the same six column lists, GetEbeneAL supplying the level
 * list, either as a Hashtable of arrays or as a dictionary of string lists.
 */
namespace QuariRo.Datalogic
{
    using CYTETIA.Core;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Database;
    using QuariRo.Utilities;
    using QuariRo.WPF.ETC.Converter;
    using log4net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Linq;

    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Logs both arguments at debug level and then tests membership in the list.
        /// </summary>
        private bool IsContained(List<Tuple<string, string>> list, Tuple<string, string> t)
        {
            QuariRo.Datalogic.SecutestS4ProtLogicEngine.log.DebugFormat("list = {0} ; t = {1}", list, t);
            // Tuple<string, string> equality compares both components, so a tuple with the same
            // two strings matches even when it is a different instance.
            return list.Contains(t);
        }

        /// <summary>
        /// Returns a DataSet with one table, Besichtigung, holding a row per question below the
        /// node given by databaseID and selectedType. When a reporter is given, progress is
        /// reported once per item in each of the four passes. Any exception is logged and rethrown.
        /// </summary>
        protected override DataSet GetDeviceReports(int databaseID, ObjektTypes selectedType, IProgress<IProgressInfo> progress = null)
        {
            DataTable table;
            try
            {
                // The error flag is cleared and the translations are loaded before any table is
                // read, because the step-text projection further down reads dictTranslations.
                base.Error = false;
                this.InitTranslationDictionary();

                var resultSet = new DataSet(Statics.MDDataSet.DS006_Dokumentation);

                // Relation table: each row links one child object to its parent with the id, type,
                // ident and text of both.
                var table0 = base.GetTable(Statics.MDTable.T019_LT_Objects, true).AsEnumerable();

                table = new DataTable("Besichtigung");
                // These names set the column order of the report and are also the keys the fill
                // loop writes to.
                var columnsToAdd = new List<string> { "Nr", "Customer", "Property", "Building", "Level", "Room", "TestingDevice", "Group", "Measurement", "MeasurementStep", "Frage", "Antwort" };
                columnsToAdd.ForEach((string s) =>
                {
                    table.Columns.Add(s);
                });
                resultSet.Tables.Add(table);
                var results = new List<TreeObjectKey>();
                var idsMeasurements = new List<int>(); //Gefundene Measurements sammeln

                // Maps each child key to its single parent key, with key equality decided by
                // TreeObjectKeyComparer.
                var rels = new Dictionary<TreeObjectKey, TreeObjectKey>(new TreeObjectKeyComparer());
                // i and n are reset before each later pass, so progress restarts at zero for every
                // pass.
                int i = 0, n = table0.Count();
                foreach (var row in table0)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(n, i++, ""));
                    ObjektTypes childType;
                    ObjektTypes parentType;
                    TreeObjectKey child;
                    TreeObjectKey parent;
                    childType = (ObjektTypes)Convert.ToInt32(row["ID_Object_Child_Type"]);
                    parentType = (ObjektTypes)Convert.ToInt32(row["ID_Object_Parent_Type"]);
                    //Nur diese Typen kommen bei Secutest S4 vor:
                    var allowedTypes = new List<int> {
                        (int)ObjektTypes.Object_Root, (int)ObjektTypes.Object_Customer, (int)ObjektTypes.Object_Facility, (int)ObjektTypes.Object_Building, (int)ObjektTypes.Object_Level, (int)ObjektTypes.Object_Room, (int)ObjektTypes.Object_TestingDevice,
                        (int)ObjektTypes.Object_Group, (int)ObjektTypes.Object_SecuTestS4Measurement, (int)ObjektTypes.Object_MeasurementStep
                    };
                    // Relations whose child has another type are dropped, so such nodes get no
                    // path and link nothing upward. A relation with an allowed child but a parent
                    // of another type is still kept.
                    if (allowedTypes.Contains((int)childType))
                    {
                        child = new TreeObjectKey(Convert.ToInt32(row["ID_Object_Child"]), (int)childType, (string)row["Object_Child_Ident"], (string)row["Object_Child_Text"]);
                        parent = new TreeObjectKey(Convert.ToInt32(row["ID_Object_Parent"]), (int)parentType, (string)row["Object_Parent_Ident"], (string)row["Object_Parent_Text"]);
                        // Add throws ArgumentException if the comparer sees the same child twice,
                        // so each allowed child may appear in only one relation row.
                        rels.Add(child, parent);
                    }
                }

                var allPaths = new Dictionary<TreeObjectKey, List<TreeObjectKey>>(new TreeObjectKeyComparer()); // LT_Objects
                i = 0; n = rels.Count;
                foreach (var rel in rels.Keys)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(n, i++, ""));
                    TreeObjectKey parent;
                    var path = new List<TreeObjectKey>();
                    TreeObjectKey child = rel;
                    parent = rels[child];
                    path.Add(parent);
                    // The path starts at the direct parent and climbs while the current parent has
                    // a parent of its own. For example, a step under measurement M, under device
                    // D, under room R yields [M, D, R, ...], ending at the first key with no
                    // relation of its own.
                    while (parent != null && rels.ContainsKey(parent))
                    {
                        path.Add(rels[parent]);
                        parent = rels[parent];
                    }
                    allPaths.Add(rel, path.ToList());
                }

                // Key of the selected node, built only from databaseID and selectedType, with no
                // ident or text.
                var bah = new TreeObjectKey(databaseID, (int)selectedType, null, null);
                i = 0; n = allPaths.Count;
                foreach (var path in allPaths.Keys)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(n, i++, ""));
                    // A node qualifies when the selected node is one of its ancestors or is the
                    // node itself. Selecting the top of the tree therefore takes every step, and
                    // selecting a single step takes only that step.
                    if (allPaths[path].Contains(bah) || path.Equals(bah))
                    {
                        // Only measurement-step nodes are kept. Their ids are the filter for the
                        // joins below.
                        if (path.Type == (int)ObjektTypes.Object_MeasurementStep)
                        {
                            results.Add(path);
                            idsMeasurements.Add(path.Id); //Für später merken an dieser Stelle um nicht durch die Funktion zu müssen
                        }
                    }
                }

                // The joins below match each question row to the step named by its parent id and
                // type, and then that step to the measurement named by its own parent id and type.
                // The anonymous keys compare by value, so both Id and Type must agree, and rows
                // hanging under any other type drop out. The query is lazy and runs only when
                // results4 is enumerated in the fill loop.
                EnumerableRowCollection<DataRow> protocolMeasurementsTable = base.GetTable(Statics.MDTable.T047_SightCheck, true).AsEnumerable();

                //Das wir am Ende Messungen Rückgeben wollen machen wir hier:
                var results3 = protocolMeasurementsTable.Join(
                    base.GetTable(Statics.MDTable.T046_MeasurementStep, true).AsEnumerable(),
                    t => new { Id = Convert.ToInt32(t["ID_ParentObject"]), Type = Convert.ToInt32(t["ID_ParentObjectType"]) },
                    t0 => new { Id = Convert.ToInt32(t0["ID_MEASUREMENTSTEP"]), Type = (int)ObjektTypes.Object_MeasurementStep },
                    (t, t0) => new
                    {
                        t,
                        t0
                    }).Join(base.GetTable(Statics.MDTable.T054_SecutestS5Measurement, true).AsEnumerable(),
                    a => new { Id = Convert.ToInt32(a.t0["ID_ParentObject"]), Type = Convert.ToInt32(a.t0["ID_ParentObjectType"]) },
                    t1 => new { Id = Convert.ToInt32(t1["ID_SECUTESTS5MEASUREMENT"]), Type = (int)ObjektTypes.Object_SecuTestS4Measurement },
                    (a, t1) => new
                    {
                        a,
                        t1
                    }).Where(a0 => idsMeasurements.Contains(Convert.ToInt32(a0.a.t0["ID_MEASUREMENTSTEP"])));
                // The step text becomes its translation when the dictionary has an entry for the
                // Funktion value, and otherwise stays as stored. The string casts throw on DBNull
                // fields. Answer must hold an integer as text, e.g. "2" becomes 2, while
                // non-numeric text throws FormatException and aborts the report.
                var results4 = results3.Select(a0 => new
                {
                    ID_SECUTEST_MEASUREMENT = Convert.ToInt32(a0.t1["ID_SECUTESTS5MEASUREMENT"]),
                    MEASUREMENT_TXT = (string)a0.t1["SequenceName"],
                    MEASUREMENTSTEP_TXT = (dictTranslations != null && dictTranslations.Count > 0 && dictTranslations.ContainsKey((string)a0.a.t0["Funktion"]) ? dictTranslations[(string)a0.a.t0["Funktion"]] : (string)a0.a.t0["Funktion"]),
                    ID_SIGHTCHECK = Convert.ToInt32(a0.a.t["ID_SIGHTCHECK"]),
                    QUESTION = (string)a0.a.t["Question"],
                    ANSWER = Convert.ToInt32((string)a0.a.t["Answer"])
                });
                var ac = new SecutestInspectionAnswerConverter();
                // Running number for the Nr column, starting at 1 and raised once per emitted row.
                int itemNumber = 1;
                i = 0; n = allPaths.Count;
                foreach (var res in results4)
                {
                    if (progress != null)
                        progress.Report(new ProgressInfo(n, i++, ""));
                    DataRow newRow = table.NewRow();
                    newRow["Nr"] = itemNumber++;
                    // The location columns come from the measurement's ancestor chain, looked up
                    // by a key holding only its id and type. A measurement with no matching entry
                    // in allPaths makes the indexer throw KeyNotFoundException, which ends the
                    // whole report.
                    List<TreeObjectKey> path = allPaths[new TreeObjectKey(res.ID_SECUTEST_MEASUREMENT, (int)ObjektTypes.Object_SecuTestS4Measurement, null, null)];
                    for (int k = 0; k < path.Count; k++)
                    {
                        // Each ancestor fills the column for its own type. Other types, such as
                        // the root, are skipped, and a column whose type never appears in the
                        // chain stays DBNull. If two ancestors share a type, the higher one is
                        // visited later and wins.
                        if (path[k].Type == (int)ObjektTypes.Object_Customer)
                        {
                            // Writes Ident, a space and Text, e.g. ident K01 and text Main give
                            // "K01 Main". Concat treats a null part as empty.
                            newRow["Customer"] = string.Concat(new object[]
                            {
                            path[k].Ident,
                            " ",
                            path[k].Text
                            });
                        }
                        else
                        {
                            if (path[k].Type == (int)ObjektTypes.Object_Facility)
                            {
                                newRow["Property"] = string.Concat(new object[]
                                {
                                path[k].Ident,
                                " ",
                                path[k].Text
                                });
                            }
                            else
                            {
                                if (path[k].Type == (int)ObjektTypes.Object_Building)
                                {
                                    newRow["Building"] = string.Concat(new object[]
                                    {
                                    path[k].Ident,
                                    " ",
                                    path[k].Text
                                    });
                                }
                                else
                                {
                                    if (path[k].Type == (int)ObjektTypes.Object_Level)
                                    {
                                        newRow["Level"] = string.Concat(new object[]
                                        {
                                        path[k].Ident,
                                        " ",
                                        path[k].Text
                                        });
                                    }
                                    else
                                    {
                                        if (path[k].Type == (int)ObjektTypes.Object_Room)
                                        {
                                            newRow["Room"] = string.Concat(new object[]
                                            {
                                            path[k].Ident,
                                            " ",
                                            path[k].Text
                                            });
                                        }
                                        else
                                        {
                                            if (path[k].Type == (int)ObjektTypes.Object_TestingDevice)
                                            {
                                                newRow["TestingDevice"] = string.Concat(new object[]
                                                {
                                                path[k].Ident,
                                                " ",
                                                path[k].Text
                                                });
                                            }
                                            else
                                            {
                                                if (path[k].Type == (int)ObjektTypes.Object_Group)
                                                {
                                                    newRow["Group"] = string.Concat(new object[]
                                                    {
                                                    path[k].Ident,
                                                    " ",
                                                    path[k].Text
                                                    });
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    newRow["Measurement"] = res.MEASUREMENT_TXT;
                    newRow["MeasurementStep"] = res.MEASUREMENTSTEP_TXT;
                    newRow["Frage"] = res.QUESTION;
                    // The integer answer is stored in the display form that
                    // SecutestInspectionAnswerConverter returns for it.
                    newRow["Antwort"] = ac.Convert(res.ANSWER);
                    table.Rows.Add(newRow);
                }
                return resultSet;
            }
            catch (Exception e)
            {
                // After logging, the bare throw keeps the original stack trace, so callers still
                // see the failure.
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Maps six tree object types to arrays of their column names, each array built with
        /// element type ProtLogicEngine.STRING_TYPE. ToArray throws InvalidCastException if an
        /// entry is not of that type. Customer and building pass true to their getters, and the
        /// other four take no argument.
        /// </summary>
        protected override Hashtable GetMetadataForStammdatenImpl()
        {
            Hashtable htc = new Hashtable();
            ArrayList kundeAL = GetKundeAL(true);
            ArrayList gebaeudeAL = GetGebaeudeAL(true);
            ArrayList liegenschaftAL = GetLiegenschaftAL();
            ArrayList ebeneAL = GetEbeneAL();
            ArrayList raumAL = GetRaumAL();
            ArrayList testdeviceAL = GetTestdeviceAL();

            // TreeView-Child-Typ => Liste von Werten
            htc.Add(ObjektTypes.Object_Customer, kundeAL.ToArray(ProtLogicEngine.STRING_TYPE));
            // Each key is added once. Hashtable.Add would throw on a repeated key.
            htc.Add(ObjektTypes.Object_Building, gebaeudeAL.ToArray(ProtLogicEngine.STRING_TYPE));
            htc.Add(ObjektTypes.Object_Facility, liegenschaftAL.ToArray(ProtLogicEngine.STRING_TYPE));
            htc.Add(ObjektTypes.Object_Level, ebeneAL.ToArray(ProtLogicEngine.STRING_TYPE));
            htc.Add(ObjektTypes.Object_Room, raumAL.ToArray(ProtLogicEngine.STRING_TYPE));
            htc.Add(ObjektTypes.Object_TestingDevice, testdeviceAL.ToArray(ProtLogicEngine.STRING_TYPE));

            return htc;
        }

        /// <summary>
        /// Holds the same six lists as GetMetadataForStammdatenImpl but returns them as typed
        /// string lists. Cast&lt;string&gt; throws InvalidCastException on any entry that is not a
        /// string.
        /// </summary>
        protected Dictionary<ObjektTypes, List<string>> GetMetadataForStammdatenImpl2()
        {
            Dictionary<ObjektTypes, List<string>> htc = new Dictionary<ObjektTypes, List<string>>();
            // A fresh list is built for each type, so changes to one entry do not affect another
            // or later calls.
            htc.Add(ObjektTypes.Object_Customer, GetKundeAL(true).Cast<string>().ToList());
            htc.Add(ObjektTypes.Object_Building, GetGebaeudeAL(true).Cast<string>().ToList());
            htc.Add(ObjektTypes.Object_Facility, GetLiegenschaftAL().Cast<string>().ToList());
            htc.Add(ObjektTypes.Object_Level, GetEbeneAL().Cast<string>().ToList());
            htc.Add(ObjektTypes.Object_Room, GetRaumAL().Cast<string>().ToList());
            htc.Add(ObjektTypes.Object_TestingDevice, GetTestdeviceAL().Cast<string>().ToList());
            return htc;
        }

        /// <summary>
        /// Supplies the column names for the level (Ebene) table, in the fixed order C001 to C008.
        /// </summary>
        protected override ArrayList GetEbeneAL()
        {
            // A new ArrayList is returned on every call, so callers may change it without
            // affecting later results.
            return new ArrayList
			{
				Statics.MDColumn.T004_Ebene_C001_IdentNummer,
				Statics.MDColumn.T004_Ebene_C002_Text,
				Statics.MDColumn.T004_Ebene_C003_Bemerkung,
				Statics.MDColumn.T004_Ebene_C004_Area,
				Statics.MDColumn.T004_Ebene_C005_Address,
				Statics.MDColumn.T004_Ebene_C006_City,
				Statics.MDColumn.T004_Ebene_C007_Zip,
				Statics.MDColumn.T004_Ebene_C008_County
			};
        }
    }
}
