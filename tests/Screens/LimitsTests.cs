using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Limits;
using Xunit;

namespace QuariRo.Tests.Screens
{
    public class LimitsTests
    {
        // Limit values are written as "300E-03" and measured values read with the decimal comma of
        // the culture the program runs in.
        private static T InCulture<T>(string culture, System.Func<T> run)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try { return run(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        private static bool IsValueOK(DeviceID device, int index, string value, List<object> parameter = null, string culture = "de-DE") =>
            InCulture(culture, () => ((Grenzwert)LimitAssistent.GenerateListForDevice(device).GrenzwerteAL[index]).IsValueOK(value, parameter));

        // The instrument forms judge each value against the factory limits of their instrument:
        // fixed limits (Minitest Pro RSL below 0.3 Ohm, RISO above 2 MOhm), a setpoint with a tolerance
        // (Profitest PSI mains voltage 230 V +-10 %).
        [Theory]
        [InlineData(DeviceID.Minitest_Pro, 0, "300E-03", false)]
        [InlineData(DeviceID.Minitest_Pro, 2, "3E+06", true)]
        [InlineData(DeviceID.Profitest_PSI, 7, "254E+00", false)]
        public void A_value_is_judged_against_the_factory_limits_of_its_instrument(DeviceID device, int index, string value, bool ok)
        {
            Assert.Equal(ok, IsValueOK(device, index, value));
        }

        // Automatic limits are calculated from the RCD's data: the trip time (Profitest PSI entry 0)
        // and the trip current (entry 1, 30 mA type A: 10.5 to 42 mA).
        [Theory]
        [InlineData(0, "400E-03", false)]
        [InlineData(1, "20E-03", true)]
        public void Automatic_limits_are_calculated_from_the_rcd(int index, string value, bool ok)
        {
            var parameter = index == 0
                ? new List<object> { RCDCharakteristik.RCD, RCDFaktorIdN.IDN_1 }
                : new List<object> { 30.0, RCDCharakteristik.RCD, RCDTypen.A, RCDWelle.AC };
            Assert.Equal(ok, IsValueOK(DeviceID.Profitest_PSI, index, value, parameter));
        }

        // Trip time of a selective RCD at 5 IdN, trip current of an SRCD, minimum short-circuit current of
        // a B16 breaker (operating uncertainty) and a gG16 fuse (legal metrology); a wrong count is an error,
        // and so is a trip current the line impedance cannot reach (gG16 at 1.5 Ohm).
        [Theory]
        [InlineData(MessGrößenID.PTM_ta, ">60E-03", "<200E-03", RCDCharakteristik.RCD_Selektiv, RCDFaktorIdN.IDN_5)]
        [InlineData(MessGrößenID.PTM_ID, ">7,5E-03", "<15E-03", 30.0, RCDCharakteristik.SRCD, RCDTypen.A, RCDWelle.AC)]
        [InlineData(MessGrößenID.PTM_IK, ">86E+00", "", LimitBerechnungsArt.Betriebsmessunsicherheit, SicherungsTypen.B_L, 16.0, 230.0)]
        [InlineData(MessGrößenID.PTM_IK, ">97,5E+00", "", LimitBerechnungsArt.ART_2_3_Zs, SicherungsTypen.gL_gG_5s, 16.0, 230.0)]
        [InlineData(MessGrößenID.PTM_ta, null, "Wrong number of parameters", RCDCharakteristik.RCD)]
        [InlineData(MessGrößenID.PTM_IK, null, "No limit value could be calculated", LimitBerechnungsArt.ART_2_3_Zs, SicherungsTypen.gL_gG_5s, 16.0, 1.5)]
        public void Each_quantity_has_its_limit_calculation(MessGrößenID quantity, string lower, string upper, params object[] parameter)
        {
            var limit = new LimitCalculation(quantity, new List<object>(parameter));
            bool calculated = InCulture("de-DE", limit.GetLimit);
            Assert.Equal(new[] { lower, upper }, calculated ? new[] { limit.LowerLimitAsString, limit.UpperLimitAsString } : new[] { null, limit.ErrorMessage });
        }

        // An instrument form hands its limits page a new set (read from the instrument) and loads it
        // while the page still shows another record of the old set: the new set keeps its values.
        [Fact]
        public void Loading_a_new_set_into_the_limits_page_leaves_that_set_as_it_is()
        {
            Grenzwerte old = LimitAssistent.GenerateListForDevice(DeviceID.Minitest_Pro), fresh = LimitAssistent.GenerateListForDevice(DeviceID.Minitest_Pro);
            ((Grenzwert)old.GrenzwerteAL[1]).Bemerkung = "old";
            ((Grenzwert)fresh.GrenzwerteAL[1]).Bemerkung = "new";
            using (var page = new UC_Grenzwerte(null, null, null) { Grenzwerte = old })
            {
                page.LoadUC();
                ((System.Windows.Forms.ListBox)page.Controls.Find("listBox_Messgrößen", true)[0]).SelectedIndex = 1;
                page.Grenzwerte = fresh;
                page.LoadUC();
            }
            Assert.Equal("new", ((Grenzwert)fresh.GrenzwerteAL[1]).Bemerkung);
        }
    }
}
