/*
 * Abstract base that describes which part of an embedded device's file system to scan. Only the
 * search path and the recursion flag are stored here, and they are serialized as the XML
 * attributes "path" and "recursiv". The device and the directory and file lists are abstract and
 * XmlIgnore'd, so subclasses supply them and an XML round-trip carries just the two settings.
 */
using QuariRo.Contracts.Device;
using System.Xml.Serialization;

namespace CYTETIA.Core.Device
{
    public abstract class EmbeddedDirectoryStructureBase : IEmbeddedDirectoryStructure
    {
        private string _searchpath;
        private bool _recursiv;

        [XmlIgnore]
        public abstract IDevice Device
        {
            get; set;
        }

        [XmlAttribute("path")]
        public string SearchPath { get => _searchpath; set => _searchpath = value; }

        [XmlAttribute("recursiv")]
        public bool Recursiv { get => _recursiv; set => _recursiv = value; }

        [XmlIgnore]
        public abstract IEmbeddedDirectoryList Directories
        {
            get; set;
        }

        [XmlIgnore]
        public abstract IEmbeddedFileList Files
        {
            get; set;
        }

        [XmlIgnore]
        public abstract IEmbeddedDirectoryList DirectoryList
        {
            get;
            set;
        }

        [XmlIgnore]
        public abstract IEmbeddedFileList FileList
        {
            get;
            set;
        }

    }
}
