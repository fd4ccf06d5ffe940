using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using QuariRo.Dataobjects;
using QuariRo.Device.Profitest;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Instruments2
{
    public class ProfitestTests
    {
        private class ProfitestC : Profitest_C { public Ident Parse(string reply) => ParseIdent(reply); }
        private class Profitest204 : Profitest_204 { public Ident Parse(string reply) => ParseIdent(reply); }

        private static Ident ParseIdent(string device, string reply) =>
            device == "C" ? new ProfitestC().Parse(reply) : new Profitest204().Parse(reply);

        internal static string[] Values(IEnumerable<Messung> messungen) =>
            messungen.SelectMany(m => m.MesswerteList.Select(w => m.Messart + " " + w.Variable + "=" + w.Value)).ToArray();

        [Theory]
        [InlineData("C", "PROFITEST C,PROFITEST C,M550C,15032021,V1.02,B03,X,12345678$4A",
            "PROFITEST C|M550C|12345678|V1.02 B03|V1.02 B03|2021-03-15|2021-03-15|QUARIRO")]
        [InlineData("204", "ID,0,PROFITEST204,V2,01,05,01.02.2020,SN4711$AB",
            "PROFITEST 204|M5027|SN4711|V2 01 05|V2 01 05|2020-02-01|2020-02-01|QUARIRO")]
        public void The_identity_reply_gives_type_order_serial_firmware_and_dates(string device, string reply, string expected)
        {
            Ident i = ParseIdent(device, reply);
            Assert.Equal(expected, string.Join("|", i.Gerätetyp, i.OrderNummer, i.Seriennummer, i.Firmware, i.Hardware,
                i.Kalibrierungsdatum, i.AdjustmentDatum, i.Hersteller));
        }

        [Theory]
        [InlineData("C")]
        [InlineData("204")]
        public void An_identity_reply_of_fewer_than_eight_fields_throws_no_data(string device)
        {
            Assert.Throws<Exception>(() => ParseIdent(device, "PROFITEST C,M550C$4A"));
        }

        // The PSI module's command checksum: the low byte of the character sum as two hex digits.
        [Theory]
        [InlineData("IDN0?$", "6E")] // IDN_GET_IDENT goes out as "IDN0?$6E"
        [InlineData("IDN?", "1A")]   // sum 0x11A: only the low byte counts
        [InlineData("\u0005", "05")] // padded to two digits
        public void The_PSI_checksum_is_the_low_byte_of_the_character_sum(string command, string expected)
        {
            Assert.Equal(expected, ProfitestPSI.GetChechSum(command));
            Assert.Equal(Convert.ToByte(expected, 16), ProfitestPSI.GetChechSum(Encoding.ASCII.GetBytes(command)));
        }

        [Theory]
        [InlineData("IDN0?", nameof(MDCommandProfitest_204.IDN_GET_IDENT))]
        [InlineData("MODE0!HSP", nameof(MDCommandProfitest_204.SYS_SET_HIGHSPEED))]
        [InlineData("SWI0!PC", nameof(MDCommandProfitest_204.SYS_SWITCH_PC))]
        public void Profitest_204_commands_carry_the_checksums_of_the_command_table(string command, string constant)
        {
            Assert.Equal(typeof(MDCommandProfitest_204).GetField(constant).GetValue(null), new Profitest_204().CheckSumGen(command));
        }

        [Theory]
        [InlineData("MPRO_332233166", "PROFITEST MPRO")]
        [InlineData("M520M", "PROFITEST MBASE")]
        public void The_Master_type_follows_from_the_order_number(string orderNumber, string type)
        {
            Assert.Equal(type, Profitest_Master.GetDeviceType(orderNumber));
        }

        private const string Ident27 = "0;PSI;PSI-MODUL;GTM5021000R0011;V2.01;01.02.2011$5C";
        private const string Record27 = "Typ=A;30mA;2.5V;25ms;3.1V;.5mA;230V;50Hz;150A;0.45Ω;0.38Ω;550MΩ;500V;0.12Ω;12.5Ω;---;50V;---;---;3;"
            + "15.03.21;10:22;G1;V2;R3;S4;12$7A";

        // Writes the dump as ReceiveFileFromDevice does (UTF-16, the raw reply cut into records by
        // GetMesswerteForSave) and reads it back with Parse.
        private static ProfitestPSI ReadDump(string ident, string reply, ProfitestPSI psi = null)
        {
            psi = psi ?? new ProfitestPSI();
            var lines = (string[])typeof(ProfitestPSI).GetMethod("GetMesswerteForSave", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(psi, new object[] { reply, ident });
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[PSI Profitest]\n" + ident + ";COM3\n\n[Profitest]\n\n[Measurements]\n" + string.Join("\n", lines) + "\n\n",
                Encoding.Unicode);
            psi.XMLFile = file;
            psi.Parse();
            File.Delete(file);
            return psi;
        }

        [Fact]
        public void A_PSI_dump_of_27_column_records_gives_each_record_with_its_circuit_and_measurements()
        {
            ProfitestPSI psi = ReadDump(Ident27, Record27 + ";" + Record27.Replace(";S4;", ";S5;").Replace("0.45Ω", "---").Replace("50Hz", "Hz") + ";9F");

            Assert.False(psi.Error, psi.ErrorMessage);
            Assert.Equal("PSI-MODUL|GTM5021000R0011|01.02.2011|COM3", string.Join("|", psi.IdentPSI.Gerätetyp,
                psi.IdentPSI.OrderNummer, psi.IdentPSI.Kalibrierungsdatum, psi.IdentPSI.SeriellerAnschluss));
            Assert.Equal(new[] { "0001", "0002" }, psi.DatenProfitestPSI.Select(d => d.Allgemein.Protokollnummer));
            Assert.Equal("G1-V2-R3-S5", psi.DatenProfitestPSI[1].Stromkreis.Identnummer);
            DatenProfitestPSI r = psi.DatenProfitestPSI[0];
            Assert.Equal("A|15.03.21 10:22|G1-V2-R3-S4|12", string.Join("|", r.Allgemein.FIArt, r.Allgemein.Date,
                r.Stromkreis.Identnummer, r.Allgemein.AnzahlSTKRProVerteiler));
            // IK and impedance each in their own value; "---" cells give no measurement.
            Assert.Equal(new[] { "IDN-UIDN UIDN=2.5E+00", "IDN-ta ta=25E-03", "IF-UIDN UIDN=3.1E+00", "IF-ID ID=0.5E-03",
                "U ULN=230E+00", "U f=50E+00", "ZLPE IK=150E+00", "ZLPE ZLPE=0.45E+00", "ZLN-IK IK=150E+00", "ZLN-IK ZLN=0.38E+00",
                "RISO RISO=550E+06", "RISO UISO=500E+00", "RLO RLO=0.12E+00", "RE RE=12.5E+00" }, Values(r.Messungen));
            Assert.Equal("<50E+00", r.Messungen[0].MesswerteList[0].Upperlimit);
            Assert.Equal(new[] { "BM3", "BG3" }, r.ReportDevices.Select(d => d.Identnummer));
            // A line impedance without a loop impedance still gives its ZLN-IK measurement.
            Assert.Equal(new[] { "ZLN-IK IK=150E+00", "ZLN-IK ZLN=0.38E+00" },
                Values(psi.DatenProfitestPSI[1].Messungen).Where(v => v.StartsWith("Z")));
            // A cell holding only its unit gives an empty value.
            Assert.Contains("U f=", Values(psi.DatenProfitestPSI[1].Messungen));
        }

        [Fact]
        public void A_dump_of_the_R0001_module_is_read_in_26_columns()
        {
            string[] c = Enumerable.Repeat(string.Empty, 26).ToArray();
            c[0] = "Typ=B"; c[9] = "120A"; c[10] = "0.5Ω"; c[11] = "110A"; c[12] = "0.4Ω"; c[17] = "8Ω"; c[20] = "3V";
            c[22] = "15.03.21"; c[23] = "10:22"; c[24] = "G1"; c[25] = "7$3";

            ProfitestPSI psi = ReadDump("0;PSI;PSI-MODUL;GTM5021000R0001;V1.00;01.02.2009$5C", string.Join(";", c) + ";9F");

            Assert.False(psi.Error, psi.ErrorMessage);
            DatenProfitestPSI r = Assert.Single(psi.DatenProfitestPSI);
            Assert.Equal("B|15.03.21 10:22|G1-7", string.Join("|", r.Allgemein.FIArt, r.Allgemein.Date, r.Stromkreis.Identnummer));
            Assert.Equal(new[] { "ZLPE IK=120E+00", "ZLPE ZLPE=0.5E+00", "ZLN-IK IK=110E+00", "ZLN-IK ZLN=0.4E+00", "RE RE=8E+00", "RE UE=3E+00" }, Values(r.Messungen));
        }

        [Theory]
        [InlineData(26, true)]
        [InlineData(27, true)]
        [InlineData(25, false)]
        public void Parsing_a_record_reports_success_only_for_a_26_or_27_column_layout(int spalten, bool expected)
        {
            string[] c = Enumerable.Repeat(string.Empty, 27).ToArray();
            c[0] = "Typ=A"; c[20] = "15.03.21"; c[21] = "10:22"; c[22] = "15.03.21"; c[23] = "10:22"; c[24] = "G1"; c[25] = "7$3"; c[26] = "12$7A";

            Assert.Equal(expected, new DatenProfitestPSI().Parse(c, spalten, "0001"));
        }

        [Fact]
        public void A_dump_without_measurements_read_after_one_with_measurements_gives_no_records()
        {
            ProfitestPSI psi = ReadDump(Ident27, string.Empty, ReadDump(Ident27, Record27 + ";9F"));

            Assert.False(psi.Error, psi.ErrorMessage);
            Assert.Empty(psi.DatenProfitestPSI);
        }

        [Fact]
        public void A_dump_whose_second_field_has_16_characters_is_refused_as_unsupported_firmware()
        {
            ProfitestPSI psi = ReadDump(Ident27, Record27.Replace("30mA", "0123456789ABCDEF") + ";9F");

            Assert.True(psi.Error);
            Assert.Null(psi.DatenProfitestPSI);
        }
    }
}
