/*
 * A measured value with display text, numeric and ranged forms, unit, sign, exponent, raw device
 * text and a tolerance check, plus the device, parameters and inspector linked to it. The three
 * ToString overloads mirror IFormattable.
 */
namespace QuariRo.Contracts.Values
{
    using System;
    using QuariRo.Contracts.TestDevice;
    using QuariRo.Contracts.TestSequences.Enums;

    public interface IMeasureValue : IValueBase
    {
        bool IsMainValue { get; set; }

        string DisplayString { get; }

        /// <summary>
        /// Value is read-only, while RangedValue below can be set.
        /// </summary>
        double Value { get; }

        double RangedValue { get; set; }

        IUnit Unit { get; }

        string Sign { get; }

        IValueExponent Exponent { get; }

        string DeviceValue { get; }

        bool IsValidFormat{ get; }

        IToleranceValue Tolerance { get; set; }

        bool InTolerance { get; }

        string ToString( IFormatProvider provider );

        string ToString( string format );

        string ToString( string format,  IFormatProvider provider );

        /// <summary>
        /// IDevice here is the TestDevice interface, brought in by the using directive above.
        /// </summary>
        IDevice Device { get; set; }

        IRemoteMeasureParameter Parameter { get; set; }

        string Inspector { get; set; }
    }
}
