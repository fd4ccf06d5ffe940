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

        // A sequence variable is read back by its database ID from its own table, as the selected
        // object is read when no export cache is loaded.
        [Fact]
        public void A_sequence_variable_is_read_back_by_its_database_id()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.default_dev, ref values);
            var variable = new SeqVarMess("SV-1", "Voltage") { Name = "U", Unit = "V" };
            engine.InsertObjekt(variable, kunde, DeviceID.default_dev);

            var read = Assert.IsType<SeqVarMess>(engine.GetObject(variable.DatabaseID, ObjektTypes.SeqVarStep));
            Assert.Equal(new object[] { variable.DatabaseID, "SV-1", "U", "V" }, new object[] { read.DatabaseID, read.Identnummer, read.Name, read.Unit });
        }

    }
}
