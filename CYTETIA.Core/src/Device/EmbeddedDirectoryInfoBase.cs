/*
 * Abstract base for a directory on an embedded device's file system. It stores only the parent
 * link and leaves the child lists and deletion to subclasses. The parent and both child lists are
 * marked XmlIgnore, so XML serialization does not follow the links between directories.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using log4net;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace CYTETIA.Core.Device
{
    public abstract class EmbeddedDirectoryInfoBase : EmbeddedFileSystemInfoBase, IEmbeddedDirectoryInfo
    {
        IEmbeddedDirectoryInfo _parent;

        [XmlIgnore]
        public IEmbeddedDirectoryInfo Parent
        {
            get => this._parent;
            set => this._parent = value;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Major Code Smell", "S3886:Bei der Verwendung von \"Parallel.ForEach\" oder anderer parallel ausgeführter Methoden müssen thread-sichere Auflistungen verwendet werden.",
            Justification = "<Ausstehend>")]
        [XmlIgnore]
        public abstract IEmbeddedDirectoryList Directories { get; set; }
        public abstract void Delete();
        public abstract Task DeleteAsync();
        [XmlIgnore]
        public abstract
            IEmbeddedFileList Files
        { get; set; }
    }
}
