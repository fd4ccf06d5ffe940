using System;
using System.Collections.Generic;
using System.Threading;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Values;
using QuariRo.Device.Seculife;
using QuariRo.TestSequencesLib;
using QuariRo.Utilities.Statics;
using QuariRo.Values;
using Xunit;

namespace QuariRo.Tests.Instruments
{
    public class SeculifeTests
    {
        // A SECULIFE SR whose serial line answers each command with the scripted reply.
        private class ScriptedSeculife : SeculifeSR
        {
            public Func<string, string> Reply;
            public override string SendData(string senddata, bool closeComport = true, bool suspressException = true) => Reply(senddata);
        }

        private static RemoteMeasureParameter Rpe(params IToleranceValue[] tolerances) => new RemoteMeasureParameter
        {
            MeasureType = EnumMeasureType.Rpe, MeasureParameterString = "DIRECT", Duration = 0,
            Parameters = new List<IParameter>(), Tolerances = new List<IToleranceValue>(tolerances),
        };

        // Starts a remote measurement and waits for the device's values or error.
        private static object Measure(string startReply, string valuesReply, RemoteMeasureParameter parameter)
        {
            var device = new ScriptedSeculife
            {
                Reply = c => c.StartsWith(MDCommandSeculifeSR.MES_START_RPE) ? startReply
                    : c == MDCommandSeculifeSR.MES_GET_VALUES ? valuesReply : c == MDCommandSeculifeSR.MES_GET_SAVE ? "0;TRUE" : "0",
            };
            object outcome = null;
            var done = new ManualResetEvent(false);
            device.ValuesFetchd += (s, e) => { outcome = e.Values; done.Set(); };
            device.ErrorFetchd += (s, e) => { outcome = e.Message; done.Set(); };
            device.StartMeasuring(parameter);
            return done.WaitOne(15000) ? outcome : "timeout";
        }

        [Fact]
        public void A_measurement_gives_the_devices_values_with_the_matching_tolerance_on_the_main_value()
        {
            var limit = new ToleranceValue { MeasurementCategory = "RPE", ToleranceType = EnumToleranceType.UpperLimit, Limit = new MeasureValue("0.300E+00 Ohm") };

            var result = Assert.IsAssignableFrom<IRemoteExecutionResult>(Measure("0", "0;3;RPE=0.123E+00 Ohm;1.2E-03 A", Rpe(limit)));
            Assert.True(result.DataValid);
            Assert.Equal(new[] { 0.123, 0.0012 }, new[] { result.Values[0].Value, result.Values[1].Value });
            Assert.Equal(new[] { true, false }, new[] { result.Values[0].IsMainValue, result.Values[1].IsMainValue });
            Assert.Equal(new object[] { limit, true, "RPE" }, new object[] { result.Values[0].Tolerance, result.Values[0].InTolerance, result.Values[0].MeasureMode });
        }

        // A refused start reports the device's error text; a value reply with an error code its message.
        [Theory]
        [InlineData("303", "0;3;x", "MEASUREMENT 303: ERROR_PC_MES_STILL_RUNNING. Messung aktive. MES:START:RPE ")]
        [InlineData("0", "305;", "Parameter out of bounds!")]
        public void A_device_error_ends_the_measurement_with_its_message(string startReply, string valuesReply, string message)
        {
            Assert.Equal(message, Measure(startReply, valuesReply, Rpe()));
        }

        // The status reply "0;state;linevoltage": ready in state 0 or 8, line voltage on unless 0.
        [Theory]
        [InlineData("0;8;1", true, true)]
        [InlineData("0;3;0", false, false)]
        public void The_status_reply_tells_ready_and_line_voltage(string reply, bool ready, bool lineVoltage)
        {
            var device = new ScriptedSeculife { Reply = c => c == MDCommandSeculifeSR.MES_GET_STATUS ? reply : "" };
            Assert.Equal(ready, device.Ready);
            Assert.Equal(lineVoltage, device.LinevoltageActive);
        }
    }
}
