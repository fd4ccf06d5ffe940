using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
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
    }
}
