using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using QuariRo.Contracts.Device;
using CYTETIA.Core.Device;

namespace CYTETIA.Device.FileSystem2_2_0
{
    /// <summary>
    /// complete file structure (xml)
    /// </summary>
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlRoot("search", Namespace = "", IsNullable = false)]
    [XmlType(AnonymousType = true)]
    public class EmbeddedDirectoryStructure : EmbeddedDirectoryStructureBase
    {
        /// <summary>
        /// Gets or sets the _directories.
        /// </summary>
        IEmbeddedDirectoryList _directories;
        /// <summary>
        /// Gets or sets the _files.
        /// </summary>
        IEmbeddedFileList _files;
        /// <summary>
        /// Gets or sets the _directory list.
        /// </summary>
        IEmbeddedDirectoryList _directoryList;
        /// <summary>
        /// Gets or sets the _file list.
        /// </summary>
        IEmbeddedFileList _fileList;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmbeddedDirectoryStructure" /> class.
        /// </summary>
        public EmbeddedDirectoryStructure()
        {
        }

        /// <summary>
        /// The structure of a search that found nothing.
        /// </summary>
        public static readonly EmbeddedDirectoryStructure Empty = new EmbeddedDirectoryStructure();

        /// <summary>
        /// The searched directory, as the reply gives it in the attribute "path".
        /// </summary>
        [XmlIgnore()]
        public string DirectoryName => SearchPath;

        /// <summary>
        /// Gets or sets the directories intern.
        /// </summary>
        /// <value>The directories intern.</value>
        [XmlElement("directory")]
        public List<EmbeddedDirectoryInfo> DirectoriesIntern { get; set; }

        /// <summary>
        /// Gets or sets the files intern.
        /// </summary>
        /// <value>The files intern.</value>
        [XmlElement("file")]
        public List<EmbeddedFileInfo> FilesIntern { get; set; }

        /// <summary>
        /// Gets the current device.
        /// </summary>
        /// <value>My device.</value>
        [XmlIgnore()]
        public override IDevice Device { get; set; }

        /// <summary>
        /// Gets the directory list (first level).
        /// </summary>
        /// <value>The directories.</value>
        [XmlIgnore()]
        public override IEmbeddedDirectoryList Directories
        {
            get
            {
                if (_directories != null)
                {
                    return _directories;
                }
                _directories = new EmbeddedDirectoryList();
                this.AddDirectories();
                return _directories;
            }
            set
            {
                _directories = value;
            }
        }

        /// <summary>
        /// Gets the files in current directory.
        /// </summary>
        /// <value>The files.</value>
        [XmlIgnore()]
        public override IEmbeddedFileList Files
        {
            get
            {
                if (_files != null)
                {
                    return _files;
                }
                _files = new EmbeddedFileList();
                if (FilesIntern == null)
                {
                    return _files;
                }
                foreach (EmbeddedFileInfo file in FilesIntern)
                {
                    file.DeliverType($"{DirectoryName} [ 'Files' from {file.DirectoryName} ]");
                    ((IList<IEmbeddedFileInfo>)_files).AddUnique(file);
                }
                return _files;
            }
            set
            {
                _files = value;
            }
        }

        /// <summary>
        /// Adds the directories.
        /// </summary>
        /// <param name="parentDirectory">The parent directory.</param>
        /// <param name="directory">The directory.</param>
        void AddDirectories(EmbeddedDirectoryInfo parentDirectory = null, IEmbeddedDirectoryInfo directory = null)
        {
            if (this.DirectoriesIntern == null)
            {
                return;
            }

            if (parentDirectory == null)
            {
                foreach (EmbeddedDirectoryInfo dir in this.DirectoriesIntern)
                {
                    dir.DeliverType($"{DirectoryName} [ '_directories' from {dir.DirectoryName} ]");
                    IEmbeddedDirectoryInfo target = ((IList<IEmbeddedDirectoryInfo>)_directories).AddUnique(dir);
                    AddFilesIntern(dir, target);
                    this.AddDirectories(dir, target);
                   
                }
            }
            else
            {
                if (parentDirectory.DirectoriesIntern != null)
                {
                    foreach (EmbeddedDirectoryInfo sub in parentDirectory.DirectoriesIntern)
                    {
                        sub.Device = parentDirectory.Device;
                        sub.DeliverType($"{parentDirectory.DirectoryName} [ 'DirectoriesIntern' to {sub.DirectoryName} ]");
                        if (directory.Directories == null)
                        {
                            directory.Directories = new EmbeddedDirectoryList();
                        }

                        IEmbeddedDirectoryInfo target = ((IList<IEmbeddedDirectoryInfo>)directory.Directories).AddUnique(sub);
                        AddFilesIntern(sub, target);
                        this.AddDirectories(sub, target);
                    }
                }
            }
        }

        /// <summary>
        /// Gives the target directory a file list, and adds the source directory's files to it.
        /// </summary>
        void AddFilesIntern(EmbeddedDirectoryInfo source, IEmbeddedDirectoryInfo target)
        {
            if (target.Files == null)
            {
                target.Files = new EmbeddedFileList();
            }

            if (source.FilesIntern != null)
            {
                foreach (EmbeddedFileInfo files in source.FilesIntern)
                {
                    files.DeliverType($"{source.DirectoryName} [ 'FilesIntern' to {files.DirectoryName} ]");
                    files.Device = source.Device;
                    ((IList<IEmbeddedFileInfo>)target.Files).AddUnique(files);
                }
            }
        }

        /// <summary>
        /// Gets the directory list (including subdirectories).
        /// </summary>
        /// <value>The directory list.</value>
        [XmlIgnore()]
        public override IEmbeddedDirectoryList DirectoryList
        {
            get
            {
                if (_directoryList == null)
                {
                    _directoryList = new EmbeddedDirectoryList();
                    this.AddDirectoryList();

                    foreach (IEmbeddedDirectoryInfo directory in _directoryList)
                    {
                        directory.Bind(Device);
                    }

                    if (_fileList != null)
                    {
                        foreach (IEmbeddedFileInfo file in _fileList)
                        {
                            file.Bind(Device);
                        }
                    }
                }

                return _directoryList;
            }
            set
            {
                this._directoryList = value;
            }
        }

        /// <summary>
        /// Adds the directory list.
        /// </summary>
        /// <param name="parentDirectory">The parent directory.</param>
        void AddDirectoryList(EmbeddedDirectoryInfo parentDirectory = null)
        {
            if (this._directoryList == null)
            {
                _directoryList = new EmbeddedDirectoryList();
            }

            if (this.DirectoriesIntern == null)
            {
                return;
            }

            if (parentDirectory == null)
            {
                AddFilesOfDirectoryList();
                foreach (EmbeddedDirectoryInfo dir in DirectoriesIntern)
                {
                    dir.DeliverType($"{DirectoryName} [ 'DirectoriesIntern' from {dir.DirectoryName} ]");
                    this._directoryList.Add(dir);
                    this.AddFilesOfDirectoryList(dir);

                    this.AddDirectoryList(dir);
                }
            }
            else
            {
                if (parentDirectory.DirectoriesIntern == null)
                {
                    return;
                }

                foreach (EmbeddedDirectoryInfo directory in parentDirectory.DirectoriesIntern)
                {
                    directory.Device = parentDirectory.Device;
                    directory.DeliverType($"{parentDirectory.DirectoryName} [ 'DirectoriesIntern' to {directory.DirectoryName} ]");
                    this._directoryList.Add(directory);
                    this.AddFilesOfDirectoryList(directory);
                    this.AddDirectoryList(directory);
                }
            }
        }

        /// <summary>
        /// Get a list of files in directory and subdirectories.
        /// </summary>
        /// <value>The file list.</value>
        [XmlIgnore()]
        public override IEmbeddedFileList FileList
        {
            get
            {
                if (_fileList == null)
                {
                    _fileList = new EmbeddedFileList();
                    this._directoryList = new EmbeddedDirectoryList();
                    AddDirectoryList();

                    foreach (IEmbeddedFileInfo file in _fileList)
                    {
                        file.Bind(Device);
                    }
                }

                return _fileList;
            }
            set
            {
                _fileList = value;
            }
        }

        /// <summary>
        /// Adds the files of directory list.
        /// </summary>
        /// <param name="directory">The directory.</param>
        void AddFilesOfDirectoryList(EmbeddedDirectoryInfo directory = null)
        {
            if (this._fileList == null)
            {
                _fileList = new EmbeddedFileList();
            }

            if (directory == null && this.FilesIntern == null)
            {
                return;
            }

            if (directory == null)
            {
                foreach (EmbeddedFileInfo file in this.FilesIntern)
                {
                    file.DeliverType($"{DirectoryName} [ 'FilesIntern' from {file.DirectoryName} ]");
                    this._fileList.Add(file);
                }
            }
            else
            {
                if (directory.FilesIntern == null)
                {
                    return;
                }

                foreach (EmbeddedFileInfo file in directory.FilesIntern)
                {
                    file.DeliverType($"{directory.DirectoryName} [ 'FilesIntern' from {file.DirectoryName} ]");
                    this._fileList.Add(file);
                }
            }
        }
    }

}
