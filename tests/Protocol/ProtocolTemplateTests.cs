using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Barcode.Libary;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Localization;
using QuariRo.Protocol;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Protocol;
using Xunit;

namespace QuariRo.Tests.Protocol
{
    [Collection("Data statics")]
    public class ProtocolTemplateTests : TempFolder
    {
        // The program's folder: 001's build output, copied beside the tests with its Protocol folder.
        private static readonly string program = AppDomain.CurrentDomain.BaseDirectory;

        // An instrument's file: a circuit with a passed and a failed insulation measurement.
        private static readonly string Received = $@"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<PROFITEST_M version=""1.0"" date=""2024-05-01"" language=""de"" country=""DE"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""PROFITEST MXTRA"" orderno=""M520O"" serialno=""AB123"" firmware=""1.2.3""/>
  <DATABASE version=""1"" level=""2"" size=""3"" language=""de"" country=""DE"">
    <CUSTOMER dbno=""1"" id=""K-1"" txt=""Stadtwerke""><BUILDING dbno=""2"" id=""G-1"" txt=""Halle"">
      <DISTRIBUTIONCABINET dbno=""3"" id=""V-1"" txt=""Verteiler Nord""><CIRCUIT dbno=""4"" id=""S-1"" txt=""Licht"">
        <MEASUREMENT dbno=""5"" id=""M-1"" txt=""RISO"" type=""RISO"" testdate=""2024-05-01"" tester=""Tom"" completed=""True"" passed=""True"" measureno=""{(int)MessartID.RISO}"">
          <RESULT variable=""RISO"" value=""550.0E+06"" unit=""Ohm"" passed=""True"" resultno=""{(int)MessGrößenID.RISO}""/></MEASUREMENT>
        <MEASUREMENT dbno=""8"" id=""M-3"" txt=""RISO"" type=""RISO"" testdate=""2024-05-02"" tester=""Tom"" completed=""True"" passed=""False"" measureno=""{(int)MessartID.RISO}"">
          <RESULT variable=""RISO"" value=""0.2E+06"" unit=""Ohm"" passed=""False"" resultno=""{(int)MessGrößenID.RISO}""/></MEASUREMENT></CIRCUIT></DISTRIBUTIONCABINET>
    </BUILDING></CUSTOMER>
  </DATABASE>
</PROFITEST_M>";

        // The template as ProtokollAssistent.LoadProtokollTemplate reads it (that form's class
        // cannot load under Mono, which has no WindowsFormsIntegration).
        private static ProtokollTemplate Load(string file)
        {
            using (var reader = new StreamReader(file))
                return (ProtokollTemplate)new XmlSerializer(typeof(ProtokollTemplate)).Deserialize(reader);
        }

        // A protocol made from the main window: the engine of the device the software is optimized
        // for makes the data of the template's type for the selected object (as ErstelleProtokoll
        // has it do), and the assistant puts the data into the template (ShowProtokollAssistent,
        // with the parameters of the data).
        private ProtokollTemplate Protocol(string template, DeviceID device, string ident, ObjektTypes type)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new DataLogicEngine(db);
            string file = Path.Combine(dir, "received.xml");
            File.WriteAllText(file, Received);
            // Opening a file, DataLogicEngine first loads the lists the program ships into its
            // emptied list tables, as the initial lists that alone bring lists 25, 26 and 57 (it
            // looks for them beside the test host here, so the test loads them as it does).
            logic.ImportAuswahllisten(Path.Combine(program, "Data", "Selectionlists", "de", "ETC.sll"), false, null, true);
            logic.ImportDataFromFile(file);
            Assert.False(logic.Error, logic.ErrorMessage);
            Objekt selected = logic.GetObject(ident, type).Single();

            ProtokollTemplate pt = Load(Path.Combine(program, "Protocol", "Templates", template + Extensions.ProtocolTemplate));
            ProtLogicEngine engine = ProtLogicEngine.ForDevice(device, db);
            Assert.IsType<ProtLogicEngine>(engine);
            engine.DatabaseID = selected.DatabaseID;
            engine.ObjektType = type;
            engine.MyDevice = device;
            engine.ProtokollType = pt.ProtokollInfo.ProtokollTyp;
            engine.GenerateProtokoll();
            Assert.False(engine.Error, engine.ErrorMessage);

            pt.DataDS = engine.DataDS;
            foreach (DataRow row in pt.DataDS.Tables[MDTable.TT15_Prot_Parameter].Rows)
                pt.ProtocolParameterList.Add(new ProtokollParameter(row[0].ToString(), row[1].ToString()));
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "used.prot");
            return pt;
        }

        // The assistant prints: the protocol engine writes the template's report and saves the used
        // template.
        private string Print(ProtokollTemplate pt)
        {
            pt.ProtokollEngineInfo.Output = Path.Combine(dir, "protocol.pdf");
            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
            var printer = new ProtokollEngine { ProtokollTemplate = pt };
            string cwd = Environment.CurrentDirectory, startup = RelativeDirectories.StartupPath;
            try
            {
                // The template names its report relative to the program's folder (the test host's
                // folder here), so it is found while the working directory is another folder.
                RelativeDirectories.StartupPath = program;
                Environment.CurrentDirectory = dir;
                printer.GenerateProtocol();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                RelativeDirectories.StartupPath = startup;
            }
            Assert.False(printer.Error, printer.ErrorMessage);
            return File.ReadAllText(Path.Combine(dir, "protocol.pdf"));
        }

        private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        // The template's measured-values page (SetDataSet: its data, then the settings with the
        // view last chosen) shows its table; the user chooses all measured values, which the
        // settings keep, and the printed report lists every measured value. (The machine/device
        // page, UC_PA_BASE_Messwerte, cannot be built under Mono: its measurements grid sets the
        // colours of its device link column before the column is in the grid, which Mono's
        // DataGridViewLinkColumn does not allow.)
        [Fact]
        public void A_protocol_of_a_shipped_template_prints_the_measured_values()
        {
            ProtokollTemplate pt = Protocol("L62630100100800002", DeviceID.default_dev, "V-1", ObjektTypes.Distributor);
            Assert.Contains(pt.TabsAL.Cast<LocalizeControl>(), tab => tab.Controltype == nameof(UC_PA_VDE0100_Messwerte));
            var settings = new PASettings();
            using (var form = new Form())
            {
                var page = new UC_PA_VDE0100_Messwerte();
                form.Controls.Add(page);
                page.SetData(pt.DataDS);
                page.LoadSettings(settings);
                Assert.Contains(Find<DataGridView>(page, "dataGridView_Messwerte").Rows.Cast<DataGridViewRow>(),
                    row => row.Cells.Cast<DataGridViewCell>().Any(cell => Convert.ToString(cell.Value).Contains("S-1 - Licht")));
                Find<RadioButton>(page, "radioButton_Alle_Messwerte").Checked = true;
            }
            Assert.True(settings.ShowAlleMesswerte);

            string printed = Print(pt);
            Assert.Contains("550 MOhm", printed);
            Assert.Contains("0.2 MOhm", printed);
        }

        // What the user types on the pages, a caption renamed on a page (LocalizeForm sets the
        // label's text) and the remark entered on the remarks page: the assistant makes the pages of
        // the template's tabs (LoadControlAllInformation), and on print copies each page's controls,
        // as Localize reads them, into the template's controls of the same name and type
        // (SaveControlsDataOnly); the engine hands them to the report and saves them with the data
        // in the used template. A remark without a heading, which the page refuses, is not printed.
        [Fact]
        public void What_is_typed_and_remarked_on_the_pages_is_saved_and_printed()
        {
            ProtokollTemplate pt = Protocol("PT001_PAP_DIN_A4_KOMBI", DeviceID.default_dev, "V-1", ObjektTypes.Distributor);
            Type[] types;
            try { types = typeof(ProtokollTemplate).Assembly.GetTypes(); }
            // Mono has no WPF, so 020's WPF types do not load here; the pages are among the others.
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            MethodInfo click = typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var toolTip = new ToolTip())
            using (var tabs = new TabControl())
            {
                foreach (LocalizeControl tab in pt.TabsAL)
                {
                    var page = (BaseUserControl)Activator.CreateInstance(types.First(t => t.Name == tab.Controltype));
                    page.LocalizeUserControl(tab.Copy(), toolTip);
                    page.LoadUC();
                    var tabPage = new TabPage(tab.Text);
                    tabPage.Controls.Add(page);
                    tabs.TabPages.Add(tabPage);
                }
                Find<UC_PA_BASE_Bemerkungen>(tabs, "UC_PA_BASE_Bemerkungen").SetData(pt.DataDS, pt.ProtocolParameterList);

                Find<TextBox>(tabs, "textBox_Stammdaten_Kunde_Name").Text = "Bäckerei Schmitz";
                Find<CheckBox>(tabs, "checkBox_Prüfung_Grund_1").Checked = true;
                click.Invoke(Find<Button>(tabs, "button_Bemerkung_Neu"), new object[] { EventArgs.Empty });
                Find<TextBox>(tabs, "textBox_Bemerkungen_Überschrift").Text = "Mangel";
                Find<TextBox>(tabs, "textBox_Bemerkungen_Text").Text = "FI fehlt im Bad";
                click.Invoke(Find<Button>(tabs, "button_Bemerkung_Übernehmen"), new object[] { EventArgs.Empty });
                Find<TextBox>(tabs, "textBox_Bemerkungen_Überschrift").Text = "";
                Find<TextBox>(tabs, "textBox_Bemerkungen_Text").Text = "ohne Überschrift";
                click.Invoke(Find<Button>(tabs, "button_Bemerkung_Übernehmen"), new object[] { EventArgs.Empty });
                Find<Label>(tabs, "label_Stammdaten_Kunde_Name").Text = "Auftraggeber";

                foreach (TabPage tabPage in tabs.TabPages)
                {
                    var localize = new Localize();
                    localize.GetControls(tabPage.Controls[0], toolTip);
                    LocalizeControl tab = pt.TabsAL.Cast<LocalizeControl>().First(t => t.Controltype == tabPage.Controls[0].GetType().Name);
                    foreach (LocalizeControl item in tab.MenuItemAL)
                    {
                        LocalizeControl live = localize.ControlAL.Cast<LocalizeControl>().FirstOrDefault(c => c.Name == item.Name && c.Controltype == item.Controltype);
                        if (live != null)
                        {
                            item.Checked = live.Checked;
                            item.Text = live.Text;
                        }
                    }
                }
            }

            string[] printed = Print(pt).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("label_Stammdaten_Kunde_Name: Auftraggeber", printed);
            Assert.Contains("textBox_Stammdaten_Kunde_Name: Bäckerei Schmitz", printed);
            Assert.Contains("checkBox_Prüfung_Grund_1: X", printed);
            Assert.Contains(printed, line => line.Contains("Mangel | FI fehlt im Bad"));
            Assert.DoesNotContain(printed, line => line.Contains("ohne Überschrift"));

            ProtokollTemplate saved = Load(pt.ProtokollInfo.UsedTemplate);
            LocalizeControl[] controls = saved.TabsAL.Cast<LocalizeControl>().SelectMany(tab => tab.MenuItemAL.Cast<LocalizeControl>()).ToArray();
            Assert.Contains(controls, c => c.Name == "textBox_Stammdaten_Kunde_Name" && c.Text == "Bäckerei Schmitz");
            Assert.Contains(controls, c => c.Name == "label_Stammdaten_Kunde_Name" && c.Controltype == "Label" && c.Text == "Auftraggeber");
            Assert.Equal("FI fehlt im Bad", saved.DataDS.Tables[MDTable.TT32_Export_Bemerkungstexte].Rows.Cast<DataRow>().Single()["Beschreibung"]);
        }

        // The barcode assistant (044 BarcodeAssistent.GenerateDocument, below its save dialog) loads
        // the list template that the program ships in Protocol\Lists, names the report beside it,
        // hands it the barcode list with each row's image file (GenerateBarcode) and its parameters
        // (title, column names, hidden columns), and the protocol engine writes the PDF.
        [Fact]
        public void A_barcode_list_is_written_as_pdf_from_the_shipped_list_template_and_report()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new DataLogicEngine(db);
            var values = new Dictionary<string, string>();
            Objekt kunde = logic.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, logic.ExportStartObjekt, DeviceID.default_dev, ref values);
            logic.InsertNewObjekt("R-0815", "Büro", ObjektTypes.Room, logic.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, DeviceID.default_dev, ref values), DeviceID.default_dev, ref values);
            var engine = new ProtLogicEngine(db) { DatabaseID = kunde.DatabaseID, ObjektType = ObjektTypes.Customer, ExportType = ExportType.Barcodeliste, ObjektBarcode = ObjektTypes.Room };
            engine.GenerateExport(null);
            Assert.False(engine.Error, engine.ErrorMessage);
            DataTable table = engine.ExportDataSet.Tables[MDTable.TT33_Liste_Barcode];
            DataRow row = Assert.Single(table.Rows.Cast<DataRow>());
            string png = Path.Combine(dir, "0000001_R-0815.png");
            new Barcode.Libary.Barcode { IncludeLabel = true, Alignment = AlignmentPositions.CENTER }
                .Encode(BarcodeType.CODE128, row[MDColumn.TT33_Liste_Barcode_CC002_ID].ToString(), Color.Black, Color.White, 400, 45).Save(png);
            row[MDColumn.TT33_Liste_Barcode_CC001_Art] = "Raum";
            row[MDColumn.TT33_Liste_Barcode_CC005_BarcodeFile] = "file://" + png;

            string lists = Path.Combine(program, "Protocol", "Lists");
            ProtokollTemplate pt = Load(Path.Combine(lists, "list_template_barcode.prtl"));
            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
            pt.ProtokollEngineInfo.Output = Path.Combine(dir, "barcodes.pdf");
            pt.ProtokollInfo.Report = Path.Combine(lists, "report_barcode.rdlc");
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "used.prot");
            pt.ProtocolParameterList.Clear();
            pt.DataDS = engine.ExportDataSet;
            pt.ProtocolParameterList.Add(new ProtokollParameter(MDParameter.P0014_Berichts_Überschrift, "Barcodeliste"));
            string[] names = { MDParameter.P0015_DT_01_DC_01_Name, MDParameter.P0016_DT_01_DC_02_Name, MDParameter.P0017_DT_01_DC_03_Name, MDParameter.P0018_DT_01_DC_04_Name, MDParameter.P0019_DT_01_DC_05_Name, MDParameter.P0020_DT_01_DC_06_Name };
            string[] hidden = { MDParameter.P0039_DT_01_DC_01_Hidden, MDParameter.P0040_DT_01_DC_02_Hidden, MDParameter.P0041_DT_01_DC_03_Hidden, MDParameter.P0042_DT_01_DC_04_Hidden, MDParameter.P0043_DT_01_DC_05_Hidden, MDParameter.P0044_DT_01_DC_06_Hidden };
            for (int i = 0; i < 6; i++)
            {
                pt.ProtocolParameterList.Add(new ProtokollParameter(names[i], table.Columns[i].ColumnName));
                pt.ProtocolParameterList.Add(new ProtokollParameter(hidden[i], (i == 3).ToString()));
            }
            var printer = new ProtokollEngine { ProtokollTemplate = pt };
            printer.GenerateProtocol();

            Assert.False(printer.Error, printer.ErrorMessage);
            string[] pdf = File.ReadAllLines(Path.Combine(dir, "barcodes.pdf"));
            Assert.Contains("berichts_ueberschrift: Barcodeliste", pdf);
            Assert.Contains("dt_01_dc_04_hidden: True", pdf);
            Assert.Contains(pdf, l => l.Contains("Raum | R-0815") && l.EndsWith("file://" + png));
        }
    }
}
