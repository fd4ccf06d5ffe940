/*
 * Carries one settable string, Variable.
 */
namespace QuariRo.Contracts.Device
{
    public interface IReturnValue
    {
        string Variable { get; set; }
    }
}
