using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using Xunit;

namespace QuariRo.Tests.Data
{
    [Collection("Data statics")]
    public class DatalogicTests : TempFolder
    {
        private DataLogicEngine NewEngine()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml")));
            return new DataLogicEngine(db);
        }

        // Kunde > Gebäude > Verteiler V-1 > Stromkreis > Messung, Kunde > Erder, Gebäude > Verteiler V-2,
        // added as the tree view adds them: under the engine's start object first.
        private static Dictionary<string, Objekt> BuildTree(DataLogicEngine engine)
        {
            var values = new Dictionary<string, string>();
            var added = new Dictionary<string, Objekt>();
            Objekt Add(string ident, ObjektTypes type, Objekt parent) =>
                added[ident] = engine.InsertNewObjekt(ident, ident + " text", type, parent, DeviceID.default_dev, ref values);
            Objekt kunde = Add("K-1", ObjektTypes.Customer, engine.ExportStartObjekt);
            Objekt gebäude = Add("G-1", ObjektTypes.Building, kunde);
            Add("M-1", ObjektTypes.Measurement, Add("S-1", ObjektTypes.Electrical_Circuit, Add("V-1", ObjektTypes.Distributor, gebäude)));
            Add("V-2", ObjektTypes.Distributor, gebäude);
            Add("E-1", ObjektTypes.Earth_Electrode, kunde);
            Assert.False(engine.Error, engine.ErrorMessage);
            return added;
        }

        // The whole tree as the export reads it from the database, one line per object:
        // "indent type ident|text|circuit data".
        internal static List<string> Tree(DataLogicEngine engine)
        {
            var lines = new List<string>();
            void Walk(Objekt node, string indent)
            {
                foreach (Objekt child in node.ObjektAL)
                {
                    lines.Add(indent + child.GetType().Name + " " + child.Identnummer + "|" + child.Text + (child is Stromkreis s ? "|" + s.Leitungsart + " " + s.IN : ""));
                    Walk(child, indent + "  ");
                }
            }
            engine.ExportStartObjekt = new Objekt();
            engine.ExportDatabase(true);
            Walk(engine.ExportStartObjekt, "");
            return lines;
        }

        // Saving writes the tree as the instrument's exchange file (the form follows XMLDeviceID),
        // loading imports that file into another database; the tree comes back the same.
        [Theory]
        [InlineData(DeviceID.default_dev, "PROFITEST_M")]
        [InlineData(DeviceID.GeOHM_5, "GEOHM_5")]
        public void A_tree_saved_to_an_exchange_file_loads_back_into_a_new_database(DeviceID device, string root)
        {
            DataLogicEngine engine = NewEngine();
            BuildTree(engine);
            List<string> tree = Tree(engine);
            string file = Path.Combine(dir, "tree.xml");
            bool messungen = Messung.SendeMessungen;
            try
            {
                Messung.SendeMessungen = true;
                engine.XMLDeviceID = device;
                engine.ExportStartObjekt = new Objekt();
                engine.ExportDataToFile(file, XMLFileID.All, device, new Ident(), true);
            }
            finally { Messung.SendeMessungen = messungen; }
            Assert.False(engine.Error, engine.ErrorMessage);
            var xml = new XmlDocument();
            xml.Load(file);
            Assert.Equal(root, xml.DocumentElement.Name);
            DataLogicEngine loaded = NewEngine();
            loaded.ImportDataFromFile(file);
            Assert.False(loaded.Error, loaded.ErrorMessage);
            Assert.Equal(7, tree.Count);
            Assert.Equal(tree, Tree(loaded));
        }

        // Receiving from an instrument imports its file: the measured values, the instrument,
        // its selection lists and its test sequences land in the database.
        [Fact]
        public void An_instrument_file_imports_measurements_device_lists_and_sequences()
        {
            string file = Path.Combine(dir, "received.xml");
            File.WriteAllText(file, InstrumentFiles.ProfitestM);
            DataLogicEngine engine = NewEngine();
            engine.ImportDataFromFile(file);
            Assert.False(engine.Error, engine.ErrorMessage);
            Messung messung = Assert.IsType<Messung>(engine.GetObject(Assert.Single(engine.GetObject("M-1", ObjektTypes.Measurement)).DatabaseID, ObjektTypes.Measurement));
            Messwert wert = Assert.Single(messung.MesswerteList);
            Assert.Equal(new[] { "ZLN", "0.42", "Ohm" }, new[] { wert.Variable, wert.Value, wert.Unit });
            Assert.True(messung.Erfolgreich);
            Assert.Equal("AB123", engine.GetMessgerät(engine.MessGeräteID).Seriennummer);
            Assert.Equal(new[] { "Tom", "Ann" }, engine.GetAuswahlliste((AWLListe)24, DeviceID.default_dev).AWLEinträgeAL.Select(e => e.TXT));
            Assert.Equal(2, Assert.Single(engine.ExportPrüfsequenzen().PrüfsequenzenList, s => s.Identnummer == "SEQ-1").Prüfschritte.Count);
        }

        // Paste copies a subtree under another object with new ident numbers; the measurements
        // come along only when asked for.
        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void Copy_puts_the_subtree_under_the_destination(bool withMeasurements, int measurements)
        {
            DataLogicEngine engine = NewEngine();
            Dictionary<string, Objekt> o = BuildTree(engine);

            Assert.True(engine.CopyObjekt(o["S-1"].DatabaseID, ObjektTypes.Electrical_Circuit, o["V-2"].DatabaseID, ObjektTypes.Distributor, withMeasurements, false, DeviceID.default_dev), engine.ErrorMessage);

            Tree(engine);
            List<Objekt> boards = engine.ExportStartObjekt.ObjektAL[0].ObjektAL[0].ObjektAL;
            Assert.Equal("S-1", Assert.Single(boards[0].ObjektAL).Identnummer);
            Objekt copy = Assert.IsType<Stromkreis>(Assert.Single(boards[1].ObjektAL));
            Assert.NotEqual("S-1", copy.Identnummer);
            Assert.Equal(measurements, copy.ObjektAL.Count);
        }

        // Cut and paste moves the link of an object; deleting a node removes its subtree and
        // the parents' "has children" flags follow.
        [Fact]
        public void Move_and_delete_change_the_tree_and_the_child_flags()
        {
            DataLogicEngine engine = NewEngine();
            Dictionary<string, Objekt> o = BuildTree(engine);

            Assert.True(engine.MoveObjekt(o["S-1"].DatabaseID, ObjektTypes.Electrical_Circuit, o["V-2"].DatabaseID, ObjektTypes.Distributor));
            Assert.Equal(new[] { "Kunde K-1", "  Gebäude G-1", "    Verteiler V-1", "    Verteiler V-2", "      Stromkreis S-1", "        Messung M-1", "  Erder E-1" },
                Tree(engine).Select(l => l.Split('|')[0]));
            Assert.False(engine.ExportStartObjekt.ObjektAL[0].ObjektAL[0].ObjektAL[0].HasChildren);

            Assert.True(engine.DeleteStruktur(o["V-2"].DatabaseID, ObjektTypes.Distributor, null));
            Assert.Equal(new[] { "Kunde K-1", "  Gebäude G-1", "    Verteiler V-1", "  Erder E-1" }, Tree(engine).Select(l => l.Split('|')[0]));
        }

        // TRITEST 420/500 never print the default address: it is cleared and stored; every other
        // instrument gets the default in place of an empty one.
        [Theory]
        [InlineData(DeviceID.TRITEST420, "QuariRo", "Example Street 1", "00000 Exampletown", "")]
        [InlineData(DeviceID.Profitest_M, "", "", "", "QuariRo")]
        public void The_testing_organisation_follows_the_instrument(DeviceID device, string company, string address, string location, string expected)
        {
            var db = new DBXML();
            db.GenerateDatabase(string.Empty);
            var engine = new ProtLogicEngine(db);
            engine.SetProtocolTestingOrganisation(company, address, location, "", "", "Tom");

            Assert.Equal(expected, engine.GetProtocolTestingOrganisation(device).Company);
            Assert.Equal(expected, engine.GetProtocolTestingOrganisation().Company);
        }
    }
}
