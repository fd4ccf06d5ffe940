using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using Xunit;

namespace QuariRo.Tests.Data
{
    public class DataobjectsTests
    {
        private static T InCulture<T>(string name, Func<T> action)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { return action(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        // The limit check of the limit values (056 Grenzwert) and of the worst-measurement search:
        // a value against one limit with the given comparison; "---" is no limit, and a value
        // that is no number fails.
        [Theory]
        [InlineData("0.5", "0.45", MesswertBewertungsID.Größer, true)]
        [InlineData("0.45", "0.45", MesswertBewertungsID.Größer, false)]
        [InlineData("0.45", "0.45", MesswertBewertungsID.GrößerGleich, true)]
        [InlineData("0.2", "0.3", MesswertBewertungsID.Kleiner, true)]
        [InlineData("0.31", "0.3", MesswertBewertungsID.KleinerGleich, false)]
        [InlineData("0.45", "0.45", MesswertBewertungsID.Gleich, true)]
        [InlineData(">=0.5", "<0.45", MesswertBewertungsID.Größer, true)]
        [InlineData("abc", "1", MesswertBewertungsID.Kleiner, false)]
        [InlineData("abc", "---", MesswertBewertungsID.Kleiner, true)]
        public void A_value_is_judged_against_a_limit(string value, string limit, MesswertBewertungsID comparison, bool passed)
        {
            Assert.Equal(passed, InCulture("de-DE", () => Messwert.MesswertBewertung(value, limit, comparison)));
        }

        // A stored value with a decimal comma, as the limit files hold them, is shown with its
        // unit prefix and the same number.
        [Fact]
        public void A_value_with_a_decimal_comma_is_shown_with_its_unit_prefix()
        {
            Assert.Equal("> 7,5 mA", InCulture("de-DE", () => Messwert.GetMesswert(">7,5E-03", "A")));
        }

        // The protocols print the worst measurement of a kind: the highest protective conductor
        // resistance (Größer), the lowest insulation resistance (Kleiner).
        [Theory]
        [InlineData(MesswertBewertungsID.Größer, "M-2")]
        [InlineData(MesswertBewertungsID.Kleiner, "M-3")]
        public void The_worst_measurement_is_picked_by_the_comparison(MesswertBewertungsID comparison, string worst)
        {
            Messung[] messungen = new[] { "0.2", "0.7", "0.1" }.Select((wert, i) =>
            {
                var messung = new Messung("M-" + (i + 1), "RPE") { Messart = "RPE" };
                messung.MesswerteList.Add(new Messwert { Variable = "R", Value = wert });
                messung.MesswerteList.Add(new Messwert { Variable = "U", Value = "9" });
                return messung;
            }).ToArray();

            Messung result = InCulture("de-DE", () => Messung.GetSchlechtesteMessung(messungen, new[] { "RPE" }, new[] { "R" }, comparison));

            Assert.Equal(worst, result.Identnummer);
        }
    }
}
