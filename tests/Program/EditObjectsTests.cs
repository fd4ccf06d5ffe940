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
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Program
{
    /// <summary>
    /// Editing the objects of the main window's tree, followed below the window on a new default
    /// database: the details panels, applying them to the database, the table editor.
    /// </summary>
    [Collection("Data statics")]
    public class EditObjectsTests : TempFolder
    {
        private readonly DeviceID device = new ETCSettingsGenerell().OptimizedForDevice;

        // A new default database as the window's OpenDatabase makes it: the ETC profile and the
        // built-in selection lists.
        private DataLogicEngine NewDefaultDatabase()
        {
            DataLogicEngine engine = NewInstallationTests.NewDefaultDatabase(new DBXML(), Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml"), device);
            engine.ETCObjVisible = new ETCSettings().Objekte.GetETCObjVisible();
            return engine;
        }

        // Apply (the window's UpdateObjekt) writes the identnumber and text that the details panel
        // set, with the other fields: they are there when the object is selected again and after
        // the file is saved and opened again. The node shows the text, or the identnumber where
        // the view settings show identnumbers in the tree.
        [Fact]
        public void Edited_identnumbers_and_texts_are_kept_after_reselecting_and_after_save_and_reopen()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            Objekt stromkreis = engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, kunde, device, ref values);
            engine.ChangeParentStatus(stromkreis, true);
            engine.InsertObjekt(new Messung("M-1", "Loop"), stromkreis, device);
            int messung = Assert.Single(engine.GetObject("M-1", ObjektTypes.Measurement)).DatabaseID;
            var nodes = new List<TreeNode>();
            bool identnumbers = Objekt.ShowIdentnumbersInTree;
            try
            {
                foreach (var (id, type) in new[] { (kunde.DatabaseID, ObjektTypes.Customer), (stromkreis.DatabaseID, ObjektTypes.Electrical_Circuit), (messung, ObjektTypes.Measurement) })
                {
                    Objekt objekt = engine.GetObject(id, type);
                    objekt.Identnummer = "v1-" + type;
                    objekt.Text = "v2-" + type;
                    if (objekt is Stromkreis s)
                    {
                        s.IN = "16";
                    }
                    Objekt.ShowIdentnumbersInTree = type == ObjektTypes.Measurement;
                    var node = new TreeNode(objekt.Text);
                    nodes.Add(node);

                    Assert.True(ETCMainForm.Explorer.UpdateObjekt(engine, objekt, id, type, node), engine.ErrorMessage);

                    Objekt reselected = engine.GetObject(id, type);
                    Assert.Equal(new[] { "v1-" + type, "v2-" + type }, new[] { reselected.Identnummer, reselected.Text });
                }
            }
            finally { Objekt.ShowIdentnumbersInTree = identnumbers; }
            Assert.Equal(new[] { "v2-Customer", "v2-Electrical_Circuit", "v1-Measurement" }, nodes.Select(n => n.Text));
            Assert.Equal("v2-Measurement", nodes[2].ToolTipText);

            string file = Path.Combine(dir, "saved.etc");
            bool messungen = Messung.SendeMessungen;
            try
            {
                Messung.SendeMessungen = true;
                engine.ExportStartObjekt = new Objekt();
                engine.XMLHeader = new Header();
                engine.ExportDataToFile(file, XMLFileID.All, device, null, true);
            }
            finally { Messung.SendeMessungen = messungen; }
            Assert.False(engine.Error, engine.ErrorMessage);
            engine = NewDefaultDatabase();
            engine.ImportDataFromFile(file);
            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[] { "Kunde v1-Customer|v2-Customer", "  Stromkreis v1-Electrical_Circuit|v2-Electrical_Circuit|NYM-J 16", "    Messung v1-Measurement|v2-Measurement" },
                DatalogicTests.Tree(engine));
        }

        // Installations, definable objects, areas, locations, potential equalisations and points of
        // measure come into the tree from an opened or received file (the engine's InsertObjekt);
        // their panels edit the identnumber and text, which Apply writes. The six share one branch
        // of Modify; an installation stands for them.
        [Fact]
        public void Apply_writes_the_objects_that_come_from_a_file()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            engine.InsertObjekt(new Anlage("A-1", "a"), kunde, device);
            Objekt shown = Assert.Single(engine.GetObject("A-1", ObjektTypes.System));
            shown.Identnummer = "v1";
            shown.Text = "v2";

            Assert.True(ETCMainForm.Explorer.UpdateObjekt(engine, shown, shown.DatabaseID, shown.Type, new TreeNode()));

            Objekt reselected = engine.GetObject(shown.DatabaseID, shown.Type);
            Assert.Equal(new[] { "v1", "v2" }, new[] { reselected.Identnummer, reselected.Text });
        }

        // The distributor panel shows a distributor without dimensions or row counts, selected
        // after one with them, with empty dimension boxes and the counts' minimum, so applying it
        // stores none of the other's.
        [Fact]
        public void A_distributor_without_dimensions_shows_none_after_one_with_them()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            int mit = engine.InsertNewObjekt("V-1", "UV 1", ObjektTypes.Distributor, kunde, device, ref values).DatabaseID;
            int ohne = engine.InsertNewObjekt("V-2", "UV 2", ObjektTypes.Distributor, kunde, device, ref values).DatabaseID;
            var verteiler = (Verteiler)engine.GetObject(mit, ObjektTypes.Distributor);
            verteiler.Breite = "600 mm";
            verteiler.Höhe = "900 mm";
            verteiler.Tiefe = "250 mm";
            verteiler.AnzahlDerReihen = "4";
            verteiler.TeilungProReihe = "12";
            Assert.True(engine.Modify(verteiler, mit, ObjektTypes.Distributor));
            var panel = new UC_Details_Verteiler_NEU(null, null) { LocaHT = new System.Collections.Hashtable() };
            panel.InitializeUserControl(engine);

            panel.ShowData(engine.GetObject(mit, ObjektTypes.Distributor));
            var objekt = (Verteiler)engine.GetObject(ohne, ObjektTypes.Distributor);
            objekt.AnzahlDerReihen = "";
            objekt.TeilungProReihe = "";
            panel.ShowData(objekt);
            Assert.True(panel.UpdateObject());

            Assert.DoesNotContain("600", objekt.Breite);
            Assert.DoesNotContain("900", objekt.Höhe);
            Assert.DoesNotContain("250", objekt.Tiefe);
            Assert.Equal(new[] { "0", "0" }, new[] { objekt.AnzahlDerReihen, objekt.TeilungProReihe });
        }

        // The window refreshes the pick lists while a circuit is shown (after a list was edited):
        // the circuit's values stay selected. A list left without a selection makes applying fail
        // instead of throwing.
        [Fact]
        public void A_shown_circuit_keeps_its_values_when_the_pick_lists_are_refreshed()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            var stromkreis = (Stromkreis)engine.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit, kunde, device, ref values);
            stromkreis.IN = "16";
            stromkreis.Charakteristik = "C_G";
            var panel = new UC_Details_Stromkreis(null, null) { LocaHT = new System.Collections.Hashtable() };
            IntPtr handle = panel.Handle;
            panel.InitializeUserControl(engine);
            panel.ShowData(stromkreis);

            panel.UpdateAuswahllisten(engine, device);

            Assert.True(panel.UpdateObject());
            Assert.Equal(new[] { "16", "C_G" }, new[] { stromkreis.IN, stromkreis.Charakteristik });

            ((ComboBox)panel.Controls.Find("comboBox_STKR_Charakteristik", true).Single()).SelectedIndex = -1;
            Assert.False(panel.UpdateObject());
        }

        // The window refreshes the pick lists while a building is shown: its grid type stays
        // selected, also one the list lacks, and the building is not marked as changed. With no
        // grid type selected, saving the selected indexes does not abort.
        [Fact]
        public void A_shown_building_keeps_its_grid_type_when_the_pick_lists_are_refreshed_and_saves_without_one()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            var gebäude = (Gebäude)engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, device, ref values);
            gebäude.NetzArt = "IT-Sondernetz";
            bool changed = false;
            var panel = new UC_Details_Gebäude(modus => changed |= modus, null) { LocaHT = new System.Collections.Hashtable() };
            IntPtr handle = panel.Handle;
            panel.InitializeUserControl(engine);
            panel.ShowData(gebäude);

            panel.UpdateAuswahllisten(engine, device);

            Assert.Equal("IT-Sondernetz", ((ComboBox)panel.Controls.Find("comboBox_Gebäude_Netzart", true).Single()).SelectedItem);
            Assert.False(changed);

            ((ComboBox)panel.Controls.Find("comboBox_Gebäude_Netzart", true).Single()).SelectedIndex = -1;
            Assert.True(panel.UpdateSelectedIndex());
        }

        // The table editor binds a copy of the table of the selected object's type; its apply
        // writes the changed cells to the objects of that type, its delete removes the object of
        // the deleted row with all below it.
        [Fact]
        public void The_table_editor_stores_a_changed_cell_and_a_deleted_row()
        {
            DataLogicEngine engine = NewDefaultDatabase();
            var values = new Dictionary<string, string>();
            Objekt k1 = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            Objekt k2 = engine.InsertNewObjekt("K-2", "Alt", ObjektTypes.Customer, engine.ExportStartObjekt, device, ref values);
            engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, k2, device, ref values);
            // The form loads the table as LoadDataTable does.
            DataTable table = engine.GetTable(DataLogicEngine.GetTableNameFromType(ObjektTypes.Customer), true);
            table.AcceptChanges();
            DataRow[] rows = table.Rows.Cast<DataRow>().ToArray();
            rows.Single(r => (int)r[0] == k1.DatabaseID)[MDColumn.T001_Kunde_C007_Nachname] = "Muster";
            rows.Single(r => (int)r[0] == k1.DatabaseID)[MDColumn.T001_Kunde_C002_Text] = "Neu";
            rows.Single(r => (int)r[0] == k2.DatabaseID).Delete();

            Assert.True(ETCTableEditForm.Tabelle.Speichern(engine, table, ObjektTypes.Customer), engine.ErrorMessage);

            var kunde = (Kunde)engine.GetObject(k1.DatabaseID, ObjektTypes.Customer);
            Assert.Equal(new[] { "K-1", "Neu", "Muster" }, new[] { kunde.Identnummer, kunde.Text, kunde.Nachname });
            Assert.Equal(new[] { "Kunde K-1|Neu" }, DatalogicTests.Tree(engine));
        }
    }
}
