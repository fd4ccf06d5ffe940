/*
 * Continuous is 0 and the default. Sec5 is 5 and Sec10 is 10. TypeDescriptor conversion uses
 * TimeEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter( typeof( TimeEnumConverter) )]
    public enum EnumTime
    {
        Continuous = 0,
        Sec5 = 5,
        Sec10 = 10
    }
}
