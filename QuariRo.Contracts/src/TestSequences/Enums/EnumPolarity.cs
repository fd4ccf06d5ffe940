/*
 * LN is 1 and NL follows as 2. Zero has no name.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using Converter;

    [TypeConverter( typeof( PolarityEnumConverter ) )]
    public enum EnumPolarity
    {
        LN =  1,
        NL
    }
}
