using System;
using System.Collections.Generic;
using System.IO;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>
    /// The main window's first start, followed below the window: a new default database.
    /// </summary>
    [Collection("Data statics")]
    public class NewInstallationTests : TempFolder
    {
        // A protocol of objects entered by hand into a new default database, opened as the window's
        // OpenDatabase does: a database without a profile gets the ETC profile and the built-in
        // selection lists of the language (here "de") as its initial lists.
        [Fact]
        public void A_protocol_of_a_new_default_database_finds_its_selection_lists()
        {
            var settings = new ETCSettingsGenerell();
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "DB_Default_de.xml")));
            var engine = new DataLogicEngine(db) { MyDevice = settings.OptimizedForDevice, XMLDeviceID = settings.OptimizedForDevice };
            Assert.True(string.IsNullOrEmpty(engine.GetProfileData(settings.SoftwareID).ID));
            SendeEmpfang.InsertETCProfile(db);
            foreach (string liste in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Selectionlists", "de"), "*" + Extensions.ETCAuswahlliste))
            {
                engine.ImportAuswahllisten(liste, false, null, true);
            }

            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, settings.OptimizedForDevice, ref values);
            Objekt gebäude = engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, settings.OptimizedForDevice, ref values);
            Objekt verteiler = engine.InsertNewObjekt("V-1", "Verteiler", ObjektTypes.Distributor, gebäude, settings.OptimizedForDevice, ref values);
            engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, verteiler, settings.OptimizedForDevice, ref values);
            Assert.False(engine.Error, engine.ErrorMessage);

            ProtLogicEngine protocol = ProtLogicEngine.ForDevice(settings.OptimizedForDevice, db);
            protocol.DatabaseID = verteiler.DatabaseID;
            protocol.ObjektType = ObjektTypes.Distributor;
            protocol.MyDevice = settings.OptimizedForDevice;
            protocol.ProtokollType = ProtokollTyp.PT001_PAP_DIN_A4_KOMBI;
            protocol.GenerateProtokoll();

            Assert.False(protocol.Error, protocol.ErrorMessage);
        }
    }
}
