using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using QuariRo.Barcode.Libary;
using QuariRo.Contracts.Enums;
using QuariRo.Database;
using QuariRo.Datalogic;
using QuariRo.Dataobjects;
using QuariRo.Tests.Data;
using QuariRo.Utilities.Statics;
using Xunit;
using FileImport = QuariRo.Import.Import;

namespace QuariRo.Tests.Import
{
    [Collection("Data statics")]
    public class ImportTests : TempFolder
    {
        private string WriteFile(string name, params string[] lines)
        {
            string file = Path.Combine(dir, name);
            // Saved in the system code page: the import reads with Encoding.Default.
            File.WriteAllText(file, string.Join("\r\n", lines), Encoding.Default);
            return file;
        }

        // The dialogs create the import with their finish delegate and convert the file.
        private static FileImport Convert(string file, ImportFormat format, List<ThreadID> finished)
        {
            var import = new FileImport(file, format, id => finished.Add(id));
            import.ConvertToDataSet(null);
            return import;
        }

        private static string[] Rows(DataTable table) =>
            table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

        // A CSV file becomes one table named after the file; the header line names the columns
        // and stays as row 0 (the dialogs drop it), empty lines are skipped and a longer row adds
        // columns named after its index.
        [Fact]
        public void A_csv_file_becomes_a_table_named_after_the_file()
        {
            string file = WriteFile("data.csv", "Kunde;Text;Kunde;", "K1;Muster GmbH;G1;x", "", "K2;Beispiel AG;G2;y;extra;more");
            var finished = new List<ThreadID>();

            FileImport import = Convert(file, ImportFormat.CSV, finished);

            Assert.False(import.Error, import.ErrorMessage);
            Assert.Equal(ThreadID.Import_Datei, Assert.Single(finished));
            DataTable table = Assert.Single(import.DataDS.Tables.Cast<DataTable>());
            Assert.Equal("\\data-csv", table.TableName);
            Assert.Equal(new[] { "Kunde", "Text", "Kunde_03", "_04", "0003", "0003_05" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "Kunde|Text|Kunde|||", "K1|Muster GmbH|G1|x||", "K2|Beispiel AG|G2|y|extra|more" }, Rows(table));
        }

        // Files of the same name from two folders: the second table gets the table count as suffix.
        [Fact]
        public void Two_files_of_the_same_name_get_distinct_tables()
        {
            string first = WriteFile("a.csv", "A;B", "1;2");
            Directory.CreateDirectory(Path.Combine(dir, "other"));
            string second = WriteFile(Path.Combine("other", "a.csv"), "A;B", "3;4");

            var import = new FileImport(new[] { first, second }, ImportFormat.CSV);
            import.ConvertToDataSet();

            Assert.False(import.Error, import.ErrorMessage);
            Assert.Equal(new[] { "\\a-csv", "\\a-csv002" }, import.DataDS.Tables.Cast<DataTable>().Select(t => t.TableName));
            Assert.Equal(new[] { "3|4" }, Rows(import.DataDS.Tables[1]).Skip(1));
        }

        // Conversion never throws: a failure is reported in Error/ErrorMessage and the finish
        // delegate runs all the same. XML conversion has no body: no table, no error. Excel needs
        // Excel by COM; here the Excel path only reports an error (under Mono already at the
        // table prefix, as a path without a backslash gives an empty file name).
        [Theory]
        [InlineData("missing.csv", ImportFormat.CSV, true, "File not found")]
        [InlineData("data.txt", ImportFormat.None, true, "No format has been selected")]
        [InlineData("data.xml", ImportFormat.XML, false, "")]
        [InlineData("data.xlsx", ImportFormat.Excel, true, null)]
        public void Each_format_reports_through_error_and_the_finish_delegate(string name, ImportFormat format, bool error, string message)
        {
            string file = name.StartsWith("missing") ? Path.Combine(dir, name) : WriteFile(name, "<Import><Row A=\"1\"/></Import>");
            var finished = new List<ThreadID>();

            FileImport import = Convert(file, format, finished);

            Assert.Equal(error, import.Error);
            if (message != null) Assert.Equal(message, import.ErrorMessage);
            else Assert.NotEmpty(import.ErrorMessage);
            Assert.Equal(ThreadID.Import_Datei, Assert.Single(finished));
            Assert.Empty(import.DataDS.Tables);
        }

        // Without a header the columns are named by position and the first line is a data row.
        [Fact]
        public void Without_a_header_the_first_line_is_one_data_row()
        {
            var import = new FileImport(WriteFile("plain.csv", "1;2", "3;4"), ImportFormat.CSV) { FirstLineIsHeader = false };
            import.ConvertToDataSet();
            Assert.Equal(new[] { "01", "02" }, import.DataDS.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "1|2", "3|4" }, Rows(import.DataDS.Tables[0]));
        }

        // The 19 columns of a circuit import, in the order the import dialog names them.
        private static readonly string[] CircuitColumns =
        {
            MDColumnImport.Import_T001_Datei_Stromkreis_C000_Kunde_ID, MDColumnImport.Import_T001_Datei_Stromkreis_C001_Kunde_Bez,
            MDColumnImport.Import_T001_Datei_Stromkreis_C002_Gebäude_ID, MDColumnImport.Import_T001_Datei_Stromkreis_C003_Gebäude_Bez,
            MDColumnImport.Import_T001_Datei_Stromkreis_C004_Verteiler_ID, MDColumnImport.Import_T001_Datei_Stromkreis_C005_Verteiler_Bez,
            MDColumnImport.Import_T001_Datei_Stromkreis_C006_RCD_ID, MDColumnImport.Import_T001_Datei_Stromkreis_C007_RCD_Bez,
            MDColumnImport.Import_T001_Datei_Stromkreis_C008_RCD_Char, MDColumnImport.Import_T001_Datei_Stromkreis_C009_RCD_Type,
            MDColumnImport.Import_T001_Datei_Stromkreis_C010_RCD_IDN, MDColumnImport.Import_T001_Datei_Stromkreis_C011_RCD_IN,
            MDColumnImport.Import_T001_Datei_Stromkreis_C012_STKR_ID, MDColumnImport.Import_T001_Datei_Stromkreis_C013_STKR_Bez,
            MDColumnImport.Import_T001_Datei_Stromkreis_C014_STKR_Leiterart, MDColumnImport.Import_T001_Datei_Stromkreis_C015_STKR_Leiteranz,
            MDColumnImport.Import_T001_Datei_Stromkreis_C016_STKR_Querschnitt, MDColumnImport.Import_T001_Datei_Stromkreis_C017_STKR_Char,
            MDColumnImport.Import_T001_Datei_Stromkreis_C018_STKR_IN,
        };

        // The circuit dialog drops the header row, names the table and the 19 columns by position;
        // 001 hands the set to DataLogicEngine.ImportDataSet, whose rows land in the object tree
        // with shared parents merged.
        [Fact]
        public void Circuits_of_a_csv_file_reach_the_object_tree()
        {
            string file = WriteFile("stromkreise.csv",
                "Kunde ID;Kunde;Gebaeude ID;Gebaeude;Verteiler ID;Verteiler;RCD ID;RCD;RCD Char;RCD Typ;IDN;IN;STKR ID;STKR;Leiterart;Adern;Querschnitt;Char;IN",
                "K1;Muster GmbH;G1;Halle 1;V1;UV Halle;R1;RCD 1;;;30mA;40A;S1;Licht;NYM;3;1,5;B;16A",
                "K1;Muster GmbH;G1;Halle 1;V1;UV Halle;R1;RCD 1;;;30mA;40A;S2;Steckdosen;NYM;3;2,5;B;16",
                "K1;Muster GmbH;G1;Halle 1;V2;UV Keller;;;;;;;S3;Pumpe;NYM;5;2,5;C_G;20A");
            FileImport import = Convert(file, ImportFormat.CSV, new List<ThreadID>());
            Assert.False(import.Error, import.ErrorMessage);

            DataSet ds = import.DataDS;
            ds.Tables[0].Rows.RemoveAt(0);
            ds.Tables[0].TableName = MDTableImport.Import_T001_Datei_Stromkreis;
            string[] names = CircuitColumns;
            for (int i = 0; i < names.Length; i++)
                ds.Tables[0].Columns[i].ColumnName = names[i];

            DataLogicEngine engine = NewEngine(out _);
            // The selection lists the program ships hold every list the import looks up.
            engine.ImportAuswahllisten(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Selectionlists", "en", "ETC.sll"), false, null);
            Assert.False(engine.Error, engine.ErrorMessage);
            engine.ImportDS = ds;
            engine.ImportDataSet(null);

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal(new[]
            {
                "Kunde K1|Muster GmbH", "  Gebäude G1|Halle 1", "    Verteiler V1|UV Halle", "      RCD R1|RCD 1",
                "        Stromkreis S1|Licht|16A", "        Stromkreis S2|Steckdosen|16A", "    Verteiler V2|UV Keller", "      Stromkreis S3|Pumpe|20A",
            }, Tree(engine));
            // A new cable type and rated current join their lists; a known fuse type is kept.
            Stromkreis s3 = Assert.IsType<Stromkreis>(engine.GetObject(Assert.Single(engine.GetObject("S3", ObjektTypes.Electrical_Circuit)).DatabaseID, ObjektTypes.Electrical_Circuit));
            Assert.Equal(new[] { "NYM", "C_G" }, new[] { s3.Leitungsart, s3.Charakteristik });
            Assert.Contains("NYM", engine.GetAuswahlliste(AWLListe.AWL_STKR_LEITERART, DeviceID.Profitest_M).AWLEinträgeAL.Select(e => e.TXT));
            Assert.Equal(new[] { "16A", "20A" }, engine.GetAuswahlliste(AWLListe.AWL_STKR_I_N, DeviceID.Profitest_M).AWLEinträgeAL.Select(e => e.TXT));
        }

        // Under a German culture (the program sets the chosen language's culture) a rated current
        // with a decimal comma joins the list as one and a half amperes.
        [Fact]
        public void A_rated_current_with_a_decimal_comma_keeps_its_value_under_a_German_culture()
        {
            var table = new DataTable(MDTableImport.Import_T001_Datei_Stromkreis);
            foreach (string name in CircuitColumns)
                table.Columns.Add(name);
            table.Rows.Add("K1", "Muster GmbH", "G1", "Halle 1", "V1", "UV Halle", "", "", "", "", "", "", "S1", "Licht", "NYM", "3", "1,5", "B", "1,5A");
            var ds = new DataSet();
            ds.Tables.Add(table);

            DataLogicEngine engine = NewEngine(out _);
            engine.ImportAuswahllisten(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Selectionlists", "en", "ETC.sll"), false, null);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                engine.ImportDS = ds;
                engine.ImportDataSet(null);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal("      Stromkreis S1|Licht|1,5A", Tree(engine).Last());
            Assert.Equal(new[] { "1,5A" }, engine.GetAuswahlliste(AWLListe.AWL_STKR_I_N, DeviceID.Profitest_M).AWLEinträgeAL.Select(e => e.TXT));
        }

        // The barcode assistant encodes each row of the engine's barcode list (its ident number)
        // as a 400 x 45 Code 128 label with the text beneath and saves it as PNG.
        [Fact]
        public void The_barcode_list_rows_print_as_readable_labels()
        {
            DataLogicEngine engine = NewEngine(out DBXML db);
            var values = new Dictionary<string, string>();
            Objekt kunde = engine.InsertNewObjekt("K-1", "Kunde", ObjektTypes.Customer, engine.ExportStartObjekt, DeviceID.default_dev, ref values);
            Objekt gebäude = engine.InsertNewObjekt("G-1", "Halle", ObjektTypes.Building, kunde, DeviceID.default_dev, ref values);
            engine.InsertNewObjekt("R-0815", "Büro", ObjektTypes.Room, gebäude, DeviceID.default_dev, ref values);
            var pl = new ProtLogicEngine(db) { DatabaseID = kunde.DatabaseID, ObjektType = ObjektTypes.Customer, ExportType = ExportType.Barcodeliste, ObjektBarcode = ObjektTypes.Room };
            pl.GenerateExport(null);
            Assert.False(pl.Error, pl.ErrorMessage);
            DataRow row = Assert.Single(pl.ExportDataSet.Tables[MDTable.TT33_Liste_Barcode].Rows.Cast<DataRow>());

            string png = Path.Combine(dir, "0000001_R-0815.png");
            new QuariRo.Barcode.Libary.Barcode { IncludeLabel = true, Alignment = AlignmentPositions.CENTER }
                .Encode(BarcodeType.CODE128, row[MDColumn.TT33_Liste_Barcode_CC002_ID].ToString(), Color.Black, Color.White, 400, 45).Save(png);

            using (var label = new Bitmap(png))
            {
                Assert.Equal(new Size(400, 45), label.Size);
                ZXing.Result read = new ZXing.BarcodeReader().Decode(label);
                Assert.Equal("R-0815", read.Text);
                Assert.Equal(ZXing.BarcodeFormat.CODE_128, read.BarcodeFormat);
            }
        }

        // A PSI import with overwrite takes an RCD already in the database over with the type the
        // import brings.
        [Fact]
        public void An_overwriting_import_keeps_the_type_of_an_existing_RCD()
        {
            DataLogicEngine engine = NewEngine(out _);
            void Import(string typ) => engine.ImportProfitestPSI(new Kunde("", "Muster GmbH"), new Gebäude("G1", "Halle"), new Verteiler("", ""),
                new RCD("R1", "RCD 1") { RCDTyp = typ }, new Stromkreis("", ""), new List<Messung>(), new List<ReportDevice>(), true, DeviceID.Profitest_M);

            Import("A");
            Import("B");

            RCD rcd = Assert.IsType<RCD>(engine.GetObject(Assert.Single(engine.GetObject("R1", ObjektTypes.RCD)).DatabaseID, ObjektTypes.RCD));
            Assert.Equal("B", rcd.RCDTyp);
        }

        private DataLogicEngine NewEngine(out DBXML db)
        {
            db = new DBXML();
            Assert.True(db.ConnectToDatabase(Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml")));
            return new DataLogicEngine(db);
        }

        // The tree as the export reads it back from the database.
        private static List<string> Tree(DataLogicEngine engine)
        {
            var lines = new List<string>();
            void Walk(Objekt node, string indent)
            {
                foreach (Objekt child in node.ObjektAL)
                {
                    lines.Add(indent + child.GetType().Name + " " + child.Identnummer + "|" + child.Text + (child is Stromkreis s ? "|" + s.IN : ""));
                    Walk(child, indent + "  ");
                }
            }
            engine.ExportStartObjekt = new Objekt();
            engine.ExportDatabase(true);
            Walk(engine.ExportStartObjekt, "");
            return lines;
        }
    }
}
