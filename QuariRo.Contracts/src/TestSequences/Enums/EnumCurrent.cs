/*
 * Values equal the named milliamps, so (int)mA150 is 150. Conversion through TypeDescriptor uses
 * CurrentEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(CurrentEnumConverter))]
    public enum EnumCurrent
    {
        mA50 = 50,
        mA150 = 150,
        mA200 = 200
    }
}
