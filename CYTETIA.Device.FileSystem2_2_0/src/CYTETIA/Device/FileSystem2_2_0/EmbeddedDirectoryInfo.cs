using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Serialization;
using CYTETIA.Core;
using CYTETIA.Core.Device;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// Interpretation for Embedded Directories
    /// </summary> 
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [XmlType(AnonymousType = true)]
    [XmlRoot("directory", Namespace = "", IsNullable = false)]
    public class EmbeddedDirectoryInfo : EmbeddedDirectoryInfoBase
    {
        /// <summary>
        /// Private device variable
        /// </summary>
        IDevice device;
        /// <summary>
        /// List of files
        /// </summary>
        List<EmbeddedFileInfo> fileList;
        /// <summary>
        /// List of directories
        /// </summary>
        List<EmbeddedDirectoryInfo> directoryList;
        /// <summary>
        /// Directories
        /// </summary>
        IEmbeddedDirectoryList directories;
        /// <summary>
        /// Files
        /// </summary>
        IEmbeddedFileList files;

        /// <summary>
        /// To support the serialization
        /// </summary>
        EmbeddedDirectoryInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmbeddedDirectoryInfo" /> class.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="directory">The directory.</param>
        public EmbeddedDirectoryInfo(IDevice device, string directory)
        {
            if (directory.EndsWith("/"))
            {
                directory = directory.Substring(0, directory.Length - 1);
            }

            this.Device = device;
            if (directory.IndexOf("0:") > 0)
            {
                this.Directory = directory.Substring(directory.IndexOf("0:", StringComparison.Ordinal));
            }
            else
            {
                this.Directory = directory;
            }

            this.DirectoryName = this.Directory.Substring(this.Directory.LastIndexOf("/", StringComparison.Ordinal));
        }

        /// <summary>
        /// The directory as given, from the drive ("0:") on, without a trailing "/".
        /// </summary>
        [XmlIgnore()]
        public string Directory { get; set; }

        /// <summary>
        /// The last part of the directory with its leading "/", e.g. "/de" of "0:/locale/de".
        /// </summary>
        [XmlIgnore()]
        public string DirectoryName { get; set; }

        /// <summary>
        /// This information make not sense for serialization
        /// </summary>
        /// <value>The device.</value>
        [XmlIgnore()]
        public override sealed IDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Files
        /// </summary>
        /// <value>The files intern.</value>
        [XmlElement("file")]
        public List<EmbeddedFileInfo> FilesIntern
        {
            get { return fileList; }
            set { fileList = value; }
        }

        /// <summary>
        /// Directories
        /// </summary>
        /// <value>The directories intern.</value>
        [XmlElement("directory")]
        public List<EmbeddedDirectoryInfo> DirectoriesIntern
        {
            get { return directoryList; }
            set { directoryList = value; }
        }

        /// <summary>
        /// Gets the directories.
        /// </summary>
        /// <value>The directories.</value>
        [XmlIgnore()]
        public override IEmbeddedDirectoryList Directories
        {
            get { return directories; }
            set { directories = value; }
        }

        /// <summary>
        /// Gets the files.
        /// </summary>
        /// <value>The files.</value>
        [XmlIgnore()]
        public override IEmbeddedFileList Files
        {
            get { return files; }
            set { files = value; }
        }

        /// <summary>
        /// Delete this instance.
        /// </summary>
        public override void Delete()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Asynchronous Delete this instance.
        /// </summary>
        /// <returns>Task.</returns>
        public override Task DeleteAsync()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Getting the files is not supported.
        /// </summary>
        /// <returns>List&lt;EmbeddedFileInfo&gt;.</returns>
        public Task<IList<IEmbeddedFileInfo>> GetFilesAsync()
        {
            throw new NotSupportedException();
        }
    }

}
