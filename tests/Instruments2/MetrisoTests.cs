using System;
using System.Reflection;
using QuariRo.Dataobjects;
using QuariRo.Device.Metriso;
using QuariRo.Utilities.Statics;
using Xunit;

namespace QuariRo.Tests.Instruments2
{
    public class MetrisoTests
    {
        private static object Device(string name) => name == "2000" ? (object)new Metriso2000() : new Metriso5000DPI();

        private static Ident ParseIdent(string device, string reply)
        {
            object d = Device(device);
            try
            {
                return (Ident)d.GetType().GetMethod("ParseIdent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { reply });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        // The download handshake builds its commands with CheckSumGen; they must match the command table.
        [Theory]
        [InlineData("2000", "IDN0?", nameof(MDCommandMetriso.IDN_GET_IDENT))]
        [InlineData("2000", "MODE0!HSP", nameof(MDCommandMetriso.SYS_SET_HIGHSPEED))]
        [InlineData("5000DPI", "IDN0?", nameof(MDCommandMetriso.IDN_GET_IDENT))]
        [InlineData("5000DPI", "AWE0?", nameof(MDCommandMetriso.MES_GET_MEM))]
        public void Commands_carry_the_checksums_of_the_command_table(string device, string command, string constant)
        {
            string sent = device == "2000" ? new Metriso2000().CheckSumGen(command) : new Metriso5000DPI().CheckSumGen(command);
            Assert.Equal(typeof(MDCommandMetriso).GetField(constant).GetValue(null), sent);
        }

        [Theory]
        [InlineData("2000", "IDN0=,METRISO 2000,M541C,15012014,V1.66,01,20022015,NG1140$3A\r",
            "METRISO 2000|M541C|NG1140|V1.66 01|20.02.2015|15.01.2014")]
        [InlineData("5000DPI", "IDN0=,x,METRISO 5000D-PI,M550X,15032021,V1.02,03,a,b,c,d,123456$A7\r",
            "METRISO 5000D-PI|M550X|123456|V1.02 03|2021-03-15|2021-03-15")]
        public void The_identity_reply_gives_type_order_serial_firmware_and_dates(string device, string reply, string expected)
        {
            Ident i = ParseIdent(device, reply);
            Assert.Equal(expected, string.Join("|", i.Gerätetyp, i.OrderNummer, i.Seriennummer, i.Firmware,
                i.Kalibrierungsdatum, i.AdjustmentDatum));
        }

        [Theory]
        [InlineData("2000")]
        [InlineData("5000DPI")]
        public void A_too_short_identity_reply_throws(string device)
        {
            Assert.Throws<Exception>(() => ParseIdent(device, "IDN0=,METRISO,M541C$3A\r"));
        }
    }
}
