using System;
using System.Data.SQLite;
using System.IO;
using Xunit;
using ConverterBase = VALRABEX.DatabaseConverter.SecutestDbConverterBase.SecutestDbConverterBase;

namespace QuariRo.Tests.Data
{
    public class SecutestDbConverterTests : TempFolder
    {
        // A Secutest database of the given schema version: an object, two measured values with
        // their limits (before 1.1.0 each limit points to its value).
        private string Source(string version)
        {
            string file = Path.Combine(dir, "source.db");
            Query(file, "create table konfiguration (kname text, ktxt text); insert into konfiguration values ('kversion','" + version + "');" +
                "create table objekte (pk integer primary key, name text" + (version == "1.0.0" ? ", kostenstelle text, abteilung text" : "") + "); insert into objekte (pk, name) values (1,'Drill');" +
                "create table messwerttupel (pk integer primary key); insert into messwerttupel values (5);" +
                "create table messwert (pk integer primary key AUTOINCREMENT, name text, wert real, einheit text, ergebnis integer, bmu_anwendbar integer, uref_zutreffend integer, main integer, si_prae integer, prec integer, rsign integer, pk_messwerttupel integer);" +
                "insert into messwert (pk, name, wert, pk_messwerttupel) values (10,'RPE',0.12,5), (11,'RISO',550,5);" +
                "create table messlimit (pk integer primary key AUTOINCREMENT, bezeichnung text, bedingung text, grenzwert real, bereich integer, typ integer, si_prae integer, prec integer, pk_messwert integer);" +
                "insert into messlimit (pk, bezeichnung, grenzwert, pk_messwert) values (20,'RPE max',0.3,10), (21,'RISO min',1,11);");
            return file;
        }

        private static string Query(string file, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file).OpenAndReturn())
            using (var command = new SQLiteCommand(sql, connection))
                return Convert.ToString(command.ExecuteScalar());
        }

        private static string Columns(string file, string table) =>
            Query(file, "select group_concat(name) from pragma_table_info('" + table + "')");

        // Each converter copies the source and brings it to its own version in the steps
        // PreConvert, Convert, PostConvert, running the steps of older versions it still needs:
        // 1.0.0 adds cost centre and department to the objects, 1.1.0 moves the link between a
        // measured value and its limit into messwert.
        [Theory]
        [InlineData("1.0.0", "0.9")]
        [InlineData("1.1.0", "0.9")]
        [InlineData("1.1.0", "1.0.0")]
        public void A_Secutest_database_is_converted_to_the_version_of_the_converter(string converter, string version)
        {
            string source = Source(version), destination = Path.Combine(dir, "converted.db");
            ConverterBase conversion = converter == "1.0.0"
                ? (ConverterBase)new VALRABEX.DatabaseConverter.SecutestDbConverter_1_0_0.SecutestDbConverter(source)
                : new VALRABEX.DatabaseConverter.SecutestDbConverter_1_1_0.SecutestDbConverter(source);

            conversion.PreConvert(destination);
            conversion.Convert(destination);
            conversion.PostConvert(destination);

            Assert.Equal(converter, Query(destination, "select ktxt from konfiguration where kname = 'kversion'"));
            Assert.Equal(version, Query(source, "select ktxt from konfiguration where kname = 'kversion'"));
            Assert.Equal("pk,name,kostenstelle,abteilung", Columns(destination, "objekte"));
            Assert.Equal("Drill", Query(destination, "select name from objekte where pk = 1"));
            if (converter == "1.1.0")
            {
                Assert.Equal("10:20,11:21", Query(destination, "select group_concat(pk || ':' || pk_messlimit) from (select * from messwert order by pk)"));
                Assert.DoesNotContain("pk_messwert", Columns(destination, "messlimit"));
                Assert.Equal("idx10,idx11", Query(destination, "select group_concat(name) from (select name from sqlite_master where type = 'index' order by name)"));
            }
            else
            {
                Assert.DoesNotContain("pk_messlimit", Columns(destination, "messwert"));
            }
        }
    }
}
