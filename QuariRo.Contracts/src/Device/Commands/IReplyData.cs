/*
 * A reply payload with a type tag; Value is write-only and is read back through GetValue<T>.
 */
namespace QuariRo.Contracts.Device.Commands
{
    public interface IReplyData
    {
        string Type { get; set; }

        object Value { set; }

        T GetValue<T>();
    }
}
