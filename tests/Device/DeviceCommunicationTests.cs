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

    }
}
