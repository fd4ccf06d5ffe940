using System;
using System.Text;
using QuariRo.Contracts.Enums;
using QuariRo.Device;
using Xunit;

namespace QuariRo.Tests.Instruments
{
    public class DeviceTests
    {
        // The port search asks for the VID/PID of a model, or of a board in USB or BT mode; others match no port.
        [Fact]
        public void The_search_table_gives_each_model_and_board_its_vid_and_pid()
        {
            Assert.Equal("VID_1CD7 PID_0116", Testdevice.GetVID(DeviceID.PROFITEST_AUTO) + " " + Testdevice.GetPID(DeviceID.PROFITEST_AUTO));
            Assert.Equal(" ", Testdevice.GetVID(DeviceID.SecutestS5) + " " + Testdevice.GetPID(DeviceID.SecutestS5));
            Assert.Equal("VID_1CD7 PID_0100", Testdevice.GetVID(PlatineID.PROFITEST_XTRA, ModusID.USB) + " " + Testdevice.GetPID(PlatineID.PROFITEST_XTRA, ModusID.USB));
            Assert.Equal("VID_03EB PID_6124", Testdevice.GetVID(PlatineID.ETCS, ModusID.BT) + " " + Testdevice.GetPID(PlatineID.ETCS, ModusID.BT));
        }

        [Theory]
        [InlineData("USB Serial Device (COM4)", "COM4")]
        [InlineData("Profitest (COM12)", "COM12")]
        [InlineData("USB Composite Device", "")]
        public void The_com_port_is_taken_from_the_device_caption(string caption, string port)
        {
            Assert.Equal(port, Testdevice.GetSerialPortByKennung(caption));
        }

        // Replies are "code;value[;value]": code 0 gives the values, any other code throws with its text.
        [Theory]
        [InlineData("0;Maker Ltd", "Maker Ltd", null)]
        [InlineData("0;M520S;;x", "M520S;x", null)]
        [InlineData("0", "", null)]
        [InlineData("303;", null, "MEASUREMENT 303: ERROR_PC_MES_STILL_RUNNING. Messung aktive. IDN:GET:ORDERNO")]
        [InlineData("999;x", null, "Unknown error code in the response value!")]
        [InlineData("", null, "Unknown error code in the response value!")]
        public void A_reply_gives_its_values_or_throws_with_the_text_of_its_error_code(string reply, string value, string error)
        {
            Func<string> check = () => new Testdevice().CheckAndRemoveErrorCode(reply, "IDN:GET:ORDERNO");
            if (error == null) Assert.Equal(value, check());
            else Assert.Equal(error, Assert.Throws<Exception>(check).Message);
        }

        // Sequences go only to the XTRA family ("-" in the device's order number) with firmware 1.11 or
        // later; selection-list indices one by one only to firmware older than the one that sets them.
        [Theory]
        [InlineData("Profitest-XTRA", "1.14.12", true, true, true)]
        [InlineData("Profitest-XTRA", "1.14.13", true, false, true)]
        [InlineData("Profitest-XTRA", "1.10", true, true, false)]
        [InlineData("Profitest-SYDANIX", "2.19.2", false, true, false)]
        [InlineData("Profitest_XTRA", "1.0", false, false, false)]
        public void Sequences_and_selection_list_indices_follow_order_number_and_firmware(string orderNumber, string firmware, bool canSend, bool indices, bool allowed)
        {
            var version = Version.Parse(firmware);
            Assert.Equal(new[] { canSend, indices, allowed }, new[] { Testdevice.CanSendSequences(orderNumber),
                Testdevice.ShouldSLLBeSent(orderNumber, version), Testdevice.IsSequencesAllowedToSend(orderNumber, version) });
        }

        // Each model talks at its own speed, timeouts, delays and code page; Bluetooth shortens the timeouts.
        [Theory]
        [InlineData(DeviceID.SecutestS5, false, 28800, 500, 5, 1000, 65001)]
        [InlineData(DeviceID.Profitest_VDE, true, 28800, 1000, 0, 0, -1)]
        [InlineData(DeviceID.Profitest_VDE, false, 28800, 60000, 0, 0, -1)]
        [InlineData(DeviceID.Minitest_Master, false, 9600, 2000, 0, 0, 20127)]
        [InlineData(DeviceID.Secutest, false, 9600, 2000, 0, 0, 437)]
        public void Each_model_gets_its_port_settings(DeviceID device, bool bluetooth, int baud, int timeout, int sendDelay, int receiveDelay, int codePage)
        {
            var s = new ComPortSettings(device, bluetooth);
            Assert.Equal(new[] { baud, timeout, timeout, sendDelay, receiveDelay, codePage < 0 ? Encoding.Default.CodePage : codePage },
                new[] { s.BaudRate, s.ReadTimeOut, s.WriteTimeOut, s.SendDelay, s.ReceiveDelay, s.Encoding.CodePage });
        }
    }
}
