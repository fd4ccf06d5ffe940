using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using QuariRo.Export;
using QuariRo.Transfer;
using QuariRo.Contracts.Enums;
using Xunit;

namespace QuariRo.Tests.Screens
{
    public class ExportTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N"));

        public ExportTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        private static DataSet Measurements()
        {
            var ds = new DataSet("Export");
            DataTable table = ds.Tables.Add("Export Messungen");
            table.Columns.Add("Nr", typeof(int)).Caption = "Nr.";
            table.Columns.Add("Messwert", typeof(double));
            table.Columns.Add("Bemerkung", typeof(string));
            table.Rows.Add(1, 0.25, "Dose\nKüche");
            return ds;
        }

        // The export form hands the chosen tables to Export, which writes them in the chosen format.
        [Fact]
        public void An_xml_export_writes_the_data_with_its_schema()
        {
            string file = Path.Combine(dir, "export.xml");
            var export = new QuariRo.Export.Export(Measurements(), file, ExportFormat.XML);
            export.StartExport(null);
            Assert.False(export.Error, export.ErrorMessage);
            var read = new DataSet();
            read.ReadXml(file);
            Assert.Equal(typeof(double), read.Tables["Export Messungen"].Columns["Messwert"].DataType);
            Assert.Equal(new object[] { 1, 0.25, "Dose\nKüche" }, read.Tables["Export Messungen"].Rows[0].ItemArray);
        }

        // CSV: a header of the column captions, each value followed by the separator, line feeds inside
        // a value turned into spaces. (One row: under Mono the export stops after the first row, whose
        // progress display needs WPF.)
        [Fact]
        public void A_csv_export_writes_captions_and_values_with_the_separator()
        {
            string file = Path.Combine(dir, "export.csv");
            var export = new QuariRo.Export.Export(Measurements(), file, ExportFormat.CSV) { Trennzeichen = "|" };
            export.StartExport(null);
            Assert.Equal(new[] { "Nr.|Messwert|Bemerkung|", "1|" + 0.25 + "|Dose Küche|" }, File.ReadAllLines(file, export.EncodingFormat));
        }

        // A value holding the separator, a quote or a carriage return is enclosed in quotes, with its
        // quotes doubled, so it stays one value of one row.
        [Theory]
        [InlineData("Dose;Küche", "\"Dose;Küche\"")]
        [InlineData("5\" Rohr", "\"5\"\" Rohr\"")]
        [InlineData("Dose\rKüche", "\"Dose\rKüche\"")]
        public void A_csv_value_holding_the_separator_a_quote_or_a_carriage_return_is_quoted(string value, string cell)
        {
            var ds = new DataSet();
            ds.Tables.Add("Messungen").Columns.Add("Bemerkung");
            ds.Tables[0].Rows.Add(value);
            string file = Path.Combine(dir, "export.csv");
            var export = new QuariRo.Export.Export(ds, file, ExportFormat.CSV);
            export.StartExport(null);
            Assert.Equal("Bemerkung;" + Environment.NewLine + cell + ";" + Environment.NewLine, File.ReadAllText(file, export.EncodingFormat));
        }

        // Several tables go to one file each, named after the table and its position. The file of
        // a table without rows is closed too, so it can be opened once the export ends.
        [Fact]
        public void A_csv_export_of_several_tables_writes_one_numbered_file_per_table()
        {
            var ds = new DataSet();
            ds.Tables.Add("Messungen");
            ds.Tables.Add("Messwerte");
            new QuariRo.Export.Export(ds, Path.Combine(dir, "data.csv"), ExportFormat.CSV).StartExport(null);
            Assert.Equal(new[] { "data_Messungen_001-002.csv", "data_Messwerte_002-002.csv" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
            using (File.Open(Path.Combine(dir, "data_Messungen_001-002.csv"), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void An_export_without_format_or_without_tables_is_an_error()
        {
            var export = new QuariRo.Export.Export(Measurements(), Path.Combine(dir, "x.csv"), ExportFormat.None);
            export.StartExport(null);
            Assert.Equal(new object[] { true, "No format has been selected" }, new object[] { export.Error, export.ErrorMessage });

            export = new QuariRo.Export.Export(new DataSet(), Path.Combine(dir, "x.csv"), ExportFormat.CSV);
            export.StartExport(null);
            Assert.True(export.Error);
        }

        // The ASCII page stores <TAB> as a tab character and the XML page the chosen character set's
        // name; the export form keeps them in its settings file (BaseForm.SaveSettings/LoadSettings,
        // XmlSerializer) and its ASCII and XML buttons hand them, read back at the next start, to
        // the export.
        [Fact]
        public void The_separator_and_character_set_chosen_survive_a_restart_and_reach_the_file()
        {
            var settings = new ExportSettings();
            settings.ExportASCII.Trennzeichen = "\t";
            settings.ExportXML.FileEncoding = Encoding.UTF32.EncodingName;
            string config = Path.Combine(dir, "config_ExportForm.xml");
            var serializer = new XmlSerializer(typeof(ExportSettings));
            using (var writer = new StreamWriter(config, false)) serializer.Serialize(writer, settings);
            using (var reader = new StreamReader(config)) settings = (ExportSettings)serializer.Deserialize(reader);

            string csv = Path.Combine(dir, "export.csv");
            new QuariRo.Export.Export(Measurements(), csv, ExportFormat.CSV) { Trennzeichen = settings.ExportASCII.Trennzeichen }.StartExport(null);
            Assert.Equal("Nr.\tMesswert\tBemerkung\t", File.ReadLines(csv).First());

            string xml = Path.Combine(dir, "export.xml");
            var export = new QuariRo.Export.Export(Measurements(), xml, ExportFormat.XML) { EncodingFormat = TransferBase.GetEncodingByEncodingName(settings.ExportXML.FileEncoding) };
            export.StartExport(null);
            Assert.False(export.Error, export.ErrorMessage);
            Assert.Equal(Encoding.UTF32.GetPreamble(), File.ReadAllBytes(xml).Take(4));
            Assert.Contains("encoding=\"utf-32\"", File.ReadLines(xml).First());
            var read = new DataSet();
            read.ReadXml(xml);
            Assert.Equal("Dose\nKüche", read.Tables["Export Messungen"].Rows[0]["Bemerkung"]);
        }

        // The save dialog of the ASCII button (006 OpenSaveFileDialog_DatenASCII) as the export form
        // makes it, with the ASCII page's extension. Its constructor reads Windows' system folder, so
        // the test makes it without, gives it its dialog and its folder settings file in the test's
        // folder, and closes the dialog as soon as it shows. The filter is built only right before
        // the dialog shows, so it is shown on a thread of its own, which the test waits for at most
        // 30 s (a dialog left open fails the test instead of holding the run).
        private class DatenAscii : VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog_DatenASCII
        {
            public SaveFileDialog Dialog { get { return sfd; } set { sfd = value; } }
        }

        [Fact]
        public void The_ascii_save_dialog_lists_csv_and_txt_files_and_shows_the_chosen_type()
        {
            var dialog = (DatenAscii)FormatterServices.GetUninitializedObject(typeof(DatenAscii));
            dialog.Dialog = new SaveFileDialog();
            dialog.FileExtension = "*.txt";
            FieldInfo settingsFile = typeof(VALRABEX.OpenSaveFileDialogs.OpenSaveFileDialog).GetField("xmlFilename", BindingFlags.NonPublic | BindingFlags.Static);
            object programs = settingsFile.GetValue(null);
            object saved = null;
            var thread = new System.Threading.Thread(() =>
            {
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (sender, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                    timer.Start();
                    try { saved = dialog.SaveFileDialog(); }
                    catch (Exception e) { saved = e; }
                }
            }) { IsBackground = true };
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            try
            {
                settingsFile.SetValue(null, Path.Combine(dir, "OpenSaveInitialDirectories.xml"));
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "The save dialog was not closed.");
                Assert.Equal(false, saved);
            }
            finally
            {
                settingsFile.SetValue(null, programs);
            }

            string[] filter = dialog.Dialog.Filter.Split('|');
            Assert.Equal(new[] { "*.csv", "*.txt" }, filter.Where((part, i) => i % 2 == 1));
            Assert.Equal("*.txt", filter[2 * dialog.Dialog.FilterIndex - 1]);
        }
    }
}
