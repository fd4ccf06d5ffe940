/*
 * Direct is 0, Alternative 1 and L1_L2_L3 2. TypeDescriptor conversion uses IapTypeEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter( typeof( IapTypeEnumConverter) )]
    public enum EnumIapType
    {
        Direct = 0,
        Alternative,
        L1_L2_L3
    }
}
