namespace QuariRo.Contracts
{
    /// <summary>
    /// The arguments handed on to a service's constructor when the container resolves it.
    /// </summary>
    public interface IConstructorParameter
    {
        object[] Parameter { get; }
    }
}
