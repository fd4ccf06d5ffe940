/*
 * Translates tolerance types into comparison signs: MIN becomes ">=", MAX becomes "<=". An array
 * yields a List<string> with one sign per MIN or MAX entry, in array order, and other members are
 * skipped; a single value yields one string. ConvertBack reverses only the single-value case,
 * mapping ">=" and "<=" back and everything else, including null, to null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using QuariRo.Contracts.Values;

namespace QuariRo.TestSequencesLib.Converter
{
    public class ToleranceTypeToSignConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // Example: {MIN, MAX, MIN} gives [">=", "<=", ">="]; an empty array gives an empty
            // list, not null.
            if (value.GetType() == typeof(EnumToleranceType[]))
            {
                List<string> signs = new List<string>();
                EnumToleranceType[] toleranceTypes = value as EnumToleranceType[];
                if (toleranceTypes == null)
                {
                    return null;
                }

                foreach (EnumToleranceType type in toleranceTypes)
                {
                    if (type == EnumToleranceType.MIN)
                    {
                        signs.Add(">=");
                    }
                    if (type == EnumToleranceType.MAX)
                    {
                        signs.Add("<=");
                    }
                }

                return signs;
            }
            else if (value.GetType() == typeof(EnumToleranceType))
            {
                if ((EnumToleranceType)value == EnumToleranceType.MIN)
                {
                    return ">=";
                }
                else if ((EnumToleranceType)value == EnumToleranceType.MAX)
                {
                    return "<=";
                }
            }

            // Values of other types, and enum members other than MIN and MAX, end here.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            if (value is string)
            {
                if (value.ToString() == ">=")
                {
                    return EnumToleranceType.MIN;
                }
                else if (value.ToString() == "<=")
                {
                    return EnumToleranceType.MAX;
                }
            }

            return null;
        }
    }
}
