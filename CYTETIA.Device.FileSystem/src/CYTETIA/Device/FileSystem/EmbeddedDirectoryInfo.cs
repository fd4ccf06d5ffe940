/*
 * Holds a device reference and a directory path, deriving a short Name from the path when
 * constructed. The file and subdirectory lists are whatever callers assign through the property
 * setters. Deleting the directory and listing its files are not supported and throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CYTETIA.Core.Device;
using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public class EmbeddedDirectoryInfo : EmbeddedDirectoryInfoBase 
    {
        #region Properties 
        /// <summary>
        /// Only the forward slash is treated as a separator, so "a\b" has no match, the cut starts
        /// at index 0 and Name becomes the whole "a\b".
        /// </summary>
        private const char PathSeperatorChar = '/';
        private IDevice _device;
        private string _name;
        private string _fullname;
        private IEmbeddedFileList _files;
        private IEmbeddedDirectoryList _directories;
        #endregion Properties

        #region Constructor
        /// <summary>
        /// A null directory throws on Trim; an empty or all-slash path such as "///" trims to an
        /// empty string and gives an empty Name.
        /// </summary>
        public EmbeddedDirectoryInfo(IDevice device, string directory)
            : base()
        {
            this.Device = device;

            // A trailing separator is dropped first and the cut starts after the last separator,
            // so "a/b/c" gives a Name of "c"; a path without a separator is taken whole.
            string trimmed = directory.Trim().TrimEnd(PathSeperatorChar);
            this.Name = trimmed.Substring(trimmed.LastIndexOf(PathSeperatorChar.ToString(), StringComparison.Ordinal) + 1);
            // FullName keeps the full directory path.
            this.FullName = directory;
        }
        #endregion Constructor

        #region Property
        public override IDevice Device { get => _device; set => _device = value; }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string FullName
        {
            get { return _fullname; }
            // The only assignment is in the constructor, which stores the raw input, so " a/b/ "
            // keeps its spaces and trailing slash.
            private set { _fullname = value; }
        }

        public override IEmbeddedFileList Files 
        { 
            get { return _files; } 
            set { _files = value; } 
        }

        public override IEmbeddedDirectoryList Directories 
        { 
            get { return _directories; } 
            set { _directories = value; } 
        }
        #endregion Property

        #region Methods

        public override void Delete() 
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Throws at call time instead of returning a faulted task, so a caller sees the exception
        /// before any await.
        /// </summary>
        public override Task DeleteAsync()
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Like DeleteAsync, this throws when called rather than through the returned task.
        /// </summary>
        public Task<IList<IEmbeddedFileInfo>> GetFilesAsync()
        {
            throw new NotSupportedException();
        }

        #endregion Methods
    }
}
