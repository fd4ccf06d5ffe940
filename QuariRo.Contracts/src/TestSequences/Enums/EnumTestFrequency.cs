/*
 * Values equal the named hertz: Hz20 is 20 and Hz50 is 50. Hz0 is 0, the default. TypeDescriptor
 * conversion uses TestFrequencyEnumConverter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    using System.ComponentModel;
    using QuariRo.Contracts.Converter;

    [TypeConverter( typeof( TestFrequencyEnumConverter) )]
    public enum EnumTestFrequency
    {
        /// <summary>
        /// DC
        /// </summary>
        Hz0 = 0,
        Hz20  = 20,
        Hz50 = 50
    }
}
