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

namespace QuariRo.Tests.Screens
{
    [Collection("Data statics")]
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

        // The handover report and the circuit and equipment list entries (ETCMainForm.Devices.cs)
        // export the data the protocol logic makes for the test plan line and CSV protocols: a row
        // for the distributor and one for each circuit below it.
        [Theory]
        [InlineData(ExportType.NachweisSicht)]
        [InlineData(ExportType.ObjektData)]
        public void The_handover_report_and_list_entries_export_the_circuits_below_the_selected_object(ExportType exportType)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new DataLogicEngine(db);
            string file = Path.Combine(dir, "received.xml");
            File.WriteAllText(file, Data.InstrumentFiles.ProfitestM);
            // Opening a file first loads the lists the program ships (beside the test host here).
            logic.ImportAuswahllisten(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", "Selectionlists", "de", "ETC.sll"), false, null, true);
            logic.ImportDataFromFile(file);
            Assert.False(logic.Error, logic.ErrorMessage);
            Objekt verteiler = logic.GetObject("V-1", ObjektTypes.Distributor).Single();

            ProtLogicEngine engine = ProtLogicEngine.ForDevice(DeviceID.default_dev, db);
            engine.ExportType = exportType;
            engine.DatabaseID = verteiler.DatabaseID;
            engine.ObjektType = ObjektTypes.Distributor;
            engine.GenerateExport(null);

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[] { " - G-1 Building one - V-1 Board one", "S-1 - Circuit one" },
                engine.ExportDataSet.Tables[MDTable.TT11_Prot_Messwerte_PT_SII_STKR].Rows.Cast<DataRow>().Select(r => r["Stromkreis"]));
        }
    }
}
