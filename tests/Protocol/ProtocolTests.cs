using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Localization;
using QuariRo.Protocol;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using QuariRo.XMLEngine.Protocol;
using Xunit;

namespace QuariRo.Tests.Protocol
{
    [Collection("Data statics")]
    public class ProtocolTests : TempFolder
    {
        // A report definition declaring these parameters and these data sets.
        private string Rdlc(string[] parameters, params string[] dataSets)
        {
            string file = Path.Combine(dir, "Pruefprotokoll.rdlc");
            File.WriteAllText(file, "<Report xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition\"><ReportParameters>"
                + string.Concat(parameters.Select(p => "<ReportParameter Name=\"" + p + "\"><DataType>String</DataType></ReportParameter>"))
                + "</ReportParameters><DataSets>" + string.Concat(dataSets.Select(d => "<DataSet Name=\"" + d + "\"/>")) + "</DataSets></Report>");
            return file;
        }

        private static LocalizeControl Field(string name, string type, string text = "", bool check = false, bool visible = true) =>
            new LocalizeControl { Name = name, Controltype = type, Text = text, Checked = check, Visible = visible, Enabled = true };

        // A filled-in protocol as the assistant hands it to the engine: one tab of fields, a stored
        // parameter, the measured values and the PDF to write.
        private ProtokollTemplate Protocol(string output, ExportFormat format = ExportFormat.PDF)
        {
            var pt = new ProtokollTemplate();
            pt.ProtokollInfo.Ident = "K-1";
            pt.ProtokollInfo.Report = Rdlc(new[] { "pruefer", "bestanden", "mangel", "intern", "kunde" }, "Messwerte");
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "used", "K-1.prot");
            pt.TabsAL.Add(new LocalizeControl { Name = "tabStammdaten", MenuItemAL = new ArrayList {
                Field("pruefer", "TextBox", "Erika Muster"), Field("bestanden", "CheckBox", check: true), Field("mangel", "CheckBox"),
                Field("intern", "TextBox", "geheim", visible: false), Field("kunde", "TextBox", "im Formular") } });
            pt.Add(new ProtokollParameter("kunde", "Stadtwerke Köln"));
            DataTable messwerte = pt.DataDS.Tables.Add("Messwerte");
            messwerte.Columns.Add("Messung");
            messwerte.Columns.Add("Wert");
            messwerte.Rows.Add("RISO", "550 MΩ");
            pt.ProtokollEngineInfo.Output = output;
            pt.ProtokollEngineInfo.OutputFormat = format;
            return pt;
        }

        private static string[] Lines(string file) => File.ReadAllLines(file, Encoding.UTF8);

        // The used template as ProtokollAssistent.LoadProtokollTemplate reads it (that form's class
        // cannot load under Mono, which has no WindowsFormsIntegration).
        private static ProtokollTemplate Load(string file)
        {
            using (var reader = new StreamReader(file))
                return (ProtokollTemplate)new XmlSerializer(typeof(ProtokollTemplate)).Deserialize(reader);
        }

        // Printing a protocol writes the report with the form fields (a checked box as "X", hidden
        // fields left out), the stored parameters (which win over a field of the same name) and the
        // data rows; the used template records the output and is saved.
        [Fact]
        public void A_printed_protocol_holds_its_fields_parameters_and_measured_values()
        {
            string pdf = Path.Combine(dir, "K-1.pdf");
            ProtokollTemplate pt = Protocol(pdf);
            var engine = new ProtokollEngine { ProtokollTemplate = pt };
            engine.GenerateProtocol();

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[] { "Pruefprotokoll", "pruefer: Erika Muster", "bestanden: X", "mangel: ", "intern: ", "kunde: Stadtwerke Köln",
                "", "Messwerte", "Messung | Wert", "RISO | 550 MΩ" }, Lines(pdf));
            ProtokollTemplate saved = Load(pt.ProtokollInfo.UsedTemplate);
            Assert.Equal(pdf, saved.ProtokollInfo.LastOutput);
            Assert.Equal(ExportFormat.PDF, saved.ProtokollInfo.LastOutputFormat);
            Assert.Equal(StatusID.Gedruckt, saved.ProtokollInfo.StatusID);
            Assert.Equal(1, saved.ProtokollEngineInfo.AnzahlAusfertigungen);
            Assert.Equal(pdf, ((ProtokollOutput)Assert.Single(saved.ProtokollInfo.OutputsAL)).OutputFile);
        }

        // Several protocols printed in one go each get their own file.
        [Fact]
        public void A_multi_print_writes_every_protocol()
        {
            string[] files = { Path.Combine(dir, "a.pdf"), Path.Combine(dir, "b.xls") };
            var engine = new ProtokollEngine { MultiProtokollTemplates = new ArrayList { Protocol(files[0]), Protocol(files[1], ExportFormat.Excel) } };
            engine.GenerateMultiProtocol();
            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.All(files, f => Assert.Contains("kunde: Stadtwerke Köln", Lines(f)));
        }

        // A request without a source, a used template without an output file and a protocol without
        // an output format are errors, and nothing is recorded as printed.
        [Fact]
        public void An_incomplete_print_request_is_an_error()
        {
            var engine = new ProtokollEngine();
            engine.GenerateProtocol();
            Assert.Equal(new object[] { true, "No source information has been specified" }, new object[] { engine.Error, engine.ErrorMessage });

            engine.UsedTemplateFile = Path.Combine(dir, "K-1.prot");
            engine.GenerateProtocol();
            Assert.Equal("No output file has been specified", engine.ErrorMessage);

            ProtokollTemplate pt = Protocol(Path.Combine(dir, "y.pdf"), ExportFormat.None);
            pt.ProtokollInfo.LastOutput = "old.pdf";
            engine.ProtokollTemplate = pt;
            engine.GenerateProtocol();
            Assert.Equal(new object[] { true, "No output format has been specified", "" }, new object[] { engine.Error, engine.ErrorMessage, pt.ProtokollInfo.LastOutput });
            Assert.False(File.Exists(pt.ProtokollInfo.UsedTemplate));

            // A multi print in which one protocol fails is an error, though a later one prints.
            var multi = new ProtokollEngine { MultiProtokollTemplates = new ArrayList { Protocol(Path.Combine(dir, "z.pdf"), ExportFormat.None), Protocol(Path.Combine(dir, "c.pdf")) } };
            multi.GenerateMultiProtocol();
            Assert.True(multi.Error);
        }

        // The barcode list: the protocol logic exports the objects of one type under the selected
        // customer, and the engine prints them with their ident numbers and texts.
        [Fact]
        public void A_barcode_list_of_the_database_objects_is_printed()
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, "db.xml")));
            var logic = new ProtLogicEngine(db);
            var values = new Dictionary<string, string>();
            var kunde = logic.InsertNewObjekt("K-1", "Kunde eins", ObjektTypes.Customer, logic.ExportStartObjekt, DeviceID.default_dev, ref values);
            var gebäude = logic.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, DeviceID.default_dev, ref values);
            logic.InsertNewObjekt("V-1", "Verteiler Nord", ObjektTypes.Distributor, gebäude, DeviceID.default_dev, ref values);
            logic.InsertNewObjekt("V-2", "Verteiler Süd", ObjektTypes.Distributor, gebäude, DeviceID.default_dev, ref values);
            logic.DatabaseID = kunde.DatabaseID;
            logic.ObjektType = ObjektTypes.Customer;
            logic.ObjektBarcode = ObjektTypes.Distributor;
            logic.ExportType = ExportType.Barcodeliste;
            logic.GenerateExport();
            Assert.False(logic.Error, logic.ErrorMessage);

            var pt = new ProtokollTemplate { DataDS = logic.ExportDataSet };
            pt.ProtokollInfo.Report = Rdlc(new[] { MDParameter.P0014_Berichts_Überschrift }, MDTable.TT33_Liste_Barcode);
            pt.ProtokollInfo.UsedTemplate = Path.Combine(dir, "barcode.prot");
            pt.ProtocolParameterList.Add(new ProtokollParameter(MDParameter.P0014_Berichts_Überschrift, "Barcodeliste"));
            pt.ProtokollEngineInfo.Output = Path.Combine(dir, "barcode.pdf");
            pt.ProtokollEngineInfo.OutputFormat = ExportFormat.PDF;
            var engine = new ProtokollEngine { ProtokollTemplate = pt };
            engine.GenerateProtocol();

            Assert.False(engine.Error, engine.ErrorMessage);
            string[] lines = Lines(Path.Combine(dir, "barcode.pdf"));
            Assert.Contains(MDParameter.P0014_Berichts_Überschrift + ": Barcodeliste", lines);
            Assert.Equal(new[] { "00001 V-1 Verteiler Nord", "00002 V-2 Verteiler Süd" },
                lines.Where(l => l.StartsWith("0000")).Select(l => l.Split('|').Select(c => c.Trim()).ToArray()).Select(c => c[0] + " " + c[2] + " " + c[4]));
        }

        // The protocol rows of the Metriso G1000 Plus circuit and equipment exports, for a circuit
        // holding one polarisation-index reading with two test voltages.
        private DataRow MetrisoRow(ProtokollTyp typ, MessartID pi)
        {
            var db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, typ + ".xml")));
            var logic = new ProtLogicEngine(db);
            var values = new Dictionary<string, string>();
            var kunde = logic.InsertNewObjekt("K-1", "Kunde eins", ObjektTypes.Customer, logic.ExportStartObjekt, DeviceID.default_dev, ref values);
            var stromkreis = logic.InsertNewObjekt("S-1", "Licht", ObjektTypes.Electrical_Circuit,
                logic.InsertNewObjekt("V-1", "UV Nord", ObjektTypes.Distributor, kunde, DeviceID.default_dev, ref values), DeviceID.default_dev, ref values);
            var m = new Messung { Identnummer = "M-1", Text = "PI", Messart = "PI", MessartID = pi, Erfolgreich = true };
            m.MesswerteList.Add(new Messwert { Variable = "PI", VariableID = MessGrößenID.PI, Value = "2.5", Unit = "" });
            m.MesswerteList.Add(new Messwert { Variable = "U1", VariableID = MessGrößenID.U1, Value = "500E+00", Unit = "V" });
            m.MesswerteList.Add(new Messwert { Variable = "U2", VariableID = MessGrößenID.U2, Value = "1000E+00", Unit = "V" });
            logic.InsertObjekt(m, stromkreis, DeviceID.default_dev);
            Assert.False(logic.Error, logic.ErrorMessage);
            DataSet ds = logic.GetProtokollDataSet(kunde.DatabaseID, ObjektTypes.Customer, typ, DeviceID.default_dev);
            return Assert.Single(Assert.Single(ds.Tables.Cast<DataTable>()).Rows.Cast<DataRow>());
        }

        // A polarisation-index reading reports its first and its second test voltage in the U1
        // and U2 columns of both exports.
        [Fact]
        public void The_Metriso_G1000_Plus_exports_report_both_test_voltages_of_a_PI_reading()
        {
            foreach (DataRow row in new[] { MetrisoRow(ProtokollTyp.PROTOKOLL_METRISO_G1000_PLUS_BM2, MessartID.MessungDynInSpaTb303),
                MetrisoRow(ProtokollTyp.PROTOKOLL_METRISO_G1000_PLUS_STKR2, MessartID.METRISO_PI) })
            {
                Assert.Equal(new[] { "500 V", "1000 V" }, new[] { row[MDColumn.TT22_Export_Messwerte_OBJ_CC086_U1].ToString().Trim(), row[MDColumn.TT22_Export_Messwerte_OBJ_CC087_U2].ToString().Trim() });
            }
        }

        // The PT SII circuit protocol writes the worst loop impedance into the Zs/Ik column and the
        // worst insulation resistance into the RISO column.
        [Fact]
        public void The_PT_SII_circuit_protocol_puts_loop_impedance_and_insulation_resistance_in_their_columns()
        {
            var messarten = new Dictionary<MessartID, string>();
            foreach (MessartID id in new[] { MessartID.Zs_IK_Netz, MessartID.UISO, MessartID.Zi_IK_Last, MessartID.Isolationswiderstand_PRCD, MessartID.Differenzstromtest, MessartID.Differenzstromtest_PRCD,
                MessartID.Differenzstromtest_PRCD_EG, MessartID.Differenzstromtest_PRCD_EZ, MessartID.RISO_PRCD_EG, MessartID.RISO_PRCD_EZ, MessartID.PTM_RLO })
                messarten.Add(id, id.ToString());
            var messgrößen = new Dictionary<MessGrößenID, string>();
            foreach (MessGrößenID id in new[] { MessGrößenID.Zs, MessGrößenID.Ud_dv, MessGrößenID.Zs_Quer, MessGrößenID.Zs_adj, MessGrößenID.Zs_rad, MessGrößenID.RISO, MessGrößenID.Zi,
                MessGrößenID.IDN_ta, MessGrößenID.IF_IDN, MessGrößenID.Uc, MessGrößenID.RLO, MessGrößenID.UPE })
                messgrößen.Add(id, id.ToString());
            Messung Measurement(MessartID type, params (MessGrößenID id, string value, string unit)[] values)
            {
                var m = new Messung { Messart = type.ToString(), MessartID = type, Text = type.ToString(), Erfolgreich = true };
                foreach (var v in values)
                    m.MesswerteList.Add(new Messwert { Variable = v.id.ToString(), VariableID = v.id, Value = v.value, Unit = v.unit });
                return m;
            }
            DataTable table = DataLogicEngineBase.CreateNewTable(MDTable.TT11_Prot_Messwerte_PT_SII_STKR);
            new SiiProtocol().Add(table, new Stromkreis { Text = "Licht" }, new[] {
                Measurement(MessartID.Zs_IK_Netz, (MessGrößenID.Zs, "420E-03", "Ohm")),
                Measurement(MessartID.UISO, (MessGrößenID.RISO, "550E+06", "Ohm"), (MessGrößenID.UPE, "230E+00", "V")) }, messarten, messgrößen);

            DataRow row = Assert.Single(table.Rows.Cast<DataRow>());
            Assert.StartsWith("420 mOhm", row[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK].ToString().Trim());
            Assert.StartsWith("550 MOhm /", row[MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO].ToString().Trim());
        }

        private class SiiProtocol : ProtLogicEngine
        {
            public void Add(DataTable table, Stromkreis stromkreis, Messung[] messungen, Dictionary<MessartID, string> messarten, Dictionary<MessGrößenID, string> messgrößen) =>
                AddMesswerteToProtocol_PT_SII_STKR(table, stromkreis, null, null, messungen, DeviceID.default_dev, messarten, messgrößen);
        }

        private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        // The signature page writes its place into the report's data set, as the lightning
        // protection signature page does with its text box.
        [Fact]
        public void The_signature_page_writes_the_typed_place()
        {
            var ds = new ErdungsanlageDIN18014();
            using (var page = new UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift())
            {
                Find<TextBox>(page, "textBox_Unterschrift_Ort").Text = "Köln";
                page.FinalizeDataTable(ds);
            }
            Assert.Equal("Köln", ds.Tables["Unterschrift"].Rows[0]["Ort"]);
        }

        // A protocol opened without signature and logo saves none on its earthing or lightning
        // protection signature page, even when an earlier protocol left its images in the shared
        // temp files.
        [Fact]
        public void The_signature_page_of_a_protocol_without_images_saves_none_left_by_another()
        {
            int[] Saved(Control page, DataSet ds, string signatureColumn)
            {
                File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "unterschrift.bmp"), new byte[] { 1, 2, 3 });
                File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "companylogo.bmp"), new byte[] { 4, 5, 6 });
                using (page)
                {
                    page.GetType().GetMethod("RefreshData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(page, null);
                    page.GetType().GetMethod("FinalizeDataTable").Invoke(page, new object[] { ds });
                }
                DataRow row = ds.Tables["Unterschrift"].Rows[0];
                return new[] { ((byte[])row[signatureColumn]).Length, ((byte[])row["Firmenlogo"]).Length };
            }

            Assert.Equal(new[] { 0, 0 }, Saved(new UC_PA_BASE_Erdungsanlage_DIN_18014_Unterschrift { Ort = "Köln", Datum = new DateTime(2024, 5, 3), Unterschrift = new byte[0], Firmenlogo = new byte[0] }, new ErdungsanlageDIN18014(), "Unterschrift"));
            Assert.Equal(new[] { 0, 0 }, Saved(new UC_PA_BASE_Blitzschutz_DIN_62305_Unterschrift { Ort = "Köln", Datum = new DateTime(2024, 5, 3), Unterschrift = new byte[0], Firmenlogo = new byte[0] }, new DataSet_Pruefung_Blitzschutzsystems(), "Unterschrift_des_Pruefers"));
        }

        // Previewing and then printing finalizes the lightning protection system page twice; each
        // of its report tables still holds one row.
        [Fact]
        public void The_lightning_protection_system_page_finalized_again_keeps_one_row_a_table()
        {
            DataSet ds = new DataSet_Pruefung_Blitzschutzsystems();
            using (var page = new UC_PA_BASE_Blitzschutz_DIN_62305_Angaben_zum_Blitzschutzsystem())
            {
                page.FinalizeDataTable(ds);
                page.FinalizeDataTable(ds);
            }
            DataTable[] tables = ds.Tables.Cast<DataTable>().Where(t => t.TableName.StartsWith("7_")).ToArray();
            Assert.Equal(7, tables.Length);
            Assert.All(tables, t => Assert.Single(t.Rows.Cast<DataRow>()));
        }

        // A new master data page takes the contractor, inspectors included.
        [Fact]
        public void A_new_master_data_page_takes_the_contractors_inspectors()
        {
            var an = new ProtocolTestingOrganisation("Prüf GmbH", "Weg 1", "50667 Köln", "", "", "Erika Muster");
            using (var page = new UC_PA_BASE_Stammdaten())
            using (var metriso = new UC_PA_BASE_Metriso3000_Stammdaten())
            {
                page.SetData(null, an);
                metriso.SetData(null, an);
                Assert.Equal("Erika Muster", Find<TextBox>(page, "textBox_Stammdaten_Auftragnehmer_Prüfer").Text);
                Assert.Equal("Erika Muster", Find<TextBox>(metriso, "textBox_Stammdaten_Auftragnehmer_Prüfer").Text);
            }
        }

        // Showing the device reports leaves the report's table as the report reads it.
        [Fact]
        public void The_device_reports_page_keeps_the_tables_columns()
        {
            var ds = new DataSet();
            DataTable table = ds.Tables.Add(MDTable.TT31_Export_DeviceReports);
            table.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC000_Nr);
            table.Columns.Add(MDColumn.TT31_Export_ReportDevice_CC002_Dokumentationstext);
            table.Rows.Add("1", "FI fehlt im Bad");
            using (var form = new Form())
            using (var page = new UC_PA_VDE0100_DeviceReports())
            {
                form.Controls.Add(page);
                page.SetData(ds);
            }
            Assert.Equal(MDColumn.TT31_Export_ReportDevice_CC000_Nr, table.Columns[0].ColumnName);
        }

        // A saved protocol whose fifth reason was ticked ticks that reason again and keeps its
        // standards.
        [Fact]
        public void A_saved_fifth_reason_is_ticked_again()
        {
            var ds = new DataSet();
            DataTable texts = ds.Tables.Add(MDTable.TT44_Export_Prüfungsstexte);
            texts.Columns.Add(MDColumn.TT44_Export_Prüfungsstexte_CC000_Erfüllt);
            texts.Columns.Add(MDColumn.TT44_Export_Prüfungsstexte_CC001_Text);
            using (var page = new UC_PA_BASE_Prüfung())
            {
                string sonstige = Find<TextBox>(page, "label_Prüfung_Durchgeführt_Nach_5").Text;
                texts.Rows.Add("True", Find<Label>(page, "label_Prüfung_Grund_5").Text);
                page.SetData(ds);
                Assert.True(Find<CheckBox>(page, "checkBox_Prüfung_Grund_5").Checked);
                Assert.False(Find<CheckBox>(page, "checkBox_Prüfung_Durchgeführt_Nach_5").Checked);
                Assert.Equal(sonstige, Find<TextBox>(page, "label_Prüfung_Durchgeführt_Nach_5").Text);
            }
        }

        // The testing page fills an empty text table with the default texts of the protocol's
        // standard, and leaves a table that already has texts as it is.
        [Fact]
        public void The_testing_page_fills_an_empty_text_table_with_the_standards_texts()
        {
            var ds = new DataSet();
            DataTable table = ds.Tables.Add(MDTable.TT46_Export_Erprobungstexte);
            table.Columns.Add("OK", typeof(bool));
            table.Columns.Add("Nicht_OK", typeof(bool));
            table.Columns.Add("Text");
            using (var page = new UC_PA_BASE_Erprobung())
            {
                page.SetData(ds, ProtokollTyp.PRO_ESD_GER, MDTable.TT46_Export_Erprobungstexte);
                Assert.Equal(11, table.Rows.Count);
                Assert.Equal("Leitungslänge bzw. Kompensationsleitungslänge .................  m", table.Rows[0]["Text"]);
                Assert.All(table.Rows.Cast<DataRow>(), r => Assert.Equal(new object[] { false, false }, new[] { r["OK"], r["Nicht_OK"] }));

                table.Rows[0]["OK"] = true;
                page.SetData(ds, ProtokollTyp.PRO_ESD_GER, MDTable.TT46_Export_Erprobungstexte);
                Assert.Equal(11, table.Rows.Count);
                Assert.Equal(true, table.Rows[0]["OK"]);
            }
        }
    }
}
