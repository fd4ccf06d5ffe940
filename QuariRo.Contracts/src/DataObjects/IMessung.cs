namespace QuariRo.Contracts.DataObjects
{
    /// <summary>
    /// A measurement held by a test device; callers pass it on without reading it.
    /// </summary>
    public interface IMessung
    {
    }
}
