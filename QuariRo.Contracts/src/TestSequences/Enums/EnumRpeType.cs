/*
 * Socket is 0 and Fix 1. TypeDescriptor conversion uses RpeTypeEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using Converter;
    using System.ComponentModel;

    [TypeConverter(typeof(RpeTypeEnumConverter))]
    public enum EnumRpeType
    {
        Socket = 0,
        Fix
    }
}
