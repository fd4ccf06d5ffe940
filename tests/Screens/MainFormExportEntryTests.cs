using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using Xunit;

namespace QuariRo.Tests.Screens
{
    public class MainFormExportEntryTests : Data.TempFolder
    {
        // The main window's documentation export entry (ETCMainForm.Devices.cs) sets the protocol
        // logic's export type, the selected object and its type, and shows what GenerateExport
        // gives: for a distributor, the objects below it with their parents.
        [Fact]
        public void The_documentation_entry_exports_the_structure_below_the_selected_object()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var engine = new ProtLogicEngine(db);
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.default_dev, ref values);
            Objekt gebäude = engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, DeviceID.default_dev, ref values);
            Objekt verteiler = engine.InsertNewObjekt("V-1", "UV Nord", ObjektTypes.Distributor, gebäude, DeviceID.default_dev, ref values);
            engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, verteiler, DeviceID.default_dev, ref values);
            engine.InsertNewObjekt("S-2", "Steckdosen", ObjektTypes.Electrical_Circuit, verteiler, DeviceID.default_dev, ref values);

            engine.ExportType = ExportType.Stammdaten;
            engine.DatabaseID = verteiler.DatabaseID;
            engine.ObjektType = ObjektTypes.Distributor;
            engine.GenerateExport(null);

            Assert.False(engine.Error, engine.ErrorMessage);
            DataTable table = Assert.Single(engine.ExportDataSet.Tables.Cast<DataTable>());
            Assert.Equal(new[] { "G-1 > V-1 UV Nord", "V-1 > S-1 Licht", "V-1 > S-2 Steckdosen" },
                table.Rows.Cast<DataRow>().Select(r => r["Object_Parent_Ident"] + " > " + r["Object_Child_Ident"] + " " + r["Object_Child_Text"]));
        }
    }
}
