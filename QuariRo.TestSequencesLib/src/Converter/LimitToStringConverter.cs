/*
 * Turns a MeasureValue into a plain number by scaling its Value by ten to the power of the negated
 * Exponent; any other input, including null, gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using QuariRo.Values;

namespace QuariRo.TestSequencesLib.Converter
{
    public class LimitToStringConverter : IValueConverter
    {
        public object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // The type is compared exactly, so a subclass of MeasureValue falls through to null.
            if (value.GetType() == typeof(MeasureValue))
            {
                MeasureValue meassureValue = value as MeasureValue;
                if (meassureValue != null)
                {
                    // Example: Value 1500 with Exponent 3 gives 1500 * 10^-3 = 1.5.
                    return meassureValue.Value * Math.Pow(10, (double)(meassureValue.Exponent.Value * -1));
                }
            }

            return null;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            return null;
        }
    }
}
