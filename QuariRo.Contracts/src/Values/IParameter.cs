/*
 * A named parameter with a display name and an untyped object value.
 */
namespace QuariRo.Contracts.Values
{
    public interface IParameter
    {
        string Name { get; set; }

        string DisplayName { get; set; }

        object Value { get; set; }
    }
}
