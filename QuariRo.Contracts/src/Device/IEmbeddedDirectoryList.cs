namespace QuariRo.Contracts.Device
{
    using System.Collections.Generic;

    /// <summary>
    /// List of device directories that can also be indexed by directory name as well as by
    /// position.
    /// </summary>
    public interface IEmbeddedDirectoryList : IList<IEmbeddedDirectoryInfo>
    {
        IEmbeddedDirectoryInfo this[string name] { get; }
    }
}
