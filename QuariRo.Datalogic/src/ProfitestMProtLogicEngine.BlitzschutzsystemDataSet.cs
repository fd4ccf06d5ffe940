/*
 * Builds the inspection report dataset for one object subtree, or for all objects, from
 * measurement database tables. The object link rows are grouped by parent key, then a
 * breadth-first walk or a flat scan collects the object keys to include. Checked, complete
 * measurements of three types whose key is included are kept in dictMessung. Their values,
 * parameters and verifications are then joined onto them. The joins filter on dictMessung's keys
 * and index into it, so it must be filled before they run. Finally one report row per kept
 * measurement, a header row and an optional signature row are written.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Utilities;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace QuariRo.Datalogic {
  public partial class ProfitestMProtLogicEngine : ProtLogicEngine {

    /// <summary>
    /// A databaseID or type of zero selects every object instead of one subtree. The optional
    /// progress sink is only called during the first pass over the object links.
    /// </summary>
    protected override DataSet GetBlitzschutzsystemDINEN62305_3DataSet(int databaseID, int type, IProgress<IProgressInfo> progress = null) {
      var ds = new Dataobjects.ProtocolDataSets.DataSet_Pruefung_Blitzschutzsystems();
      // The header row takes the chrono time string with its underscores and hyphens stripped,
      // plus today's short date in the current culture.
      ds.Allgemeines.AddAllgemeinesRow(FileOperations.GetTimeStringChrono().Replace("_", "").Replace("-", ""), DateTime.Now.ToShortDateString());
      // Accepting changes marks the header row as unchanged, as is also done for the other tables
      // below.
      ds.Allgemeines.AcceptChanges();

      // complexStructure maps a (parent ID, parent type) key to all link rows under that parent,
      // for child lookup during the walk. linearStructure keeps every link row in read order.
      var complexStructure = new Dictionary<Tuple<int, int>, List<DtObjectClass>>();
      var linearStructure = new List<DtObjectClass>();

      // Holds the (ID, type) keys of the included objects. A key reached through several parents
      // appears more than once, and later Contains calls scan this list linearly.
      List<Tuple<int, int>> allIncludingListObjects = new List<Tuple<int, int>>();

      var allObjectsTable = GetTable(Statics.MDTable.T019_LT_Objects);
      var allObjects = allObjectsTable.AsEnumerable();

      var allMessungViewTable = GetTable(Statics.MDTable.T014_Messung);
      var allMessungView = allMessungViewTable.AsEnumerable();

      var allLT_Result = GetTable(Statics.MDTable.T017_LT_Result);
      var allLT_ResultView = allLT_Result.AsEnumerable();

      var allMesswert = GetTable(Statics.MDTable.T015_Messwert);
      var allMesswertView = allMesswert.AsEnumerable();

      var allLT_ParamTable = GetTable(Statics.MDTable.T018_LT_Param);
      var allLT_Param = allLT_ParamTable.AsEnumerable();

      var allParameterTable = GetTable(Statics.MDTable.T016_Parameter);
      var allParameter = allParameterTable.AsEnumerable();

      var allLT_VeriTable = GetTable(Statics.MDTable.T028_LT_Verification);
      var allLT_Veri = allLT_VeriTable.AsEnumerable();

      var allVeriTable = GetTable(Statics.MDTable.T027_Verification);
      var allVeri = allVeriTable.AsEnumerable();

      int order = 0;
      // The Select is lazy, so each enumeration builds fresh DtObjectClass objects and runs
      // order++ again. The int and string casts throw if a column holds DBNull.
      var allObjList =
      allObjects.Select(t => new DtObjectClass() {
        ID_OBJECT_PARENT = (int)t[Statics.MDColumn.T019_LT_Objects_C001_ID_OBJECT_PARENT],
        ID_OBJECT_PARENT_TYPE = (int)t[Statics.MDColumn.T019_LT_Objects_C002_ID_OBJECT_PARENT_TYPE],
        OBJECT_PARENT_IDENT = (string)t[Statics.MDColumn.T019_LT_Objects_C003_OBJECT_PARENT_IDENT],
        OBJECT_PARENT_TEXT = (string)t[Statics.MDColumn.T019_LT_Objects_C004_OBJECT_PARENT_TEXT],
        ID_OBJECT_CHILD = (int)t[Statics.MDColumn.T019_LT_Objects_C005_ID_OBJECT_CHILD],
        ID_OBJECT_CHILD_TYPE = (int)t[Statics.MDColumn.T019_LT_Objects_C006_ID_OBJECT_CHILD_TYPE],
        OBJECT_CHILD_IDENT = (string)t[Statics.MDColumn.T019_LT_Objects_C007_OBJECT_CHILD_IDENT],
        OBJECT_CHILD_TEXT = (string)t[Statics.MDColumn.T019_LT_Objects_C008_OBJECT_CHILD_TEXT],
        ORDER = order++
      });

      // Count() enumerates the query once. The foreach below enumerates it a second time.
      long progressMax = allObjList.Count();
      long progressCounter = 0;

      foreach (var a in allObjList) {
        if (progress != null)
          progress.Report(new CYTETIA.Core.ProgressInfo(progressMax, progressCounter++, "Schritt 1 - Objektbaum aufspreizen"));

        // Links are grouped by their parent key. For example, links (5,2)->(7,3) and (5,2)->(8,3)
        // both land in the list under key (5,2).
        var t = new Tuple<int, int>(a.ID_OBJECT_PARENT, a.ID_OBJECT_PARENT_TYPE);
        if (complexStructure.ContainsKey(t)) {
          complexStructure[t].Add(a);
        } else {
          complexStructure.Add(t, new List<DtObjectClass>() { a });
        }
        linearStructure.Add(a);
      }

      // For a nonzero ID and type, walk the tree breadth first from the rows whose parent
      // matches that pair. Each visited row adds its child key, so the result holds every
      // descendant reachable from that parent. cache works as a FIFO queue: items are taken from
      // the front and children appended at the back.
      if (databaseID != 0 && type != 0) {
        var t = new Tuple<int, int>(databaseID, type);
        var cache = linearStructure.FindAll(x => x.ID_OBJECT_PARENT == t.Item1 && x.ID_OBJECT_PARENT_TYPE == t.Item2);
        while (cache.Count > 0) {
          var parent = cache[0];
          log.DebugFormat("*** {0} {1} {2} {3} - {4} {5} {6} {7}", parent.ID_OBJECT_PARENT, parent.ID_OBJECT_PARENT_TYPE, parent.OBJECT_PARENT_IDENT, parent.OBJECT_PARENT_TEXT, parent.ID_OBJECT_CHILD, parent.ID_OBJECT_CHILD_TYPE, parent.OBJECT_CHILD_IDENT, parent.OBJECT_CHILD_TEXT);
          // Worked example: root (10,1) with links (10,1)->(20,4) and (20,4)->(30,5). The queue
          // starts with the first link, which records (20,4) and enqueues the second link, which
          // then records (30,5). The result is [(20,4),(30,5)]; the root key itself is not added.
          t = new Tuple<int, int>(parent.ID_OBJECT_CHILD, parent.ID_OBJECT_CHILD_TYPE);
          allIncludingListObjects.Add(t);
          cache.RemoveAt(0);
          if (complexStructure.ContainsKey(t)) {
            foreach (var c in complexStructure[t])
              cache.Add(c);
          }
        }
      } else {
        // Without a root, (0,0) plus the child key of every link is included, so any measurement
        // that appears as a child anywhere qualifies.
        allIncludingListObjects.Add(new Tuple<int, int>(0, 0));
        linearStructure.ForEach(t => allIncludingListObjects.Add(new Tuple<int, int>(t.ID_OBJECT_CHILD, t.ID_OBJECT_CHILD_TYPE)));
      }

      // The only measurement types kept for the report.
      var messarten = new List<MessartID>() {
        MessartID.InsulationResistance,
        MessartID.PE_ResistanceLow,
        MessartID.PE_ResistanceHigh
      };


      // Keyed by measurement DatabaseID, which the join tables below reference through their
      // ID_Messung columns.
      var dictMessung = new Dictionary<int, Messung>();

      // Equals(true) on the boxed column value fails for false and for DBNull, so only rows with
      // both flags set pass. The query is lazy: Count() and ForEach below each build new Messung
      // objects, and dictMessung keeps those from the ForEach pass.
      var test = allMessungView
        .Where(
          t => t[Statics.MDColumn.T014_Messung_C008_Geprüft].Equals(true) &&
                t[Statics.MDColumn.T014_Messung_C009_Vollständig].Equals(true)
        )
        .Select(t => {
          // The three lists start empty and are filled by the join passes below.
          var messung = new Messung() {
            DatabaseID = Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C000_ID_Messung]),
            TestdeviceIdentID = Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C011_ID_Messgerät]),
            Text = (string)t[Statics.MDColumn.T014_Messung_C002_Text],
            MessartID = (MessartID)Convert.ToInt32(t[Statics.MDColumn.T014_Messung_C003_ID_Typ]),
            Messart = (string)t[Statics.MDColumn.T014_Messung_C004_Typ],
            Datum = (string)t[Statics.MDColumn.T014_Messung_C005_Testdate],
            Prüfer = (string)t[Statics.MDColumn.T014_Messung_C006_Tester],
            Komplett = Convert.ToBoolean(t[Statics.MDColumn.T014_Messung_C009_Vollständig]),
            Erfolgreich = Convert.ToBoolean(t[Statics.MDColumn.T014_Messung_C010_Erfolgreich]),
            ParameterList = new List<Parameter>(),
            MesswerteList = new List<Messwert>(),
            VerificationList = new List<Verification>()
          };
          return messung;
        })
        ;

      progressCounter = 0;
      progressMax = test.Count();
      // A measurement's object key pairs its DatabaseID with the Messung object type, matching how
      // measurements appear as children in the link table.
      test.ForEach(t => {
        // Only insulation resistance and the two PE resistance types of the included subtree go
        // into the report. dictMessung.Add throws if two kept measurements share a DatabaseID.
        if (messarten.Contains(t.MessartID) && allIncludingListObjects.Contains(new Tuple<int, int>(t.DatabaseID, (int)ObjektTypes.Messung)))
          dictMessung.Add(t.DatabaseID, t);
      });


      // LT_Result & Messwert
      var measurementResult =
        allLT_ResultView
        .Join(
          allMesswertView,
          t => new { p0 = (int)t[Statics.MDColumn.T017_LT_Result_C001_ID_Messwert] },
          t2 => new { p0 = (int)t2[Statics.MDColumn.T015_Messwert_C000_ID_Messwert] },
          (t, t2) => new {
            t,
            t2
          }
        )
        .Where(a => dictMessung.Keys.Contains(Convert.ToInt32(a.t[Statics.MDColumn.T017_LT_Result_C000_ID_Messung])))
        .Select(a => new {
          ID_Messung = Convert.ToInt32(a.t[Statics.MDColumn.T017_LT_Result_C000_ID_Messung]),
          ID_Variable = (MessGrößenID)Convert.ToInt32(a.t2[Statics.MDColumn.T015_Messwert_C001_ID_Variable]),
          Variable = (string)a.t2[Statics.MDColumn.T015_Messwert_C002_Variable],
          Wert = (string)a.t2[Statics.MDColumn.T015_Messwert_C003_Wert],
          Einheit = (string)a.t2[Statics.MDColumn.T015_Messwert_C004_Einheit],
          UntererGrenzwert = (string)a.t2[Statics.MDColumn.T015_Messwert_C005_UntererGrenzwert],
          ObererGrenzwert = (string)a.t2[Statics.MDColumn.T015_Messwert_C006_ObererGrenzwert],
          Erfolgreich = Convert.ToBoolean(a.t2[Statics.MDColumn.T015_Messwert_C010_Erfolgreich])
        });


      progressCounter = 0;
      progressMax = measurementResult.Count();
      // Each measurement value row is joined to its link row by value ID, as an inner join. The
      // Where above keeps only rows whose ID_Messung is a key of dictMessung.
      measurementResult.ForEach(t => {
        // This lookup cannot miss, because the Where clause tested the same converted column
        // against the same keys.
        var m = dictMessung[t.ID_Messung];
        var v = new Messwert() {
          ID_Variable = t.ID_Variable,
          Variable = t.Variable,
          Wert = t.Wert,
          Einheit = t.Einheit,
          UntererGrenzwert = t.UntererGrenzwert,
          ObererGrenzwert = t.ObererGrenzwert,
          Erfolgreich = t.Erfolgreich
        };
        // Values are appended in join output order, so a measurement's list collects all of its
        // value rows across the whole table.
        m.MesswerteList.Add(v);
      });



      // LT_Param & Parameter
      var measurementParameter =
        allLT_Param
        .Join(
          allParameter,
          t => new { p0 = Convert.ToInt32(t[Statics.MDColumn.T018_LT_Param_C001_ID_Parameter]) },
          t2 => new { p0 = Convert.ToInt32(t2[Statics.MDColumn.T016_Parameter_C000_ID_Parameter]) },
          (t, t2) => new {
            t,
            t2
          }
        )
        .Where(a => dictMessung.Keys.Contains(Convert.ToInt32(a.t[Statics.MDColumn.T018_LT_Param_C000_ID_Messung])))
        .Select(a => new {
          ID_Messung = Convert.ToInt32(a.t[Statics.MDColumn.T018_LT_Param_C000_ID_Messung]),
          ID_Variable = (MessGrößenID)Convert.ToInt32(a.t2[Statics.MDColumn.T016_Parameter_C000_ID_Parameter]),
          ID_Auswahlliste = (string)a.t2[Statics.MDColumn.T016_Parameter_C001_Auswahlliste],
          Auswahlliste = Convert.ToInt32(a.t2[Statics.MDColumn.T016_Parameter_C002_AuswahllisteTypeID]),
          Parameter = (string)a.t2[Statics.MDColumn.T016_Parameter_C003_Parameter]
        });


      progressCounter = 0;
      progressMax = measurementParameter.Count();
      // Parameters are attached the same way as the values: filtered on dictMessung's keys, then
      // appended to the owning measurement.
      measurementParameter.ForEach(t => {
        var m = dictMessung[t.ID_Messung];
        // ID_Prüfergebnis receives the string from the Auswahlliste column. Auswahlliste receives
        // the integer from the type-ID column.
        var v = new Parameter() {
          ID_Variable = t.ID_Variable,
          ID_Prüfergebnis = t.ID_Auswahlliste,
          Parameter = t.Parameter,
          Auswahlliste = t.Auswahlliste
        };
        m.ParameterList.Add(v);
      });


      // LT_Veri & Veri
      var measurementVeri =
        allLT_Veri
        .Join(
          allVeri,
          t => new { p0 = Convert.ToInt32(t[Statics.MDColumn.T028_LT_Verification_C001_ID_Verification]) },
          t2 => new { p0 = Convert.ToInt32(t2[Statics.MDColumn.T027_Verification_C000_ID_Verification]) },
          (t, t2) => new {
            t,
            t2
          }
        )
        .Where(a => dictMessung.Keys.Contains(Convert.ToInt32(a.t[Statics.MDColumn.T028_LT_Verification_C000_ID_Messung])))
        .Select(a => new {
          ID_Messung = Convert.ToInt32(a.t[Statics.MDColumn.T028_LT_Verification_C000_ID_Messung]),
          ID_Messwert = a.t2[Statics.MDColumn.T027_Verification_C000_ID_Verification],
          ID_Variable = (MessGrößenID)Convert.ToInt32(a.t2[Statics.MDColumn.T027_Verification_C001_ID_Variable]),
          Variable = (string)a.t2[Statics.MDColumn.T027_Verification_C002_Variable],
          Wert = (string)a.t2[Statics.MDColumn.T027_Verification_C003_Wert],
          Sollwert = (string)a.t2[Statics.MDColumn.T027_Verification_C004_Sollwert],
          Erfolgreich = Convert.ToBoolean(a.t2[Statics.MDColumn.T027_Verification_C005_Erfolgreich])
        });


      progressCounter = 0;
      progressMax = measurementVeri.Count();
      // Verifications are attached the same way. Each row is joined by verification ID and kept
      // only if its measurement is in dictMessung.
      measurementVeri.ForEach(t => {
        var m = dictMessung[t.ID_Messung];
        // ID_VerValue gets the raw column object from the verification ID column, without
        // conversion.
        var v = new Verification() {
          ID_VerValue = t.ID_Messwert,
          ID_Variable = t.ID_Variable,
          Variable = t.Variable,
          Wert = t.Wert,
          Sollwert = t.Sollwert,
          Erfolgreich = t.Erfolgreich
        };
        m.VerificationList.Add(v);
      });


      // Lets AcceptChanges below run only when at least one row was added.
      var anyInserted = false;
      // Adds one RE_Messungen row per kept measurement, in dictionary enumeration order. The row
      // takes the date, the device ID mapped through ConvertTestdeviceIDToDeviceID, the type text
      // and the tester.
      dictMessung.Values.ForEach(t => {
        ds.RE_Messungen.AddRE_MessungenRow(
          1,
          "TODO_OBJECT_PATH",
          t.Datum,
          ConvertTestdeviceIDToDeviceID(t.TestdeviceIdentID).ToString(),
          t.Messart,
          t.Prüfer,
          "",
          "",
          "",
          "",
          true,
          "",
          Convert.ToDecimal("123,45"),
          "",
          ""
        );
        anyInserted = true;
      });

      if (anyInserted)
        ds.RE_Messungen.AcceptChanges();


      // The signature row is added only when a testing organisation is returned. It takes the
      // organisation's location, today's date, and the signature and logo derived from it.
      var pto = GetProtocolTestingOrganisation();
      if (pto != null) {
        ds.Unterschrift.AddUnterschriftRow(
          pto.Location,
          DateTime.Now.ToShortDateString(),
          GetInspectorSignature(pto),
          GetCompanyLogo(pto)
        );
        ds.Unterschrift.AcceptChanges();
      }

      // The returned dataset always holds one header row, one measurement row per kept
      // measurement, and at most one signature row.
      return ds;
    }
  }
}
