namespace QuariRo.Values
{
    using System;
    using System.Globalization;
    using QuariRo.Contracts.TestDevice;
    using QuariRo.Contracts.Values;

    /// <summary>
    /// A measured value or limit read from its device text, e.g. "&lt;= 0.50E-03 A" or
    /// "IAC=0.12E-03 A": an optional category before '=', an optional sign, the number with its
    /// E tag, and the unit after a space. Value is in the base unit; RangedValue is the number
    /// before the E tag.
    /// </summary>
    public class MeasureValue : IMeasureValue
    {
        public MeasureValue(string deviceValue)
        {
            Date = DateTime.Now;
            DeviceValue = deviceValue ?? string.Empty;
            Sign = string.Empty;
            Unit = new Unit(string.Empty);
            Exponent = new ValueExponent(0);
            Parse(DeviceValue);
        }

        #region IValueBase

        public DateTime Date { get; private set; }

        public string MeasurementCategory { get; set; }

        public string MeasureType { get; set; }

        public string MeasureMode { get; set; }

        public string MeasureModeDisplayName { get; set; }

        #endregion

        public bool IsMainValue { get; set; }

        public string DisplayString
        {
            get { return ToString(CultureInfo.CurrentCulture); }
        }

        public double Value { get; private set; }

        public double RangedValue { get; set; }

        public IUnit Unit { get; private set; }

        public string Sign { get; private set; }

        public IValueExponent Exponent { get; private set; }

        public string DeviceValue { get; private set; }

        public bool IsValidFormat { get; private set; }

        public IToleranceValue Tolerance { get; set; }

        /// <summary>
        /// True without a tolerance; an upper limit passes at or below, a lower limit at or above
        /// the limit's value.
        /// </summary>
        public bool InTolerance
        {
            get
            {
                if (Tolerance == null || Tolerance.Limit == null)
                {
                    return true;
                }

                if (!IsValidFormat || !Tolerance.Limit.IsValidFormat)
                {
                    return false;
                }

                bool inTolerance = true;
                if ((Tolerance.ToleranceType & EnumToleranceType.UpperLimit) == EnumToleranceType.UpperLimit)
                {
                    inTolerance &= Value <= Tolerance.Limit.Value;
                }

                if ((Tolerance.ToleranceType & EnumToleranceType.LowerLimit) == EnumToleranceType.LowerLimit)
                {
                    inTolerance &= Value >= Tolerance.Limit.Value;
                }

                return inTolerance;
            }
        }

        public IDevice Device { get; set; }

        public IRemoteMeasureParameter Parameter { get; set; }

        public string Inspector { get; set; }

        #region ToString

        public override string ToString()
        {
            return DisplayString;
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString(null, provider);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Sign, ranged number and prefixed unit, e.g. "&lt;= 0.5 mA"; text that is no value is
        /// returned as read.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            if (!IsValidFormat)
            {
                return DeviceValue;
            }

            return string.Format(provider, "{0} {1} {2}{3}", Sign, RangedValue.ToString(format, provider),
                                 Exponent.ToSiPrefix(), Unit.DisplayName).Trim();
        }

        #endregion

        private void Parse(string text)
        {
            string rest = text.Trim();

            // A name before '=' is the category of the value, e.g. "IAC" in "IAC=0.12E-03 A".
            int equals = rest.IndexOf('=');
            if (equals > 0 && rest.Substring(0, equals).IndexOfAny(new[] { '<', '>' }) < 0)
            {
                MeasurementCategory = rest.Substring(0, equals).Trim();
                rest = rest.Substring(equals + 1).Trim();
            }

            int signLength = 0;
            while (signLength < rest.Length && "<>=".IndexOf(rest[signLength]) >= 0)
            {
                signLength++;
            }

            Sign = rest.Substring(0, signLength);
            rest = rest.Substring(signLength).Trim();

            int space = rest.IndexOf(' ');
            string number = space < 0 ? rest : rest.Substring(0, space);
            Unit = new Unit(space < 0 ? string.Empty : rest.Substring(space + 1).Trim());

            double value;
            if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return;
            }

            int exponent = 0;
            int e = number.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                int.TryParse(number.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out exponent);
            }

            Exponent = new ValueExponent(exponent);
            Value = value;
            RangedValue = value / Exponent.Multiplier;
            IsValidFormat = true;
        }
    }
}
