/*
 * Values equal the named hertz, so (int)Hz60 is 60. TypeDescriptor conversion uses
 * FrequencyEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter( typeof( FrequencyEnumConverter) )]
    public enum EnumFrequency
    {
        Hz50 = 50,
        Hz60 = 60,
        Hz200 = 200
    }
}
