/*
 * Values run from Direct = 0 to L1L2L3 = 4. TypeDescriptor conversion uses IeTypeEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(IeTypeEnumConverter))]
    public enum EnumIeType
    {
        Direct = 0,
        Difference,
        Alternative,
        Uf50,
        L1L2L3
    }
}
