/*
 * Values equal the named volts, from V100 = 100 to V250 = 250. No member is zero. TypeDescriptor
 * conversion uses VoltageEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(VoltageEnumConverter))]
    public enum EnumVoltage
    {
        V100 = 100,
        V110 = 110,
        V115 = 115,
        V117 = 117,
        V120 = 120,
        V127 = 127,
        V220 = 220,
        V230 = 230,
        V240 = 240,
        V250 = 250
    }
}
