/*
 * A list of device files that can also be indexed by file name.
 */
namespace QuariRo.Contracts.Device
{
    using System.Collections.Generic;

    public interface IEmbeddedFileList : IList<IEmbeddedFileInfo>
    {
        IEmbeddedFileInfo this[string name] { get; }
    }
}
