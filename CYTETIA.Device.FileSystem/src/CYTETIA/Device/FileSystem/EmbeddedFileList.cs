/*
 * A plain list of file entries that satisfies IEmbeddedFileList; index access comes from List,
 * while lookup by name throws NotSupportedException.
 */
using System.Collections.Generic;

using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public class EmbeddedFileList : List<IEmbeddedFileInfo>, IEmbeddedFileList
    {
        #region Properties        
        public IEmbeddedFileInfo this[string name] 
        { 
            get { throw new System.NotSupportedException(); }
        }
        #endregion Properties
    }
}
