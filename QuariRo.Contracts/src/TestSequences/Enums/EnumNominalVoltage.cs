/*
 * Values equal the named volts, so (int)V500 is 500. Zero has no name.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumNominalVoltage
    {
        V50 = 50,
        V100 = 100,
        V250 = 250,
        V500 = 500,
        V1000 = 1000
    }
}
