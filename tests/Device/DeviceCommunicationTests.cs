using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading.Tasks;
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

        // While another command holds the port, a call waits for it instead of touching the port
        // (which, closed here, makes the call fail at once); once the port is free it goes on.
        [Theory]
        [InlineData("count of bytes")]
        [InlineData("count of bytes async")]
        [InlineData("async")]
        public void A_command_waits_while_another_command_holds_the_port(string call)
        {
            DeviceCommunication communication = Closed();
            object port = typeof(DeviceCommunication).GetField("_sendReceive", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(communication);
            Task command;
            lock (port)
            {
                command = call == "count of bytes" ? Task.Run(() => communication.SendAndReceiveCountOfBytes("READ", 4))
                    : call == "count of bytes async" ? communication.SendAndReceiveCountOfBytesAsync("READ", 4)
                    : communication.SendAndReceiveAsync("READ");
                Assert.False(command.Wait(300));
            }
            Assert.IsType<InvalidOperationException>(Assert.Throws<AggregateException>(() => command.Wait()).InnerException);
        }

    }
}
