/*
 * Values equal the named volts, so (int)V400 is 400. TypeDescriptor conversion uses
 * RinsVoltageEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(RinsVoltageEnumConverter))]
    public enum EnumRinsVoltage
    {
        V300 = 300,
        V400 = 400,
        V500 = 500
    }
}
