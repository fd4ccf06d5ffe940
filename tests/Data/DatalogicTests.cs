using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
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

        // A building row of a PC.doc Access import keeps its number, its name and its supply
        // data; test interval, last and next test date go into the first three user fields.
        [Fact]
        public void An_imported_building_keeps_its_number_and_data()
        {
            var import = new DataSet();
            DataTable kunden = import.Tables.Add(MDTableImportAccess.PCdocAccess_T017_Kundendaten);
            foreach (string c in new[] { MDColumnImportAccess.PCdocAccess_T017_C000_Kndnnr, MDColumnImportAccess.PCdocAccess_T017_C001_Name, MDColumnImportAccess.PCdocAccess_T017_C002_Ansprechpartner,
                MDColumnImportAccess.PCdocAccess_T017_C003_Straße, MDColumnImportAccess.PCdocAccess_T017_C004_PLZ, MDColumnImportAccess.PCdocAccess_T017_C005_Ort, MDColumnImportAccess.PCdocAccess_T017_C006_Land,
                MDColumnImportAccess.PCdocAccess_T017_C007_Tel, MDColumnImportAccess.PCdocAccess_T017_C008_Fax, MDColumnImportAccess.PCdocAccess_T017_C009_email, MDColumnImportAccess.PCdocAccess_T017_C010_Kommentar1, MDColumnImportAccess.PCdocAccess_T017_C011_Kommentar2 })
                kunden.Columns.Add(c);
            kunden.Rows.Add("K-1", "Muster GmbH", "", "", "", "", "", "", "", "", "", "");
            DataTable gebäude = import.Tables.Add(MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten);
            foreach (string c in new[] { MDColumnImportAccess.PCdocAccess_T063_C000_Kndnnr, MDColumnImportAccess.PCdocAccess_T063_C001_Geb_Nr, MDColumnImportAccess.PCdocAccess_T063_C002_Anlage, MDColumnImportAccess.PCdocAccess_T063_C003_Geb,
                MDColumnImportAccess.PCdocAccess_T063_C004_EVU, MDColumnImportAccess.PCdocAccess_T063_C005_Netzsys, MDColumnImportAccess.PCdocAccess_T063_C009_UN_V, MDColumnImportAccess.PCdocAccess_T063_C010_FN_Hz, MDColumnImportAccess.PCdocAccess_T063_C011_Prüfint_Mon,
                MDColumnImportAccess.PCdocAccess_T063_C012_Sonst_Anlagenteile_1, MDColumnImportAccess.PCdocAccess_T063_C013_Sonst_Anlagenteile_2, MDColumnImportAccess.PCdocAccess_T063_C014_Sonst_Anlagenteile_3,
                MDColumnImportAccess.PCdocAccess_T063_C016_Letzte_Pr, MDColumnImportAccess.PCdocAccess_T063_C017_Nächste_Pr })
                gebäude.Columns.Add(c);
            gebäude.Rows.Add("K-1", "7", "Hauptanlage", "Halle", "Stadtwerke", "TN-S", "400V", "50Hz", "48", "Pumpe", "", "", "01.02.2020", "01.02.2024");
            DataLogicEngine engine = NewEngine();

            Assert.True(engine.ImportPCDocAccess(import, DeviceID.Profitest_M), engine.ErrorMessage);

            Gebäude read = Assert.IsType<Gebäude>(engine.GetObject(Assert.Single(engine.GetObject("7", ObjektTypes.Building)).DatabaseID, ObjektTypes.Building));
            Assert.Equal(new[] { "7", "Halle", "Hauptanlage", "Stadtwerke", "TN-S", "400V", "50Hz", "48", "01.02.2020", "01.02.2024" },
                new[] { read.Identnummer, read.Text, read.Anlage, read.EVU, read.NetzArt, read.NetzSpg, read.NetzFrequenz, read.Def01, read.Def02, read.Def03 });
        }

        // The customer and the building above an object are found by walking up its parents; a
        // parent that cannot be loaded ends the walk with an empty customer and no building.
        [Fact]
        public void A_parent_that_cannot_be_loaded_ends_the_walk_to_customer_and_building()
        {
            DataLogicEngine engine = NewEngine();
            var verteiler = new Verteiler("V-1", "UV");
            engine.InsertObjekt(verteiler, new Objekt("P-1", "Parameter", ObjektTypes.Param, 5), DeviceID.default_dev);

            Assert.Equal(0, engine.GetKunde(verteiler.DatabaseID, ObjektTypes.Distributor).DatabaseID);
            Assert.Null(engine.GetGebäude(verteiler.DatabaseID, ObjektTypes.Distributor));
        }

        // Imported sequence steps and received measurements take their measurement kind and the
        // quantity of their values from the selection lists of their own device, also after those
        // of another device.
        [Fact]
        public void Imported_sequence_steps_and_received_measurements_take_the_lists_of_their_own_device()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "sequences.xml")));
            var engine = new DataLogicEngine(db);
            foreach (var (device, code) in new[] { (DeviceID.Profitest_M, "11"), (DeviceID.SecutestS5, "22") })
            {
                var kinds = new Auswahlliste("6", "Measurement kinds", "");
                kinds.Add(code, "Loop");
                var quantities = new Auswahlliste("7", "Measured quantities", "");
                quantities.Add(code, "RLO");
                var lists = new Auswahllisten();
                lists.Add(kinds);
                lists.Add(quantities);
                engine.ImportAuswahllisten(lists, device, false, false, true);
            }
            string Imported(DeviceID device)
            {
                var sequenz = new Prüfsequenz { Identnummer = "PS-1", DeviceID = device };
                var messung = new Messung("M-1", "Loop") { Messart = "Loop" };
                messung.Add(new Messwert { Variable = "RLO" });
                sequenz.AddPrüfschritt(messung);
                var sequenzen = new Prüfsequenzen();
                sequenzen.PrüfsequenzenList.Add(sequenz);
                engine.ImportPrüfsequenzen(sequenzen, device);
                return db.GetTable(MDTable.T038_PrüfschrittMessung).Rows[0][MDColumn.T014_Messung_C003_ID_Typ] + " " + db.GetTable(MDTable.T040_PrüfschrittResult).Rows[0][MDColumn.T015_Messwert_C001_ID_Variable];
            }

            Assert.Equal(new[] { "11 11", "22 22" }, new[] { Imported(DeviceID.Profitest_M), Imported(DeviceID.SecutestS5) });

            // A measurement received from a device is stored with the codes of that device's lists.
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.default_dev, ref values);
            string Inserted(DeviceID device)
            {
                var messung = new Messung("M-" + device, "Loop") { Messart = "Loop" };
                messung.Add(new Messwert { Variable = "RLO" });
                engine.InsertObjekt(messung, kunde, device);
                DataTable messungen = db.GetTable(MDTable.T014_Messung), messwerte = db.GetTable(MDTable.T015_Messwert);
                return messungen.Rows[messungen.Rows.Count - 1][MDColumn.T014_Messung_C003_ID_Typ] + " " + messwerte.Rows[messwerte.Rows.Count - 1][MDColumn.T015_Messwert_C001_ID_Variable];
            }

            Assert.Equal(new[] { "11 11", "22 22" }, new[] { Inserted(DeviceID.Profitest_M), Inserted(DeviceID.SecutestS5) });
        }

        // A device parameter changed in the explorer is saved to the parameter table: text and
        // value are read back changed.
        [Fact]
        public void A_modified_parameter_is_saved()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.default_dev, ref values);
            var param = new SecutestS5Param("PA-1", "Mains") { ParamType = "1", Value_str = "230 V" };
            engine.InsertObjekt(param, kunde, DeviceID.default_dev);
            param.Text = "Mains voltage";
            param.Value_str = "400 V";

            Assert.True(engine.Modify(param, param.DatabaseID, ObjektTypes.SecutestS5Param));

            var read = Assert.IsType<SecutestS5Param>(engine.GetObject(param.DatabaseID, ObjektTypes.SecutestS5Param));
            Assert.Equal(new[] { "Mains voltage", "400 V" }, new[] { read.Text, read.Value_str });
        }

    }
}
