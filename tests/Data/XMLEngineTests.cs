using System;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.XMLEngine;
using Xunit;
using Engine = QuariRo.XMLEngine.XMLEngine;

namespace QuariRo.Tests.Data
{
    // Messung.SendeMessungen, ReportDevice.SendeReports and Prüfsequenzen.SendePrüfsequenzen are
    // static switches of the exchange-file writer: tests that set them join this collection.
    [CollectionDefinition("Data statics")]
    public class DataStaticsCollection { }

    /// <summary>A folder of its own for each test.</summary>
    public abstract class TempFolder : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "QuariRoData_" + Guid.NewGuid().ToString("N"));

        protected TempFolder() { Directory.CreateDirectory(dir); }

        public virtual void Dispose() { Directory.Delete(dir, true); }
    }

    /// <summary>Exchange files as two instruments write them.</summary>
    internal static class InstrumentFiles
    {
        public const string ProfitestM = @"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<PROFITEST_M version=""1.0"" date=""2024-05-01"" language=""de"" country=""DE"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""PROFITEST MXTRA"" orderno=""M520O"" serialno=""AB123"" firmware=""1.2.3""/>
  <DATABASE version=""1"" level=""2"" size=""3"" language=""de"" country=""DE"">
    <CUSTOMER dbno=""1"" id=""K-1"" txt=""Customer one""><BUILDING dbno=""2"" id=""G-1"" txt=""Building one"">
      <DISTRIBUTIONCABINET dbno=""3"" id=""V-1"" txt=""Board one""><CIRCUIT id=""S-1"" txt=""Circuit one"">
        <MEASUREMENT dbno=""5"" id=""M-1"" txt=""Loop"" type=""ZLN"" testdate=""2024-05-01"" tester=""Tom"" completed=""True"" passed=""True"" measureno=""3"">
          <RESULT variable=""ZLN"" value=""0.42"" unit=""Ohm"" passed=""True"" resultno=""7""/>
        </MEASUREMENT></CIRCUIT></DISTRIBUTIONCABINET></BUILDING></CUSTOMER>
  </DATABASE>
  <SELECTIONLISTS version=""1"" level=""1"" size=""1"" language=""de"" country=""DE"">
    <SELECTIONLIST id=""24"" txt=""Tester"" count=""2"" max=""10"" idsize=""4"" txtsize=""20"" selected=""0"" default=""0"" editable=""True"">
      <LISTITEM id=""1"" txt=""Tom""/><LISTITEM id=""2"" txt=""Ann""/></SELECTIONLIST>
  </SELECTIONLISTS>
  <SEQUENCES><SEQUENCE dbno=""9"" id=""SEQ-1"" txt=""Daily"" deviceid=""Profitest_M"">
    <SEQSTEPMEASUREMENT txt=""RLO"" type=""RLO"" measureno=""1""/><SEQSTEPREPORT txt=""Visual"" type=""V""/></SEQUENCE></SEQUENCES>
</PROFITEST_M>";

        public const string GeOHM5 = @"<?xml version=""1.0"" encoding=""UTF-8"" standalone=""yes""?>
<GEOHM_5 version=""2.0"" date=""2024-06-01"" language=""en"" country=""GB"" etcversion=""3.0"">
  <TESTDEVICE manufacturer=""QUARIRO"" type=""GEOHM 5"" orderno=""M550A"" serialno=""G55"" firmware=""0.9""/>
  <DATABASE version=""1"" level=""1"" size=""1"" language=""en"" country=""GB"">
    <CUSTOMER dbno=""1"" id=""C-7"" txt=""Plant""><GROUNDING dbno=""2"" id=""E-1"" txt=""Earth rod"">
      <MEASUREMENT dbno=""3"" id=""RE-1"" txt=""RE"" type=""RE"" passed=""False"" measureno=""12"">
        <RESULT variable=""RE"" value=""12.5"" unit=""Ohm"" resultno=""40""/></MEASUREMENT></GROUNDING></CUSTOMER>
  </DATABASE>
</GEOHM_5>";
    }

    public class XMLEngineTests : TempFolder
    {
        private Engine Parse(string content)
        {
            string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, content);
            var engine = new Engine(null) { XMLFile = file };
            engine.StartParsing();
            return engine;
        }

        // The reader is chosen by the root element; the header, the instrument ident and the
        // object tree down to the measured value come from the file.
        [Theory]
        [InlineData(InstrumentFiles.ProfitestM, typeof(XMLProfitest_M), DeviceID.No_Device_ID, "1.0", "AB123", "K-1", typeof(Gebäude), "0.42")]
        [InlineData(InstrumentFiles.GeOHM5, typeof(XMLGeOHM_5), DeviceID.GeOHM_5, "2.0", "G55", "C-7", typeof(Erder), "12.5")]
        public void An_instrument_file_is_read_by_its_own_reader(string content, Type reader, DeviceID header, string version, string serial, string customer, Type child, string value)
        {
            Engine engine = Parse(content);

            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.IsType(reader, engine.IXMLDevice);
            Assert.Equal(header, engine.IXMLDevice.Header.DeviceID);
            Assert.Equal(version, engine.IXMLDevice.Header.Version);
            Assert.Equal(serial, engine.IXMLDevice.Ident.Seriennummer);
            Kunde kunde = Assert.IsType<Kunde>(Assert.Single(engine.IXMLDevice.Database.DatabaseAL));
            Assert.Equal(customer, kunde.Identnummer);
            Objekt node = kunde;
            while (!(node is Messung)) node = node.ObjektAL[0];
            Assert.IsType(child, kunde.ObjektAL[0]);
            Assert.Equal(value, Assert.Single(((Messung)node).MesswerteList).Value);
        }

        // A Seculife SR file's combined IP record (SLSR_IP: I, IAC, IDC, U) is read as the SR
        // dialog saves it, an AC and a DC record each with its own reading first, under a device
        // and at the top level alike.
        [Fact]
        public void A_Seculife_SR_IP_record_is_read_as_its_AC_and_DC_records()
        {
            const string ip = @"<MEASUREMENT id=""IP"" type=""IP"" measureid=""SLSR_IP""><RESULT value=""20E-06""/><RESULT value=""15E-06""/>
              <RESULT value=""5E-06""/><RESULT value=""230E+00""/></MEASUREMENT>";
            Engine engine = Parse(@"<SECULIFE_SR version=""1.0""><DATABASE><CUSTOMER id=""K-1""><DEVICE id=""G-1"">" + ip
                + "</DEVICE></CUSTOMER>" + ip + "</DATABASE></SECULIFE_SR>");

            Assert.False(engine.Error, engine.ErrorMessage);
            var top = engine.IXMLDevice.Database.DatabaseAL;
            foreach (var records in new[] { top[0].ObjektAL[0].ObjektAL.Cast<Messung>(), top.OfType<Messung>() })
            {
                Assert.Equal(new[] { "SLSR_IP_AC 15E-06 20E-06 230E+00", "SLSR_IP_DC 5E-06 20E-06 230E+00" },
                    records.Select(m => m.MessartID + " " + string.Join(" ", m.MesswerteList.Select(v => v.Value))));
            }
        }

        // A region written to a config file is read back as a region.
        [Fact]
        public void A_config_file_keeps_its_regions()
        {
            var writer = new XMLProfitest_M(null) { XMLFile = Path.Combine(dir, "config.xml") };
            writer.Config.Regions.Add(new Region { ID = "3", TXT = "Flash" });
            writer.GenerateXMLFile(XMLFileID.Config, null);

            Engine engine = Parse(File.ReadAllText(writer.XMLFile));
            Assert.False(engine.Error, engine.ErrorMessage);
            Assert.Equal("Flash", ((Region)Assert.Single(engine.IXMLDevice.Config.Regions.RegionAL)).TXT);
        }

        // An unknown root ends quietly without a reader; a known root without content, or a file
        // that is no XML, is an error.
        [Theory]
        [InlineData("<FOO><A/></FOO>", false, false)]
        [InlineData("<PROFITEST_M/>", true, true)]
        [InlineData("<PROFITEST_M><DATABASE>", true, false)]
        public void Files_that_cannot_be_read_are_reported(string content, bool error, bool reader)
        {
            Engine engine = Parse(content);
            Assert.Equal(error, engine.Error);
            Assert.Equal(reader, engine.IXMLDevice != null);
        }
    }

    public class Profitest204DumpTests : TempFolder
    {
        // One machine record of 05.04.24 10:30 with a leakage record (current over the range,
        // limit 3.5 mA, 230 V) and a voltage record (1234 V, 50 Hz, 0.5 s of 1 s), read on a
        // system whose culture puts the month first.
        [Fact]
        public void A_dump_is_read_with_its_values_verdicts_and_date()
        {
            byte[] dump = new byte[0x300 + 32];
            dump[0] = 0x87;
            new byte[] { 1, 0, 30, 0, 0x05, 0x04, 0x24, 0x10, 0x30,
                0x30, 0x12, 0x34, 0xA0, 0x23, 0x00, 0x83, 0x35, 0x00, 0x7E,
                0x40, 0x12, 0x34, 0x84, 0x50, 0x00, 0x82, 0x50, 0x00, 0x80, 0x10, 0x00, 0x81 }.CopyTo(dump, 0x300);
            string file = Path.Combine(dir, "dump.dat");
            File.WriteAllBytes(file, dump);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            bool byIdent = XMLProfitest_204.ByIdent;
            XMLProfitest_204.ByIdent = true;
            try
            {
                var xml = new XMLProfitest_204();
                xml.GenerateXMLByBinaer(file, null);

                Assert.False(xml.Error, xml.ErrorMessage);
                var records = xml.XMLdoc.GetElementsByTagName(TAGS.Messung);
                Assert.Equal("False", records[0].Attributes[ATTRIBUTES.passed].Value);
                Assert.Equal(new DateTime(2024, 4, 5, 10, 30, 0), DateTime.Parse(records[0].Attributes[ATTRIBUTES.testdate].Value));
                Assert.Equal(1234.0, double.Parse(records[1].FirstChild.Attributes[ATTRIBUTES.value].Value, System.Globalization.CultureInfo.InvariantCulture));
            }
            finally
            {
                XMLProfitest_204.ByIdent = byIdent;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
