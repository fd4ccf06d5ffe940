/*
 * A plain list of directory entries that satisfies IEmbeddedDirectoryList; positional access comes
 * from List, while lookup by name throws NotSupportedException.
 */
using System.Collections.Generic;

using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public class EmbeddedDirectoryList : List<IEmbeddedDirectoryInfo>, IEmbeddedDirectoryList
    {
        #region Properties        
        public IEmbeddedDirectoryInfo this[string name] 
        { 
            get { throw new System.NotSupportedException(); }
        }
        #endregion Properties
    }
}
