/*
 * L1_PE to L3_PE are 0 to 2, the same values as in EnumLeiter.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumZLPE_Leiter
    {
        L1_PE = 0,
        L2_PE,
        L3_PE
    }
}
