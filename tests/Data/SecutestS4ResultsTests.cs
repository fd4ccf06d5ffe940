using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using Xunit;

namespace QuariRo.Tests.Data
{
    /// <summary>
    /// The loaders of the main window's results tab (ETCMainTabControlErgebnisseHelper), called
    /// on the engine as the helper calls them, on a DBXML database filled as a receive fills it.
    /// </summary>
    [Collection("Data statics")]
    public class SecutestS4ResultsTests : TempFolder
    {
        private static T With<T>(T o, Action<T> set) { set(o); return o; }

        private static T Parent<T>(T o, params Objekt[] children) where T : Objekt
        {
            o.ObjektAL.AddRange(children);
            o.HasChildren = true;
            return o;
        }

        private static string[] Row(DataSet ds, params string[] columns) =>
            columns.Select(c => ds.Tables[0].Rows[0][c].ToString()).ToArray();

        [Fact]
        public void The_results_tab_loads_the_measurements_and_the_Secutest_S4_tables_of_the_selected_object()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var db = new DBXML();
                Assert.True(db.ConnectToDatabase(Path.Combine(dir, "results.xml")));
                // The engine the main window takes for a Secutest S5.
                var engine = (SecutestS4ProtLogicEngine)ProtLogicEngine.ForDevice(DeviceID.SecutestS5, db);
                engine.MyDevice = DeviceID.SecutestS5;
                var values = new Dictionary<string, string>();
                Objekt kunde = engine.InsertNewObjekt("K-1", "Customer", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.SecutestS5, ref values);
                Objekt stromkreis = engine.InsertNewObjekt("S-1", "Circuit", ObjektTypes.Electrical_Circuit,
                    engine.InsertNewObjekt("V-1", "Board", ObjektTypes.Distributor, kunde, DeviceID.SecutestS5, ref values), DeviceID.SecutestS5, ref values);
                engine.InsertNewObjekt("M-1", "Loop", ObjektTypes.Measurement, stromkreis, DeviceID.SecutestS5, ref values);
                Objekt prüfobjekt = engine.InsertNewObjekt("P-1", "Drill", ObjektTypes.Pruefobjekt, kunde, DeviceID.SecutestS5, ref values);

                // A received Secutest S5 measurement: classification and sequence variables, one
                // step with its sight check, parameter, step variable and a measured value with
                // its limit, shown with the limit's own range sign, Si and precision.
                var mValue = With(new MValue("V-1", "RPE"), v => { v.Name = "RPE"; v.Value = "0.12"; v.Unit = "Ohm"; v.Si = "-3"; v.Precision = "1"; v.Rsign = "0"; v.Erfolgreich = "1"; v.Main = "1"; });
                Parent(mValue, With(new Limit("L-1", "RPE limit"), l => { l.Condition = ""; l.LimitType = ""; l.LimitValue = "0.3"; l.Si = "0"; l.Range = "4"; l.Precision = "1"; }));
                var tuple = Parent(With(new QuariRo.Dataobjects.Tuple("T-1", "Tuple"), t => t.Main = "1"), mValue);
                var step = With(new MeasurementStep("MS-1", "Protective conductor"), s => { s.Funktion = "TS1100"; s.Zubehoer = "MEMOBOX"; s.Erfolgreich = "1"; s.Nr = "1"; });
                Parent(step,
                    With(new SightCheck("SC-1", "Housing"), c => { c.Question = "Housing intact"; c.Answer = "1"; }),
                    With(new SecutestS5Param("PA-1", "Mains voltage"), p => { p.ParamType = "1"; p.Value_str = "230 V"; }),
                    With(new SeqVarMess("SM-1", "Probe"), v => { v.Name = "Probe"; v.Value = "2"; v.SeqVarMessType = "1"; }),
                    tuple);
                var messung = Parent(new SecutestS5Measurement("SQ-1", "Sequence"),
                    With(new Classification("C-1", "Class"), c => { c.Name = "Protection class"; c.Value = "I"; c.ClassificationType = "1"; }),
                    With(new SeqVar("SV-1", "Cold start"), v => { v.Name = VariableNames.SEQVAR_NAME_COLDSTART; v.Value = "1"; v.SeqVarType = "0"; }),
                    With(new SeqVar("SV-2", "Tester"), v => { v.Name = "Tester"; v.Value = "Tom"; v.SeqVarType = "1"; }),
                    step);
                engine.InsertObjekt(messung, prüfobjekt, DeviceID.SecutestS5);
                Assert.False(engine.Error, engine.ErrorMessage);

                // Measurements page: the circuit's own measurement, and the customer's with its
                // sub-objects.
                Assert.Equal(1, engine.GetMessungen(stromkreis.DatabaseID, ObjektTypes.Electrical_Circuit, false, null).Tables[0].Rows.Count);
                Assert.Equal(1, engine.GetMessungen(kunde.DatabaseID, ObjektTypes.Customer, true, null).Tables[0].Rows.Count);

                // Secutest S4 page of the selected sequence and of its step.
                int m = messung.DatabaseID, s = step.DatabaseID;
                var S5 = ObjektTypes.SecutestS5Measurement;
                Assert.Equal(new[] { "Protection class", "I" }, Row(engine.GetClassificationSecutestS4(m, S5, false), "Name", "Value"));
                DataSet seqVars = engine.GetSeqVarSecutestS4(m, S5, false);
                Assert.Equal(new[] { VariableValues.SEQVAR_NAME_YES, VariableValues.SEQVAR_NAME_YES, "2" }, Row(seqVars, "Name", "Value", "SeqVarType"));
                Assert.Equal("Tom", seqVars.Tables[0].Rows[1]["Value"]);
                Assert.Equal(new[] { "-", "TS1100", "RPE", "120.0 mOhm", "1", "≤0.3 Ohm" },
                    Row(engine.GetMeasurementStepsSecutestS4(m, S5, false), "Zubehoer", "Funktion", "MVALUE_NAME", "MVALUE_VALUE", "MVALUE_PASSED", "LIMIT"));
                Assert.Equal(new[] { "TS1100", "RPE", "120.0 mOhm", "≤0.3 Ohm" },
                    Row(engine.GetMessungenSecutestS4(m, S5, false), "Funktion", "Name", "MVALUE_VALUE", "LIMIT"));
                Assert.Equal(new[] { "Housing intact", "1" }, Row(engine.GetSightCheckSecutestS4(s, ObjektTypes.MeasurementStep, false), "Question", "Answer"));
                Assert.Equal(new[] { "Mains voltage", "230 V" }, Row(engine.GetParameterSecutestS4(s, ObjektTypes.MeasurementStep, false), "Text", "Value"));
                Assert.Equal(new[] { "Probe", "2" }, Row(engine.GetSeqVarMessSecutestS4(s, ObjektTypes.MeasurementStep, false), "Name", "Value"));
                Assert.Equal(new[] { "RPE", "120.0 mOhm" }, Row(engine.GetMessungenSecutestS4(s, ObjektTypes.MeasurementStep, false), "Name", "MVALUE_VALUE"));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
