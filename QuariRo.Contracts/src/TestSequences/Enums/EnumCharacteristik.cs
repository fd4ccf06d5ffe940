/*
 * Implicit values run from A = 0 to gL_gG_1s = 10. gL_gG_1s = 10 follows gL_gG_02s = 9.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumCharacteristik
    {
        A = 0,
        B_L,
        E,
        C_G,
        D,
        K,
        H,
        gL_gG_5s,
        gL_gG_04s,
        gL_gG_02s,
        gL_gG_1s
    }
}
