/*
 * The only member, Direct, is 0 and so also the default.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter(typeof(IpTypeEnumConverter))]
    public enum EnumIpType
    {
        Direct = 0
    }
}
