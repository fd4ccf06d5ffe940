/*
 * Returns false for EnumIapType.L1_L2_L3 and EnumIeType.L1L2L3 and true for every other value;
 * converting back throws NotSupportedException.
 */
using System;
using System.Activities;
using System.Windows;
using System.Windows.Data;

using QuariRo.Contracts.TestSequences.Enums;
using System.Activities.Presentation.Model;
using QuariRo.TestSequencesLib.FlowControl.Activities;

namespace QuariRo.TestSequencesLib.Converter
{
    public class MeasureTypeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The exact type is checked before each cast, so a value of the other enum, or of any
            // other type, never reaches the wrong cast and ends at true.
            if (value.GetType() == typeof(EnumIapType) && (EnumIapType)value == EnumIapType.L1_L2_L3)
            {
                return false;
            }
            else if (value.GetType() == typeof(EnumIeType) && (EnumIeType)value == EnumIeType.L1L2L3)
            {
                return false;
            }

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
