/*
 * Models a file on an embedded device and a list of such files. EmbeddedFileInfo stores a device,
 * a name, a size and optional bytes. For a local file given no bytes, it reads them from disk when
 * it is constructed. Its MD5 value is fetched from the device on every read, through a
 * communication object that is resolved on first use and then cached. Delete and copy always throw
 * NotSupportedException. EmbeddedFileList finds files by full path or by plain name.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Device;

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Serialization;

using CYTETIA.Core.Device;
using CYTETIA.Core.Factory;

namespace CYTETIA.Device.FileSystem2_2_0
{
    public class EmbeddedFileInfo : EmbeddedFileInfoBase
    {
        private const string _apiprefix = "FSXML";
        private IDevice _device;
        private string _deviceID;
        private IDeviceCommunication _communication;
        private IEmbeddedDirectoryInfo _directory;
        private string _directoryName;
        private bool _isLocalFile;

        /// <summary>
        /// Only _deviceID is set here, so Device, Name and Content keep their defaults.
        /// </summary>
        private EmbeddedFileInfo()
        {
            _deviceID = string.Empty;
        }

        /// <summary>
        /// Bytes passed in take priority over the local-file flag. With no bytes and isLocalFile
        /// false, Content is left unset. Length stores size as given, so the default -1 is kept as
        /// is.
        /// </summary>
        public EmbeddedFileInfo(IDevice device, string fileName, long size = -1, byte[] content = null, bool isLocalFile = false)
        {
            if (device == null)
                throw new ArgumentNullException("device");

            if (fileName == null)
            {
                throw new ArgumentNullException("fileName");
            }

            // The null case is already handled above, so this catches an empty name and reports it
            // with the same exception type.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }

            Device = device;
            IsLocalFile = isLocalFile;
            Name = fileName;
            Length = size;

            if (content == null)
            {
                if (isLocalFile == true)
                {
                    byte[] buffer;
                    // fileName doubles as the path on disk, and a failed read is reported as a
                    // NullReferenceException rather than an I/O error.
                    if (!CYTETIA.Core.Device.Helper.Utils.ReadFile(fileName, out buffer))
                        throw new NullReferenceException();

                    Content = buffer;
                }
            }
            else
            {
                Content = content;
            }
        }

        #region EmbeddedFileInfoBase

        [XmlIgnore]
        public IDeviceCommunication Communication
        {
            get
            {
                // Without a device there is no serial port to resolve a connection from, so a
                // resource-based exception is thrown before any resolve.
                if (Device == null)
                {
                    throw CYTETIAHelpers.GetExceptions(Properties.Resources.Exception_NoCommunication);
                }
                if (_communication == null)
                {
                    // The connection is created lazily on first use and cached, so later reads
                    // reuse it until a new value is assigned through the setter.
                    _communication = ServiceController.Container.Resolve<IDeviceCommunication>(Properties.Resources.IDeviceCommunicationTypeName, new ConstructorParameter(new object[] { Device.Communication.SerialPort }));
                }

                return _communication;
            }
            set { _communication = value; }
        }

        [XmlIgnore]
        public override IDevice Device
        {
            get { return _device; }
            set { _device = value; }
        }

        [XmlIgnore]
        public override string Md5CheckSum
        {
            get 
            {
                // Nothing is cached, so each read makes a round trip to the device. For example, a
                // FullName of \a.txt sends "FSXML/MD5/\a.txt" and returns the reply data as a
                // string.
                return Communication.SendAndReceive(_apiprefix + "/MD5/" + this.FullName).Data.GetValue<String>();
            }
            
        }

        [XmlIgnore]
        public override IEmbeddedDirectoryInfo Directory
        {
            get { return _directory; }
            set { _directory = value; }
        }

        [XmlIgnore]
        public string DirectoryName
        {
            get { return _directoryName; }
            private set { _directoryName = value; }
        }

        [XmlIgnore]
        public bool IsLocalFile
        {
            get { return _isLocalFile; }
            private set { _isLocalFile = value; }
        }

        #endregion

        #region EmbeddedFileInfoBase

        public override void Delete()
        {
            throw new NotSupportedException();
        }

        public override void CopyTo(string destination, bool overwrite = false)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Because the method is async, the exception is stored on the returned Task and surfaces
        /// only when that Task is awaited, not at the call.
        /// </summary>
        public override async Task DeleteAsync()
        {
            throw new NotSupportedException();
        }

        public override async Task CopyToAsync(string destination, bool overwrite = false)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Behaves as an ordinary list, so the same file may be added more than once.
    /// </summary>
    public class EmbeddedFileList : System.Collections.Generic.List<IEmbeddedFileInfo>, IEmbeddedFileList
    {
        #region Private
        #endregion

        #region Public

        /// <summary>
        /// Provides access to a file via name or path.
        /// Notes:
        /// - If the file is contained multiple times in the file list (e.g. e.g. in directory and subdirectory) the first file is returned.
        /// </summary>
        /// <param name="name">Name or path to the requested file.</param>
        /// <returns>The found file otherwise null if not found.</returns>
        public IEmbeddedFileInfo this[string name]
        {
            get
            {
                // A leading backslash selects matching on FullName rather than Name; a null name
                // throws here before any lookup.
                if (name.StartsWith(@"\"))
                {
                    // This is exact, case-sensitive string equality, so "\dir\a.txt" matches only
                    // an identical FullName.
                    return this.Where(S => S.FullName == name).FirstOrDefault();
                }

                // Plain names can repeat across directories, so the first one in list order wins.
                // If nothing matches, null is returned.
                return this.Where(S => S.Name == name).FirstOrDefault();
            }
        }
        #endregion

    }
}
