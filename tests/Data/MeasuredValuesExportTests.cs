using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Device.Minitest;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Data
{
    [Collection("Data statics")]
    public class MeasuredValuesExportTests : TempFolder
    {
        // The export of the measured values by object (Profitest M): one row per object, a
        // column per measured quantity of the known measurement types, and a column named by its
        // Messart for a measurement of a type the export does not know.
        [Fact]
        public void The_measured_values_export_writes_a_row_per_object_with_a_column_per_measurement()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var engine = new ProtLogicEngine(db) { MyDevice = DeviceID.Eurotest };
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Eurotest, ref values);
            Objekt stromkreis = engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit,
                engine.InsertNewObjekt("V-1", "UV Nord", ObjektTypes.Distributor, kunde, DeviceID.Eurotest, ref values), DeviceID.Eurotest, ref values);
            Messung Measurement(string ident, MessartID type, string messart, MessGrößenID quantity, string value, string unit)
            {
                var m = new Messung { Identnummer = ident, Text = messart, Messart = messart, MessartID = type };
                m.MesswerteList.Add(new Messwert { Variable = messart, VariableID = quantity, Value = value, Unit = unit });
                return m;
            }
            engine.InsertObjekt(Measurement("M-1", MessartID.PTM_RLO, "RLO", MessGrößenID.RLO, "250E-03", "Ohm"), stromkreis, DeviceID.Eurotest);
            engine.InsertObjekt(Measurement("M-2", MessartID.NO_MEASUREMENT_ID, "TEMP", MessGrößenID.RLO, "230E+00", "V"), stromkreis, DeviceID.Eurotest);
            Assert.False(engine.Error, engine.ErrorMessage);

            engine.ExportType = ExportType.Messwerte_Objekte;
            engine.DatabaseID = kunde.DatabaseID;
            engine.ObjektType = ObjektTypes.Customer;
            engine.GenerateExport(null);

            Assert.False(engine.Error, engine.ErrorMessage);
            DataTable table = Assert.Single(engine.ExportDataSet.Tables.Cast<DataTable>());
            DataRow row = table.Rows.Cast<DataRow>().Single(r => r[MDColumn.TT22_Export_Messwerte_OBJ_CC002_Ident].ToString() == "S-1");
            Assert.Equal(" 250 mOhm", row[MDColumn.TT22_Export_Messwerte_OBJ_CC033_RLO]);
            Assert.Equal(" 230 V", row["TEMP"]);
        }

        // The export by object for the instrument the program is optimized for: the row of a
        // device holding the given measurements.
        private DataRow ExportRow(DeviceID device, params Messung[] measurements)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var engine = new ProtLogicEngine(db) { MyDevice = device };
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            Objekt gerät = engine.InsertNewObjekt("G-1", "Pumpe", ObjektTypes.Device, kunde, device, ref values);
            foreach (Messung m in measurements)
            {
                engine.InsertObjekt(m, gerät, device);
            }
            engine.ExportType = ExportType.Messwerte_Objekte;
            engine.DatabaseID = kunde.DatabaseID;
            engine.ObjektType = ObjektTypes.Customer;
            engine.GenerateExport(null);
            Assert.False(engine.Error, engine.ErrorMessage);
            return Assert.Single(engine.ExportDataSet.Tables.Cast<DataTable>()).Rows.Cast<DataRow>().Single(r => r[1].ToString() == "G-1");
        }

        // The Seculife SR's measurements as its dialog saves them (SLSR_* types and quantities):
        // RPE, and IP split into its AC and DC records.
        [Fact]
        public void The_Seculife_SR_export_shows_the_values_its_dialog_saves()
        {
            Messung Measurement(MessartID type, params string[] values)
            {
                var m = new Messung { Messart = type.ToString(), MessartID = type };
                foreach (string v in values)
                {
                    string[] f = v.Split(' ');
                    m.MesswerteList.Add(new Messwert { Variable = f[0], VariableID = (MessGrößenID)Enum.Parse(typeof(MessGrößenID), "SLSR_" + f[0]), Value = f[1], Unit = f[2] });
                }
                return m;
            }
            DataRow row = ExportRow(DeviceID.Seculife_SR, Measurement(MessartID.SLSR_RPE, "R 0.123E+00 Ohm", "I 10.0E+00 A"),
                Measurement(MessartID.SLSR_IP_AC, "IAC 15E-06 A", "I 20E-06 A", "U 230E+00 V"), Measurement(MessartID.SLSR_IP_DC, "IDC 5E-06 A", "I 20E-06 A", "U 230E+00 V"));

            Assert.Equal(new[] { " 0.123 Ohm", " 15 µA", " 5 µA" }, new[] { MDColumn.TT23_Export_Messwerte_OBJ_CC004_RPE,
                MDColumn.TT23_Export_Messwerte_OBJ_CC008_IP_AC, MDColumn.TT23_Export_Messwerte_OBJ_CC009_IP_DC }.Select(c => row[c].ToString()));
        }

        // The Minitest Pro's measurements as its parser reads them from the instrument's lines
        // (the Pro, Master and 3P Master share one export).
        [Fact]
        public void The_Minitest_export_shows_the_values_its_parser_reads()
        {
            DataRow row = ExportRow(DeviceID.Minitest_Pro, new[] { "RSLD;0.123mOh;0.200 A", "RSLF;0.456Ohm;0.200 A", "RISO;  500MOhm; 500 V",
                "IDIF;0.250mA;x", "IBER;0.010mA;x" }.Select(l => Minitest_Pro.GetMessung("1;2;3;" + l + ";x")).ToArray());

            Assert.Equal(new[] { " 0.123 mOhm", " 0.456 Ohm", " 500 MOhm", " 0.25 mA", " 0.01 mA" }, new[] { MDColumn.TT26_Export_Messwerte_OBJ_CC004_RSL_Dose,
                MDColumn.TT26_Export_Messwerte_OBJ_CC005_RSL_Fest, MDColumn.TT26_Export_Messwerte_OBJ_CC006_RISO,
                MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID, MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB }.Select(c => row[c].ToString()));
        }

        // The Secustar FM's touch current goes to the IB column and its differential current to
        // the ID column.
        [Fact]
        public void The_Secustar_FM_export_puts_Ib_and_Idiff_in_their_own_columns()
        {
            Messung Measurement(MessartID type, MessGrößenID quantity, string value)
            {
                var m = new Messung { Messart = type.ToString(), MessartID = type };
                m.MesswerteList.Add(new Messwert { Variable = quantity.ToString(), VariableID = quantity, Value = value, Unit = "A" });
                return m;
            }
            DataRow row = ExportRow(DeviceID.Secustar_FM, Measurement(MessartID.GMBG3004_Ib, MessGrößenID.GMBG3004_IB, "10E-06"),
                Measurement(MessartID.GMBG3003_Idiff, MessGrößenID.GMBG3003_IDIFF, "250E-06"));

            Assert.Equal(new[] { " 250 µA", " 10 µA" }, new[] { MDColumn.TT26_Export_Messwerte_OBJ_CC007_ID,
                MDColumn.TT26_Export_Messwerte_OBJ_CC008_IB }.Select(c => row[c].ToString()));
        }
    }
}
