using QuariRo.Contracts.Device;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace CYTETIA.Core.Device
{
    [Serializable]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false, ElementName = "file")]
    public abstract class EmbeddedFileInfoBase : EmbeddedFileSystemInfoBase, IEmbeddedFileInfo
    {
        #region Properties
        [XmlAttribute("size")]
        public long Length { get; set; }

        [XmlIgnore]
        public byte[] Content { get; protected set; }

        [XmlIgnore]
        public abstract string Md5CheckSum { get; }

        [XmlIgnore]
        public abstract IEmbeddedDirectoryInfo Directory { get; set; }

        #endregion

        #region Methods

        public abstract void Delete();

        public abstract void CopyTo(string destination, bool overwrite = false);

        public abstract Task DeleteAsync();

        public abstract Task CopyToAsync(string destination, bool overwrite = false);

        #endregion
    }
}
