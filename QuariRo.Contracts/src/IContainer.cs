namespace QuariRo.Contracts
{
    /// <summary>
    /// Resolves the registered implementation of a contract, by its type or by its registered name,
    /// optionally with constructor arguments.
    /// </summary>
    public interface IContainer
    {
        T Resolve<T>() where T : class;

        T Resolve<T>(string name) where T : class;

        T Resolve<T>(IConstructorParameter parameter) where T : class;

        T Resolve<T>(string name, IConstructorParameter parameter) where T : class;
    }
}
