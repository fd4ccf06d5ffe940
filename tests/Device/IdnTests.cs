using System;
using System.Collections.Generic;
using CYTETIA.Device.Idn;
using QuariRo.Contracts.Exceptions;
using Xunit;

namespace QuariRo.Tests.Device
{
    [Collection("Device container")]
    public class IdnTests
    {
        // The identification of an instrument that answers every query with the reply.
        private static IDN Idn(string reply, string storedType = "SECUTEST")
        {
            ScriptedCommunication.Use(_ => reply);
            return new IDN(new FakeDevice { StoredType = storedType });
        }

        private static string Query(IDN idn, string query) => new Dictionary<string, Func<IDN, string>>
        {
            ["Questionmark"] = i => i.Questionmark(), ["Type"] = i => i.Type, ["SerialNumber"] = i => i.SerialNumber,
            ["FirmwareVersion"] = i => i.FirmwareVersion, ["ConstructionLevel"] = i => i.ConstructionLevel,
        }[query](idn);

        [Theory]
        [InlineData("Questionmark", "*IDN", "0,FENMETRO,SECUTEST,123,1.2.3.4", "SECUTEST", "FENMETRO,SECUTEST,123,1.2.3.4")]
        [InlineData("Type", "*TYPE?", "0,SECUTEST PRO", "SECUTEST", "SECUTEST PRO")]
        [InlineData("SerialNumber", "*SERIAL?", "0/AB12345", "SECUTEST", "AB12345")]
        [InlineData("FirmwareVersion", "*VERSION?", "0/1.2.3", "SECUTEST", "1.2.3")]
        // Older instruments answer without "code/": the stored TYPE value is read instead.
        [InlineData("SerialNumber", "*SERIAL?", "AB12345", "0/XY999", "XY999")]
        // The construction level comes from the stored TYPE; the instrument is asked only when
        // that holds no "code/level".
        [InlineData("ConstructionLevel", null, "unused", "0/7", "7")]
        [InlineData("ConstructionLevel", "*CONS?", "0/3", "SECUTEST", "3")]
        public void Each_identification_query_sends_its_command_and_returns_the_value_after_the_code(
            string query, string command, string reply, string storedType, string expected)
        {
            IDN idn = Idn(reply, storedType);

            Assert.Equal(expected, Query(idn, query));
            Assert.Equal(command == null ? new string[0] : new[] { command }, ScriptedCommunication.Sent);
        }

        [Theory]
        [InlineData("Questionmark", "5,err", 5)]
        [InlineData("Type", "3", 3)]
        [InlineData("SerialNumber", "7/0.0.0.0", 7)]
        [InlineData("FirmwareVersion", "2/0.0.0.0", 2)]
        [InlineData("ConstructionLevel", "4", 4)]
        public void A_reply_with_an_error_code_throws_with_that_error_number(string query, string reply, int errorNumber)
        {
            Assert.Equal(errorNumber, Assert.Throws<FenmetroCommunicationException>(() => Query(Idn(reply), query)).ErrorNumber);
        }

        [Theory]
        [InlineData("1,true", true)]
        [InlineData("0,FALSE", false)]
        public void The_instrument_offers_data_export_when_its_reply_says_true_in_any_case(string reply, bool expected)
        {
            // ControlsSecutestS5 reads this before receiving data from the instrument.
            Assert.Equal(expected, Idn(reply).HasDataExport);
        }
    }
}
