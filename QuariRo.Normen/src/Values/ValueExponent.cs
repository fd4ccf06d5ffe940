namespace QuariRo.Values
{
    using System;
    using QuariRo.Contracts.Values;
    using QuariRo.Utilities.Statics;

    /// <summary>
    /// Power-of-ten exponent of a measure value, as read from its "E-03" tag.
    /// </summary>
    public class ValueExponent : IValueExponent
    {
        // SI prefixes from 10^-24 to 10^24 in steps of three.
        private static readonly string[] siPrefixes = {
            Einheiten.Yocto, Einheiten.Zepto, Einheiten.Atto, Einheiten.Femto, Einheiten.Pico, Einheiten.Nano,
            Einheiten.Micro, Einheiten.Milli, Einheiten.NoEinheit, Einheiten.KiloKlein, Einheiten.Mega,
            Einheiten.Giga, Einheiten.Tera, Einheiten.Peta, Einheiten.Exa, Einheiten.Zetta, Einheiten.Yotta
        };

        public ValueExponent(int value)
        {
            Value = value;
        }

        /// <summary>
        /// The tag in the form the devices and Exponenten use, e.g. "E-03" or "E+00".
        /// </summary>
        public string Exponent
        {
            get { return "E" + (Value >= 0 ? "+" : "-") + Math.Abs(Value).ToString("00"); }
        }

        public int Value { get; private set; }

        public double Multiplier
        {
            get { return Math.Pow(10, Value); }
        }

        /// <summary>
        /// The SI prefix of the exponent, e.g. "m" for -3; an exponent without a prefix gives its tag.
        /// </summary>
        public string ToSiPrefix()
        {
            if (Value % 3 == 0 && Value >= -24 && Value <= 24)
            {
                return siPrefixes[Value / 3 + 8];
            }

            return Exponent;
        }

        public override string ToString()
        {
            return Exponent;
        }
    }
}
