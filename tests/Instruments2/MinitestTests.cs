using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Device.Minitest;
using QuariRo.Limits;
using Xunit;

namespace QuariRo.Tests.Instruments2
{
    public class MinitestTests
    {
        [Theory]
        [InlineData("1;2;3;RSLD;0.123mOh;0.200 A;x", MessartID.MT_RSLD, "RSLD=0.123E-03|ISLD=0.200E+00")]
        [InlineData("1;2;3;RISO;  500MOhm; 500 V;x", MessartID.MT_RISO, "RISO=500E+06|UISO=500E+00")]
        [InlineData("1;2;3;IBER;0.010mA;x;x", MessartID.MT_IBER, "IB=0.010E-03")]
        [InlineData("1;2;3;ABCD;x;x;x", MessartID.NO_MEASUREMENT_ID, "")]
        public void A_measurement_line_gives_its_kind_and_values(string line, MessartID kind, string values)
        {
            Messung m = Minitest_Pro.GetMessung(line);
            Assert.Equal(kind, m.MessartID);
            Assert.Equal(values, string.Join("|", m.MesswerteList.Select(w => w.Variable + "=" + w.Value)));
        }

        [Fact]
        public void A_measurement_line_of_fewer_than_seven_fields_gives_no_measurement()
        {
            Assert.Null(Minitest_Pro.GetMessung("1;2;3;RSLD"));
        }

        // The Minitest forms rate a value against the limit of their instrument's list whose ID is the
        // value's VariableID (limits are read with the decimal comma of the culture the program runs in).
        private static bool? Rating(DeviceID device, Messwert value)
        {
            Grenzwert limit = LimitAssistent.GenerateListForDevice(device).GrenzwerteAL.Cast<Grenzwert>().FirstOrDefault(g => g.ID == value.VariableID);
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try { return limit?.IsValueOK(value.Value, null); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        // A reading of the Minitest Pro is rated against the Minitest Pro list: RSL at the socket below
        // 0.3 Ohm, fixed below 1 Ohm, RISO above 2 MOhm, ID below 0.5 A, IB below 0.25 A.
        [Theory]
        [InlineData("1;2;3;RSLD;0.123mOh;0.200 A;x", true)]
        [InlineData("1;2;3;RSLF;1.500Ohm;0.200 A;x", false)]
        [InlineData("1;2;3;RISO;1.000MOhm; 500 V;x", false)]
        [InlineData("1;2;3;IDIF;0.250mA;x;x", true)]
        [InlineData("1;2;3;IBER;0.010mA;x;x", true)]
        public void A_Pro_reading_is_rated_against_the_Pro_limits(string line, bool ok)
        {
            Assert.Equal(ok, Rating(DeviceID.Minitest_Pro, Minitest_Pro.GetMessung(line).MesswerteList[0]));
        }

        [Fact]
        public void A_Master_memory_file_gives_one_device_per_record_with_its_measurements()
        {
            // Number, 23 characters of name, a blank, then the measurements separated by three NULs.
            string record = "00001" + "PUMP 1".PadRight(23) + " " + "1RSLD0.123mOh 0.20 AZ\0\0\0" + "1RISO  500MOhm 500 VZ\0\0\0"
                + "1IDIF0.250mA\0\0\0" + "1IBER0.010mA";
            string file = Path.GetTempFileName();
            File.WriteAllText(file, record + "\r\n\r\n" + record.Replace("PUMP 1", "PUMP 2") + "\r\n\r\n", Encoding.ASCII);

            var master = new Minitest_Master();
            DatabaseDevice db = master.GenerateDatabase(file);
            File.Delete(file);

            Assert.False(master.Error, master.ErrorMessage);
            Assert.Equal(new[] { "PUMP 1", "PUMP 2" }, db.DatabaseAL.Select(o => o.Text));
            Assert.Equal(new[] { "RSLD RSLD=0.123E-03", "RSLD ISLD=0.20E+00", "RISO RISO=500E+06", "RISO UISO=500E+00",
                "IDIF ID=0.250E-03", "IBER IB=0.010E-03" }, ProfitestTests.Values(db.DatabaseAL[0].ObjektAL.Cast<Messung>()));
            // The Master form rates the first value of each measurement against the Minitest Master list.
            Assert.Equal(new bool?[] { true, true, true, true }, db.DatabaseAL[0].ObjektAL.Cast<Messung>()
                .Select(m => Rating(DeviceID.Minitest_Master, m.MesswerteList[0])));
        }
    }
}
