/*
 * Maps one bit of a flags enum to a bool and back.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace QuariRo.TestSequencesLib.Converter
{
    public class FlagsToEnumValueConverter : IValueConverter
    {
        /// <summary>
        /// Last value seen by Convert; ConvertBack toggles the parameter bit in it, so one
        /// converter instance carries state between calls.
        /// </summary>
        private int _targetValue;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int intVal = (int)parameter;
            _targetValue = (int)value;
            // Example: parameter 4 and value 6 give 6 & 4 = 4, which is nonzero, so true.
            return (intVal & _targetValue) != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // XOR flips only the parameter bit, e.g. 6 ^ 4 = 2, and the resulting number is parsed
            // into targetType.
            _targetValue = _targetValue ^ (int)parameter;
            return Enum.Parse(targetType, _targetValue.ToString(culture));
        }
    }
}
