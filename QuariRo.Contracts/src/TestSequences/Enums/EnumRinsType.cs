/*
 * PC1 is 0, PC2 1 and Fix 2. TypeDescriptor conversion uses RinsTypeEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(RinsTypeEnumConverter))]
    public enum EnumRinsType
    {
        PC1 = 0,
        PC2,
        Fix
    }
}
