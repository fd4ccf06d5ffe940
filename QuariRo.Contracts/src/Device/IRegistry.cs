/*
 * Typed get, set and delete of values stored under string keys.
 */
namespace QuariRo.Contracts.Device
{
    public interface IRegistry
    {
        T GetValue<T>( string key );

        void SetValue<T>( string key, T value );

        void DeleteKey( string key );
    }
}
