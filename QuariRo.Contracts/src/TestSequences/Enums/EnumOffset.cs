/*
 * ON is 0, so default(EnumOffset) is ON.
 */
namespace QuariRo.Contracts.TestSequences.Enums
{
    public enum EnumOffset
    {
        ON = 0,
        OFF = 1
    }
}
