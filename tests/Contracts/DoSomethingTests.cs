using System.Collections.Generic;
using QuariRo.Contracts.Enums;
using QuariRo.Device.Profitest;
using QuariRo.Device.Seculife;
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

        // The Seculife SR worker turns the tester's save flag into the dialog's save request.
        [Fact]
        public void The_Seculife_SR_save_flag_asks_for_a_save_of_the_measurement()
        {
            ReceiveThreads threads = new ReceiveThreads();
            List<DoSomething> sent = new List<DoSomething>();
            threads.IDevice = new SavingSeculifeSR();
            threads.DelegateDoSomething = (modus, todo, datas) => sent.Add(todo);

            threads.StartSeculifeSRThread();

            Assert.Equal(new[] { DoSomething.SHOW_MESSWERTE, DoSomething.SAVE_MEASUREMENT }, sent.ToArray());
        }

        class SavingSeculifeSR : SeculifeSR
        {
            public override string SendData(string senddata, bool closeComport = true, bool suspressException = true)
            {
                return "0;TRUE";
            }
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
