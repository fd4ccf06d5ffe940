using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.ETC;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Data
{
    // What the main window's jobs hand to the engines: the tables of an imported database, the
    // inspectors of the testing organisation, the explorer's object settings.
    [Collection("Data statics")]
    public class MainWindowJobsTests : TempFolder
    {
        private DBXML db;

        private DataLogicEngine NewEngine()
        {
            db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml")));
            return new DataLogicEngine(db) { ETCObjVisible = new ETCSettings().Objekte.GetETCObjVisible() };
        }

        private static DataTable Table(string name, string[] columns, params object[][] rows)
        {
            var table = new DataTable(name);
            foreach (string column in columns) table.Columns.Add(column);
            foreach (object[] row in rows) table.Rows.Add(row);
            return table;
        }

        // The explorer's tree, one line per node: "indent text".
        private static List<string> Tree(DataLogicEngine engine)
        {
            var lines = new List<string>();
            void Walk(TreeNode node, string indent)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    lines.Add(indent + child.Text);
                    Walk(child, indent + "  ");
                }
            }
            Walk(engine.GetTreeViewStruktur(null), "");
            return lines;
        }

        // The database import takes the customers of a PC.doc Access database (ELEKTROmanager and
        // PROTOKOLLmanager use the same tables) over with the buildings of each.
        [Fact]
        public void An_imported_database_puts_its_customers_and_buildings_in_the_tree()
        {
            string[] kunden = { MDColumnImportAccess.PCdocAccess_T017_C000_Kndnnr, MDColumnImportAccess.PCdocAccess_T017_C001_Name, MDColumnImportAccess.PCdocAccess_T017_C002_Ansprechpartner,
                MDColumnImportAccess.PCdocAccess_T017_C003_Straße, MDColumnImportAccess.PCdocAccess_T017_C004_PLZ, MDColumnImportAccess.PCdocAccess_T017_C005_Ort, MDColumnImportAccess.PCdocAccess_T017_C006_Land,
                MDColumnImportAccess.PCdocAccess_T017_C007_Tel, MDColumnImportAccess.PCdocAccess_T017_C008_Fax, MDColumnImportAccess.PCdocAccess_T017_C009_email, MDColumnImportAccess.PCdocAccess_T017_C010_Kommentar1, MDColumnImportAccess.PCdocAccess_T017_C011_Kommentar2 };
            string[] gebäude = { MDColumnImportAccess.PCdocAccess_T063_C000_Kndnnr, MDColumnImportAccess.PCdocAccess_T063_C001_Geb_Nr, MDColumnImportAccess.PCdocAccess_T063_C002_Anlage, MDColumnImportAccess.PCdocAccess_T063_C003_Geb,
                MDColumnImportAccess.PCdocAccess_T063_C004_EVU, MDColumnImportAccess.PCdocAccess_T063_C005_Netzsys, MDColumnImportAccess.PCdocAccess_T063_C009_UN_V, MDColumnImportAccess.PCdocAccess_T063_C010_FN_Hz, MDColumnImportAccess.PCdocAccess_T063_C011_Prüfint_Mon,
                MDColumnImportAccess.PCdocAccess_T063_C012_Sonst_Anlagenteile_1, MDColumnImportAccess.PCdocAccess_T063_C013_Sonst_Anlagenteile_2, MDColumnImportAccess.PCdocAccess_T063_C014_Sonst_Anlagenteile_3,
                MDColumnImportAccess.PCdocAccess_T063_C016_Letzte_Pr, MDColumnImportAccess.PCdocAccess_T063_C017_Nächste_Pr };
            var import = new DataSet();
            import.Tables.Add(Table(MDTableImportAccess.PCdocAccess_T017_Kundendaten, kunden,
                new object[] { "K-1 ", "Muster GmbH", "Max Muster", "Weg 1", "12345", "Stadt", "DE", "", "", "", "A", "B" },
                new object[] { "K-2", "Beispiel AG", "Eva", "", "", "", "", "", "", "", "", "" }));
            import.Tables.Add(Table(MDTableImportAccess.PCdocAccess_T063_VDE0100B_Gebäudestammdaten, gebäude,
                new object[] { "K-1", "1", "", "", "", "", "", "", "", "Halle", "", "", "", "" },
                new object[] { "K-3", "2", "", "", "", "", "", "", "", "", "", "", "", "" }));
            DataLogicEngine engine = NewEngine();

            Assert.True(engine.ImportPCDocAccess(import, DeviceID.Profitest_M), engine.ErrorMessage);

            Kunde kunde = Assert.IsType<Kunde>(engine.GetObject(Assert.Single(engine.GetObject("K-1", ObjektTypes.Customer)).DatabaseID, ObjektTypes.Customer));
            Assert.Equal(new[] { "Muster GmbH", "Max", "Muster", "A B" }, new[] { kunde.Text, kunde.Vorname, kunde.Nachname, kunde.Bemerkung });
            // Each building goes under the customer of its number (K-3 has none). Its identnumber
            // and text are not asserted: ImportPCDocAccess writes eight columns one after another
            // into the identnumber, and which one each was meant for no line says.
            TreeNode root = engine.GetTreeViewStruktur(null);
            Assert.Equal(new[] { "Muster GmbH", "Beispiel AG" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode building = Assert.Single(root.Nodes[0].Nodes.Cast<TreeNode>());
            Assert.Empty(root.Nodes[1].Nodes);
            Assert.Equal("Halle  ", Assert.IsType<Gebäude>(engine.GetObject((int)building.Tag, ObjektTypes.Building)).Bemerkung);
        }

        // A database without the customer table is an error, reported and not thrown.
        [Fact]
        public void An_import_without_the_customer_table_is_an_error()
        {
            DataLogicEngine engine = NewEngine();
            Assert.False(engine.ImportPCDocAccess(new DataSet(), DeviceID.Profitest_M));
            Assert.True(engine.Error);
            Assert.Empty(Tree(engine));
        }

        // The testing organisation dialog lists the inspectors of the selection list of the
        // device the software is optimized for, beside the organisation's own inspector. A
        // TRITEST 420/500 never prints the default company: it is cleared.
        [Fact]
        public void The_testing_organisation_gets_the_inspector_list_of_the_device()
        {
            DataLogicEngine engine = NewEngine();
            var prüfer = new Auswahlliste(((int)AWLListe.AWL_GENERELL_PRUEFER).ToString(), "Tester", "") { Editable = true, MaxItem = 10 };
            prüfer.Add("1", "Tom ");
            prüfer.Add("2", "Ann");
            var listen = new Auswahllisten();
            listen.Add(prüfer);
            engine.ImportAuswahllisten(listen, DeviceID.Profitest_M, true, true);
            var organisation = new ProtLogicEngine(db);
            organisation.SetProtocolTestingOrganisation("QuariRo", "Example Street 1", "00000 Exampletown", "", "", "Eve");

            var liste = engine.GetAuswahlliste(AWLListe.AWL_GENERELL_PRUEFER, DeviceID.Profitest_M, false);

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[] { "Tom ", "Ann" }, liste.AWLEinträgeAL.Select(e => e.TXT));
            Assert.Equal("Eve", organisation.GetProtocolTestingOrganisation(null).Inspector);
            Assert.Equal("", organisation.GetProtocolTestingOrganisation(DeviceID.TRITEST420).Company);
        }

        // The object settings decide which types the explorer's tree shows: a type set invisible
        // leaves out its objects and all below them, every type not listed stays.
        [Fact]
        public void The_object_settings_hide_a_type_in_the_tree()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            engine.InsertNewObjekt("V-1", "Verteiler", ObjektTypes.Distributor, engine.InsertNewObjekt("G-1", "Haus", ObjektTypes.Building, kunde, DeviceID.Profitest_M, ref values), DeviceID.Profitest_M, ref values);
            engine.InsertNewObjekt("E-1", "Erder", ObjektTypes.Earth_Electrode, kunde, DeviceID.Profitest_M, ref values);
            Assert.Equal(4, Tree(engine).Count);

            var settings = new ETCSettings();
            settings.Objekte.ObjekteAL.Add(new ETCObj { Type = ObjektTypes.Building, Visible = false });
            engine.ETCObjVisible = settings.Objekte.GetETCObjVisible();

            List<string> tree = Tree(engine);
            Assert.Equal(2, tree.Count);
            Assert.DoesNotContain(tree, l => l.Contains("G-1") || l.Contains("V-1"));
        }

        // The sequences entry generates a test sequence of the selected object's measurements
        // (up to the editor's maximum of sequences) and opens the editor on it; an object
        // without measurements gives none.
        [Fact]
        public void A_test_sequence_is_generated_from_the_measurements_of_the_selected_object()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            Objekt stromkreis = engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, kunde, DeviceID.Profitest_M, ref values);
            engine.InsertObjekt(new Messung("M-1", "Loop"), stromkreis, DeviceID.Profitest_M);
            engine.InsertObjekt(new Messung("M-2", "RCD"), stromkreis, DeviceID.Profitest_M);
            var protocol = new ProtLogicEngine(db);
            const int max = 10;   // ETCSequences.maxPrüfsequenzen; the editor's type needs Windows

            int id = protocol.GeneratePrüfsequenz(stromkreis.DatabaseID, ObjektTypes.Electrical_Circuit, DeviceID.Profitest_M, max, DeviceID.Profitest_M);

            Assert.False(protocol.Error, protocol.ErrorMessage);
            Prüfsequenz sequenz = Assert.Single(engine.ExportPrüfsequenzen().PrüfsequenzenList, s => s.DatabaseID == id);
            Assert.Equal(new[] { "Licht", "Loop", "RCD" }, new[] { sequenz.Text }.Concat(sequenz.Prüfschritte.Cast<Objekt>().Select(p => p.Text)));
            Assert.Equal(0, protocol.GeneratePrüfsequenz(kunde.DatabaseID, ObjektTypes.Customer, DeviceID.Profitest_M, max, DeviceID.Profitest_M));
            Assert.True(protocol.Error);
        }

        // The distributor's details panel (the window's panel for ObjektTypes.Distributor) stores
        // each dimension as the typed number and the chosen unit (UpdateObject); the window saves
        // it (Modify), and showing the saved distributor splits number and unit again (SetData).
        [Fact]
        public void A_distributor_applied_in_its_details_panel_keeps_the_unit_of_its_dimensions()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            int id = engine.InsertNewObjekt("V-1", "Nord", ObjektTypes.Distributor, kunde, DeviceID.Profitest_M, ref values).DatabaseID;
            using (var panel = new UC_Details_Verteiler_NEU(null, null))
            {
                panel.InitializeUserControl(engine);
                foreach (string dimension in new[] { "Höhe", "Breite", "Tiefe" })
                {
                    var number = (TextBox)panel.Controls.Find("textBox_Verteiler_" + dimension, true).Single();
                    var unit = (ComboBox)panel.Controls.Find("comboBox_Verteiler_" + dimension + "_Einheit", true).Single();
                    for (int i = 0; i < unit.Items.Count; i++)
                    {
                        panel.ShowData(engine.GetObject(id, ObjektTypes.Distributor));
                        number.Text = "600";
                        unit.SelectedIndex = i;
                        Assert.True(panel.UpdateObject());
                        Assert.True(engine.Modify(panel.Objekt, id, ObjektTypes.Distributor), engine.ErrorMessage);

                        panel.ShowData(engine.GetObject(id, ObjektTypes.Distributor));
                        Assert.Equal("600", number.Text);
                        Assert.Equal(i, unit.SelectedIndex);
                    }
                }
            }
        }

        // The sequence editor's save (SaveSequences) and reopening: the report lists it writes
        // go through ImportAuswahllisten with the editor's arguments. A text typed into a report
        // list the device already holds is there after the second save.
        [Fact]
        public void The_sequence_editor_saves_its_report_texts()
        {
            DataLogicEngine engine = NewEngine();
            DeviceID device = DeviceID.MiniTest721;
            var texte = new Auswahlliste(((int)AWLListe.REPORT_INFORMATIONEN).ToString(), "Informationen", "") { Editable = true, MaxItem = 10 };
            texte.Add("1", "Sicht geprüft");
            texte.Add("2", "");
            var listen = new Auswahllisten();
            listen.Add(texte);

            engine.ImportAuswahllisten(listen, device, true, true, false, null);
            Auswahllisten geöffnet = engine.ExportAuswahllisten(device);
            Auswahlliste liste = Assert.Single(geöffnet.AuswahllistenAL.Cast<Auswahlliste>());
            liste.AWLEinträgeAL.Cast<AWLEintrag>().First(e => string.IsNullOrWhiteSpace(e.TXT)).TXT = "Schild fehlt";
            engine.ImportAuswahllisten(geöffnet, device, true, true, false, null);

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[] { "Sicht geprüft", "Schild fehlt" }, Assert.Single(engine.ExportAuswahllisten(device).AuswahllistenAL.Cast<Auswahlliste>()).AWLEinträgeAL.Select(e => e.TXT));
        }

        // The view settings the main window applies show the measurements in the explorer's tree;
        // set off, the tree leaves them out.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void The_view_settings_decide_whether_the_tree_shows_measurements(bool show)
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            engine.ChangeParentStatus(kunde, true);
            engine.InsertObjekt(new Messung("M-1", "Loop"), kunde, DeviceID.Profitest_M);
            var ansicht = new ETCSettings().Ansicht;
            Assert.True(ansicht.ShowMeasurementsInTree);
            ansicht.ShowMeasurementsInTree = show;
            try
            {
                Objekt.ShowMesswertInTree = ansicht.ShowMeasurementsInTree;
                Assert.Equal(show ? new[] { "Kunde", "  Loop" } : new[] { "Kunde" }, Tree(engine));
            }
            finally
            {
                Objekt.ShowMesswertInTree = false;
            }
        }

        // Edit > Delete with the root selected (it is selected after every refresh) deletes
        // nothing and answers as a delete that failed.
        [Fact]
        public void Delete_with_the_root_selected_deletes_nothing()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            engine.InsertNewObjekt("G-1", "Haus", ObjektTypes.Building, kunde, DeviceID.Profitest_M, ref values);
            TreeNode root = engine.GetTreeViewStruktur(null);

            Assert.False(engine.DeleteStruktur((int)root.Tag, ObjektTypes.Root, null));
            Assert.Equal(new[] { "Kunde", "  Haus" }, Tree(engine));
        }

        // Search selects the first object whose text or identnumber holds the text, never the
        // root, whose text is the database file's name.
        [Fact]
        public void Search_finds_the_object_and_not_the_root()
        {
            DataLogicEngine engine = NewEngine();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.Profitest_M, ref values);
            engine.InsertNewObjekt("V-1", "Default-Verteiler", ObjektTypes.Distributor, kunde, DeviceID.Profitest_M, ref values);
            // The explorer's tree as InitializeExplorer builds it.
            TreeNode root = engine.GetTreeViewStruktur(null);
            root.Text = "DB_Default_de.xml";
            root.ImageIndex = root.SelectedImageIndex = (int)ObjektTypes.Root;
            var tree = new TreeView();
            tree.Nodes.Add(root);

            Assert.Equal("Default-Verteiler", ETCMainForm.Explorer.FindNode(tree.Nodes, "default").Text);
            Assert.Equal("Kunde", ETCMainForm.Explorer.FindNode(tree.Nodes, "K-1").Text);
            Assert.Null(ETCMainForm.Explorer.FindNode(tree.Nodes, "xml"));
        }
    }
}
