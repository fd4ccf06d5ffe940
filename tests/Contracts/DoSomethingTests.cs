using System.Collections.Generic;
using QuariRo.Contracts.Enums;
using QuariRo.Device.Profitest;
using QuariRo.Dialogs.DeviceForms;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    public class DoSomethingTests
    {
        // The COM port worker turns the Profitest C's state into the dialog's request: "no
        // measurement active" is not a stopped measurement, and the Stop key asks for
        // ResetChanged, not for a save of the measurement.
        [Fact]
        public void No_active_measurement_and_the_Stop_key_send_only_ResetChanged()
        {
            ReceiveThreads threads = new ReceiveThreads();
            List<DoSomething> sent = new List<DoSomething>();
            threads.IDevice = new IdleProfitestC();
            threads.DelegateDoSomething = (modus, todo, datas) =>
            {
                sent.Add(todo);
                threads.ThreadGetValuesActive = false;
            };

            threads.StartMesswerteCOMPortThread();

            Assert.Equal(new[] { DoSomething.ResetChanged }, sent.ToArray());
        }

        class IdleProfitestC : Profitest_C
        {
            public override string SendData(string senddata, string endezeichen)
            {
                return "0";
            }

            public override DeviceTastePressed GetPressedButton()
            {
                return DeviceTastePressed.Stop;
            }
        }
    }
}
