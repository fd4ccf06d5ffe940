namespace QuariRo.Contracts.DataObjects
{
    /// <summary>
    /// One entry of a selection list.
    /// </summary>
    public interface IAWLEintrag
    {
        string ID { get; }

        string TXT { get; }
    }
}
