/*
 * Describes one file on a device: its name, a length, optional content, and an MD5 checksum read
 * from the device. Content comes from the bytes the caller passes or, when none are given and
 * isLocalFile is set, from reading the name as a local path during construction. The checksum is
 * fetched on first access and then cached. Delete and copy are not supported: the synchronous
 * methods throw, and the asynchronous ones return faulted tasks.
 */
using System;
using System.Threading.Tasks;

using CYTETIA.Core.Device;
using CYTETIA.Core.Device.Helper;

using QuariRo.Contracts.Device;

namespace CYTETIA.Device.FileSystem
{
    public class EmbeddedFileInfo : EmbeddedFileInfoBase 
    {
        #region Propertie
        private IDevice _device;

        private string _md5CheckSum = string.Empty;
        private IEmbeddedDirectoryInfo _directory;
        #endregion Propertie

        #region Constructor
        /// <summary>
        /// Length is stored as passed, -1 by default, and is never compared against the content's
        /// size.
        /// </summary>
        public EmbeddedFileInfo(IDevice device, string fileName, long size = -1, byte[] content = null, bool isLocalFile = false)
            : base()
        {
            if (device == null)
                throw new ArgumentNullException(nameof(device));
            if (fileName == null)
                throw new ArgumentNullException(nameof(fileName));
            // This check also rejects an empty name, and that case is reported as
            // ArgumentNullException too.
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException(nameof(fileName));

            this.Device = device;
            this.Name = fileName;
            this.Length = size;
            // Bytes from the caller take precedence over reading; when content is null and
            // isLocalFile is false, Content keeps whatever the base class set.
            if (content == null && isLocalFile)
            {
                // The same name is read here as a local path and later passed to the device to get
                // the checksum.
                if (Utils.ReadFile(fileName, out byte[] fileContent))
                    this.Content = fileContent;
                else
                    throw new NullReferenceException();
            }
            else if (content != null)
                this.Content = content;
        }
        #endregion Constructor

        #region Property
        public override IDevice Device { get => _device; set => _device = value; }

        public override string Md5CheckSum
        {
            get
            {
                // An empty string means the checksum has not been fetched yet; if the device
                // itself returns an empty string, every access asks the device again.
                if (_md5CheckSum == string.Empty)
                {
                    _md5CheckSum = this.Device.FileSystem.FileMd5(this.Name);
                }
                return _md5CheckSum;
            }
        }

        public override IEmbeddedDirectoryInfo Directory 
        { 
            get { return _directory; } 
            set { _directory = value; } 
        }

        #endregion Property

        #region Methods

        public override void Delete()
        {
            throw new NotSupportedException();
        }
        public override void CopyTo(string destination, bool overwrite = false)
        {
            throw new NotSupportedException();
        }

        public override Task DeleteAsync()
        {
            return Task.FromException(new NotSupportedException());
        }

        public override Task CopyToAsync(string destination, bool overwrite = false)
        {
            return Task.FromException(new NotSupportedException());
        }
        #endregion Methods
    }
}
