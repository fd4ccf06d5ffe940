using System;
using System.IO;
using System.Linq;
using System.Text;
using QuariRo.Device.Secutest;
using Xunit;

namespace QuariRo.Tests.Instruments2
{
    public class SecutestTests
    {
        private class Psi : SecutestPSI
        {
            public string[] Records(string stream) => GetMesswerteForSave(stream);
            public string Row(string x, string y, string z, string number) => GetMessungFromSecutest(x, y, z, number);
        }

        // Switch byte 0x20 (high nibble 2: VDE 0701 Teil 200), protection class code 6 (II), no failure bits.
        private const string Evaluation = "000000000000" + "20" + "00000000000000" + "06" + "0000000000";

        // One record as the tester answers it in three parts: x the header, y and z 24 values each.
        private static string Row() => new Psi().Row("SECUTEST 0701S;" + Evaluation + ";DEV-42;A;15.03.21;10:22",
            ";0.12Ω;<0.3Ω;;;550MΩ;>1MΩ;500V;" + new string(';', 17), new string(';', 24), "0001");

        // Reads a file laid out as ReceiveFileFromDevice writes it.
        private static Psi Read(string row)
        {
            var psi = new Psi();
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[PSI Secutest]\n0;PSI;SECUTEST-PSI;GTM5016000R0001;V3.10;12 34 56$1F\n\n"
                + "[Secutest]\n0;1;SECUTEST 0701S;GTM5017000R0001;AB1234;V5.20;x;HW1;B2;3.40$2E\n\n"
                + "[Measurements]\n" + row + "\n\n[Functiontest]\n\n", Encoding.Unicode);
            psi.XMLFile = file;
            psi.Parse();
            File.Delete(file);
            return psi;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)] // one ';' too many: the surplus field 54 is dropped
        public void A_record_from_the_tester_is_read_back_with_both_identities_its_standard_and_measurements(bool surplusField)
        {
            string row = Row();
            if (surplusField)
            {
                var fields = row.Split(';').ToList();
                fields.Insert(54, "X");
                row = string.Join(";", fields);
            }

            Psi psi = Read(row);

            Assert.False(psi.Error, psi.ErrorMessage);
            Assert.Equal("SECUTEST-PSI|GTM5016000R0001|123456|V3.10", string.Join("|", psi.IdentPSI.Gerätetyp,
                psi.IdentPSI.OrderNummer, psi.IdentPSI.Seriennummer, psi.IdentPSI.Firmware));
            Assert.Equal("AB1234|HW1 B2|3.40 V5.20", string.Join("|", psi.IdentSecutest.Seriennummer,
                psi.IdentSecutest.Hardware, psi.IdentSecutest.Firmware));
            DatenSecutestPSI d = Assert.Single(psi.DatenSecutestPSI);
            Assert.Equal("0001|15.03.21 10:22|VDE 0701 Teil 200|DEV-42|II", string.Join("|", d.Allgemein.Protokollnummer,
                d.Allgemein.Date, d.Allgemein.Norm, d.Gerät.Identnummer, d.Gerät.Schutzklasse));
            // As the PSI dialog stores them: every value passed through GetMesswert.
            Assert.Equal(new[] { "RSL RSL=0.12E+00 <0.3E+00", "RISO RISO=550E+06 >1E+06", "RISO UISO=500E+00 " },
                d.Messungen.SelectMany(m => m.MesswerteList.Select(DatenSecutestPSI.GetMesswert)
                    .Select(w => m.Messart + " " + w.Variable + "=" + w.Value + " " + w.Upperlimit + w.Lowerlimit)));
            Assert.Equal(7, d.ReportDevices.Count); // six visual checks and the standard
        }

        [Fact]
        public void A_record_of_the_old_29_field_layout_is_kept_but_reported_as_error()
        {
            string[] f = Enumerable.Repeat(string.Empty, 29).ToArray();
            f[0] = "SECUTEST 0701S"; f[1] = Evaluation; f[8] = "15.03.21"; f[9] = "10:22"; f[13] = "DEV-7"; f[28] = "0007$3C";

            Psi psi = Read(string.Join(";", f) + ";");

            Assert.True(psi.Error);
            Assert.Equal("0007: DEV-7" + Environment.NewLine, psi.ErrorMessage);
            DatenSecutestPSI d = Assert.Single(psi.DatenSecutestPSI);
            Assert.Equal("0007|15.03.21 10:22|DEV-7", string.Join("|", d.Allgemein.Protokollnummer, d.Allgemein.Date, d.Gerät.Identnummer));
        }

        [Fact]
        public void The_bulk_stream_is_cut_into_records_after_each_number_and_checksum_field()
        {
            Assert.Equal(new[] { "A;B;C;0001$3C;", "D;E;0002$3D;" }, new Psi().Records("A;B;C;0001$3C;D;E;0002$3D;F"));
        }

        [Fact]
        public void An_S5_reply_gives_its_value_after_status_0_and_throws_any_other_status()
        {
            var s5 = new SecutestS5();
            Assert.Equal("V1.2.3", s5.CheckAndRemoveErrorCode("0;V1.2.3", "IDN:GET:FIRMWARE"));
            Assert.Equal("17", Assert.Throws<Exception>(() => s5.CheckAndRemoveErrorCode("17;x", "IDN:GET:FIRMWARE")).Message);
        }
    }
}
