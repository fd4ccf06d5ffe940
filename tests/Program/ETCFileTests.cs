using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC;
using QuariRo.Tests.Data;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>
    /// The main window's files, followed below the window: its working database is the DBXML
    /// default database, and its document an .etc file (the instrument XML of 061).
    /// </summary>
    [Collection("Data statics")]
    public class ETCFileTests : TempFolder
    {
        // The engines as the main window sets them up on the default database (OpenDatabase,
        // SetOptimizedAktionsbereich): the ETC profile where the database has none.
        private DataLogicEngine OpenDefaultDatabase(ETCSettingsGenerell settings)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "DB_Default_de.xml")));
            var engine = new DataLogicEngine(db) { MyDevice = settings.OptimizedForDevice, XMLDeviceID = settings.OptimizedForDevice };
            if (string.IsNullOrEmpty(engine.GetProfileData(settings.SoftwareID).ID))
            {
                SendeEmpfang.InsertETCProfile(db);
            }
            return engine;
        }

        // Open reads an .etc into the default database, Save writes the database as the XML of the
        // device the software is optimized for; closing writes the default database. After a new
        // start the default database still holds the instrument, the selection lists, the test
        // sequences and the profile, and the saved .etc opens with the same objects and measured
        // values.
        [Fact]
        public void An_etc_file_opened_and_saved_comes_back_with_its_objects_after_a_new_start()
        {
            var settings = new ETCSettingsGenerell();
            string opened = Path.Combine(dir, "test.etc"), saved = Path.Combine(dir, "saved.etc");
            File.WriteAllText(opened, InstrumentFiles.ProfitestM);

            DataLogicEngine engine = OpenDefaultDatabase(settings);
            engine.ImportDataFromFile(opened);
            Assert.False(engine.Error, engine.ErrorMessage);
            List<string> tree = DatalogicTests.Tree(engine);
            bool messungen = Messung.SendeMessungen, reports = ReportDevice.SendeReports;
            try
            {
                Messung.SendeMessungen = ReportDevice.SendeReports = true;
                engine.ExportStartObjekt = new Objekt();
                engine.XMLHeader = new Header();
                engine.ExportDataToFile(saved, XMLFileID.All, settings.OptimizedForDevice, null, true);
            }
            finally { Messung.SendeMessungen = messungen; ReportDevice.SendeReports = reports; }
            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.True(engine.SetDatabase(new DBXML()));

            engine = OpenDefaultDatabase(settings);
            Assert.Empty(DatalogicTests.Tree(engine));
            Assert.Equal("AB123", engine.GetMessgerät(1).Seriennummer);
            Assert.Equal(new[] { "Tom", "Ann" }, engine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, DeviceID.default_dev).AWLEinträgeAL.Select(e => e.TXT));
            Assert.Equal(2, Assert.Single(engine.ExportPrüfsequenzen().PrüfsequenzenList, s => s.Identnummer == "SEQ-1").Prüfschritte.Count);
            engine.ImportDataFromFile(saved);
            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(5, tree.Count);
            Assert.Equal(tree, DatalogicTests.Tree(engine));
            Messung messung = Assert.IsType<Messung>(engine.GetObject(Assert.Single(engine.GetObject("M-1", ObjektTypes.Measurement)).DatabaseID, ObjektTypes.Measurement));
            Assert.Equal(new[] { "ZLN", "0.42", "Ohm" }, new[] { Assert.Single(messung.MesswerteList).Variable, messung.MesswerteList[0].Value, messung.MesswerteList[0].Unit });
            Assert.Equal("ETC", engine.GetProfileData(settings.SoftwareID).TXT);
        }

        // A fixed selection list of the file without a selection (selected -1) gives its first
        // entry to an object whose value it does not hold, as the import stores the file's objects
        // (the import itself shows its errors in a message box).
        [Fact]
        public void A_value_missing_from_a_fixed_list_without_a_selection_takes_its_first_entry()
        {
            string file = Path.Combine(dir, "fixed.etc");
            File.WriteAllText(file, @"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<PROFITEST_M version=""1.0"" date=""2024-05-01"" language=""de"" country=""DE"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""PROFITEST MXTRA"" orderno=""M520O"" serialno=""AB123"" firmware=""1.2.3""/>
  <DATABASE version=""1"" level=""2"" size=""3"" language=""de"" country=""DE"">
    <CUSTOMER dbno=""1"" id=""K-1"" txt=""Customer one""><ELECTRICALEQUIPMENT dbno=""2"" id=""B-1"" txt=""Drill"" typeofconduction=""H07""/></CUSTOMER>
  </DATABASE>
  <SELECTIONLISTS version=""1"" level=""1"" size=""1"" language=""de"" country=""DE"">
    <SELECTIONLIST id=""9"" txt=""Cable"" count=""2"" max=""10"" idsize=""4"" txtsize=""20"" selected=""-1"" default=""-1"" editable=""False"">
      <LISTITEM id=""1"" txt=""NYM""/><LISTITEM id=""2"" txt=""NYY""/></SELECTIONLIST>
  </SELECTIONLISTS>
</PROFITEST_M>");

            var xml = new QuariRo.XMLEngine.XMLEngine(null) { XMLFile = file };
            xml.StartParsing();
            var settings = new ETCSettingsGenerell();
            DataLogicEngine engine = OpenDefaultDatabase(settings);
            engine.InsertObjekt(Assert.Single(xml.IXMLDevice.Database.DatabaseAL.Cast<Objekt>()), new Objekt("ROOT", "ROOT", ObjektTypes.Root, 0), settings.OptimizedForDevice, null, xml.IXMLDevice);

            Assert.False(engine.Error, engine.ErrorMessage);
            var gerät = Assert.IsType<Betriebsmittel>(engine.GetObject(Assert.Single(engine.GetObject("B-1", ObjektTypes.Electrical_Equipment)).DatabaseID, ObjektTypes.Electrical_Equipment));
            Assert.Equal("NYM", gerät.Leitungsart);
        }

    }
}
