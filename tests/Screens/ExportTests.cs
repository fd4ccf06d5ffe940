using System;
using System.Data;
using System.IO;
using System.Linq;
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

        // Several tables go to one file each, named after the table and its position.
        [Fact]
        public void A_csv_export_of_several_tables_writes_one_numbered_file_per_table()
        {
            var ds = new DataSet();
            ds.Tables.Add("Messungen");
            ds.Tables.Add("Messwerte");
            new QuariRo.Export.Export(ds, Path.Combine(dir, "data.csv"), ExportFormat.CSV).StartExport(null);
            Assert.Equal(new[] { "data_Messungen_001-002.csv", "data_Messwerte_002-002.csv" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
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
    }
}
