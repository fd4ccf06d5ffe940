using System;
using System.IO.Ports;
using CYTETIA.Device.Communication;
using Xunit;

namespace QuariRo.Tests.Device
{
    public class DeviceCommunicationTests
    {
        // A port that is never opened: nothing may be written to it.
        private static DeviceCommunication Closed() => new DeviceCommunication(new SerialPort("COM9"));

        [Theory]
        [InlineData("", typeof(ArgumentNullException))]
        [InlineData("DEVICE:Application", typeof(InvalidOperationException))]
        public void A_command_is_refused_when_it_is_empty_or_the_port_is_not_open(string command, Type expected)
        {
            Assert.Throws(expected, () => Closed().SendAndReceive(command));
        }

        [Fact(Skip = "027 DeviceCommunication.cs line 39 (and 231, 349-353) resolves the reply from a new "
            + "Container(), which is filled only from the program's app.config section xamlConfiguration, read "
            + "with WPF's XamlReader (Windows only); here every SendAndReceive(byte[]) throws KeyNotFoundException.")]
        public void Bytes_to_a_port_that_is_not_open_are_refused_like_a_command()
        {
            // File data follows its header this way (FileWrite, FileAppend).
            Assert.Throws<InvalidOperationException>(() => Closed().SendAndReceive(new byte[] { 1, 2, 3 }));
        }
    }
}
