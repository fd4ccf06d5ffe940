using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using QuariRo.Contracts.Enums;
using QuariRo.Device.Update;
using Xunit;

namespace QuariRo.Tests.Instruments
{
    public class DeviceUpdateTests
    {
        // VerifyFirmware compares the update file's version with the instrument's, numerically part by part.
        [Theory]
        [InlineData("1.2.4", "1.2.3", true, false)]
        [InlineData("1.2.3", "01.02.03", false, true)]
        [InlineData("1.2.3", "1.10.0", false, false)]
        public void The_update_version_is_compared_part_by_part_with_the_instruments(string file, string device, bool newer, bool equal)
        {
            var version = new VersionInfo(file);
            Assert.Equal(new[] { newer, equal }, new[] { version.IsGrößerAls(device), version.IsGleich(device) });
        }

        [Fact]
        public void A_version_without_three_numeric_parts_is_refused()
        {
            Assert.Throws<Exception>(() => new VersionInfo("1.2"));
            Assert.Throws<Exception>(() => new VersionInfo("1.2.3").IsGrößerAls("1.x.3"));
            Assert.False(new VersionInfo().SetVersion("1.2.3.4"));
        }

        // An update file holds the firmware files with their CRC; the update refuses it when a checksum
        // does not match. METRISO files keep their name, others get the version in theirs.
        [Theory]
        [InlineData(DeviceID.Seculife_SR, "fw_01.02.03.bin")]
        [InlineData(DeviceID.Metriso_3000, "fw.upd")]
        public void An_update_file_is_written_read_back_and_checked(DeviceID device, string written)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upd_" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                File.WriteAllText(Path.Combine(dir, "kt.bin"), "123456789");
                var header = new UpdateHeader(1) { DeviceID = device, FirmwareVersion = new VersionInfo("1.2.3") };
                header.DateiInfo[0] = new DateiInfo { DateiID = DateiID.Kopfteil, Pfad = Path.Combine(dir, "kt.bin"), Softwareversion = new VersionInfo("1.2.3") };
                Assert.True(new UpdateFile(header).EncodeUpdateFile(Path.Combine(dir, "fw.upd")));

                UpdateFile read = UpdateFile.DeserializeBinaryToClass(Path.Combine(dir, written));
                Assert.True(read.CheckChksum());
                Assert.Equal(9, read.Header.DateiInfo[0].Length);
                Assert.Equal("01.02.03", read.Header.GetVersionFile(DateiID.Kopfteil).ToString());
                read.Header.DateiInfo[0].Checksum++;
                Assert.False(read.CheckChksum());
                Assert.Throws<Exception>(() => UpdateFile.DeserializeBinaryToClass(Path.Combine(dir, "none.upd")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Reading an update file builds only the types an update file holds; a file naming another type
        // is refused before any object of that type is made.
        [Fact]
        public void An_update_file_naming_another_type_is_refused_unread()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (var stream = File.Create(file))
                    new BinaryFormatter().Serialize(stream, new Gadget());
                Gadget.Built = false;
                Assert.Throws<Exception>(() => UpdateFile.DeserializeBinaryToClass(file));
                Assert.False(Gadget.Built);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Serializable]
        public class Gadget
        {
            public static bool Built;

            [OnDeserialized]
            private void Deserialized(StreamingContext context) { Built = true; }
        }

        // The update identity is stored as twelve ';'-separated fields; empty ones keep their place.
        [Fact]
        public void An_update_identity_with_empty_fields_is_read_back_from_its_page()
        {
            var written = new DeviceKennungUpdateMode(256) { DeviceID = 7, VID = "0x1234", PID = "0x5678", OrderNo = "M123", Hardware = "HW1" };
            var read = new DeviceKennungUpdateMode(256);
            read.SetData(written.GetData());
            Assert.Equal("7|M123||HW1", string.Join("|", read.DeviceID, read.OrderNo, read.Firmware, read.Hardware));
        }

        // A build state keeps its version through the stored attribute, also with fewer than three parts.
        [Fact]
        public void A_build_state_with_major_and_minor_keeps_its_version_when_stored()
        {
            var stored = new BauZustand { BauBezeichnung = "Board", BauVersion = new BauZustand("Board", 1, 2, -1).BauVersion };
            Assert.Equal("Board 01.02", stored.BezeichnungBauVersion);
            Assert.Equal("Board 03", new BauZustand { BauBezeichnung = "Board", BauVersion = "03" }.BezeichnungBauVersion);
        }

        // Removing one version of a board leaves the other versions of the same board.
        [Fact]
        public void Removing_a_build_state_removes_that_version_only()
        {
            var device = new GeraetKompatibilitaet("Gauge", "123", new List<BauZustand> { new BauZustand("Board 01"), new BauZustand("Board 02") });
            var k = new Kompatibilitaet(DateTime.Today, new List<GeraetKompatibilitaet> { device });
            Assert.True(k.remove("123 Gauge", "Board 02"));
            Assert.Equal("Board 01", Assert.Single(device.Bauzustaende).BezeichnungBauVersion);
        }

        // A firmware file is sent in blocks of the send buffer, the last one holding the rest, each with
        // the send command of its board.
        [Fact]
        public void A_firmware_file_is_sent_in_blocks_with_the_boards_send_command()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[1000]);
            SendInformation info = UpdateFunc.GetSendInformation(256, 0x201600, file);
            File.Delete(file);
            Assert.Equal(new[] { 1, 4, 232 }, new[] { info.Fehlerfrei ? 1 : 0, info.AnzahlLoops, info.Restzeichen });
            Assert.False(UpdateFunc.GetSendInformation(256, 0x201600, file).Fehlerfrei);

            Assert.Equal("S201600,100#", UpdateFunc.GetCommandSend(0x201600, 256, (int)PlatineID.PTM_Kopfteil));
            Assert.Equal("UPD:MT:SEND_FILE 201600 E8\n", UpdateFunc.GetCommandSend(0x201600, 232, (int)PlatineID.PTM_Messteil));
            Assert.Equal("", UpdateFunc.GetCommandSend(0x201600, 256, (int)PlatineID.SLIT_Kopfteil));
        }
    }
}
