/*
 * Represents one named storage volume on a device, with its name, mounted flag and state read from
 * XML attributes. Commands are built by appending the volume name or a search pattern to a
 * resource prefix and are sent through a device communication that is resolved once and then
 * reused. The last parsed directory listing is cached along with its search path. Formatting the
 * volume drops that cache. Most async methods run the synchronous ones on the thread pool, but
 * FormatAsync uses the communication's own async send. Device must be set before any command is
 * sent through the cached communication.
 */
using CYTETIA.Device.FileSystem2_2_0.Properties;
using CYTETIA.Core.Device;
using CYTETIA.Core.Device.Exceptions;
using CYTETIA.Core.Factory;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace CYTETIA.Device.FileSystem2_2_0
{
    [XmlRoot(ElementName = "volume", IsNullable = false)]
    public class Volume : IVolume
    {
        #region private members

        private const string c_XmlLogName = "FSXML";
        private readonly static ILog log = LogManager.GetLogger(typeof(Volume));

        /// <summary>
        /// Holds the last successfully parsed listing, or null. It is only reused when its
        /// SearchPath equals the requested pattern.
        /// </summary>
        internal EmbeddedDirectoryStructure embeddedDirectoryStructure;
        private IDeviceCommunication deviceCommunication;
        private IDevice device;
        private string name;
        private string mounted;
        private string state;
        private IEmbeddedDirectoryStructure directoryStructure;

        #endregion
        #region private IDeviceCommunication getter/setter

        [XmlIgnore]
        private IDeviceCommunication _deviceCommunication
        {
            // The Device check runs first, so a null Device throws even if a communication was
            // already set. On first use the communication is resolved by name for the device's
            // serial port, and later calls reuse that instance.
            get
            {
                if (Device == null)
                {
                    throw new ArgumentNullException(Resources.chkDeviceNull);
                }

                if (deviceCommunication != null)
                {
                    return deviceCommunication;
                }
                deviceCommunication = ServiceController.Container.Resolve<IDeviceCommunication>(Resources.IDeviceCommunicationTypeName,
                    new ConstructorParameter(Device.Communication.SerialPort));

                return deviceCommunication;
            }
            set
            {
                deviceCommunication = value;
            }
        }

        #endregion

        #region public properties

        [XmlIgnore]
        public IDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        [XmlAttribute(AttributeName = "name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }


        [XmlIgnore]
        public bool Mounted
        {
            get
            {
                // Lowercases the attribute and tests it with Contains, so any value that contains
                // the resource text counts as mounted. A null attribute makes ToLower throw a
                // NullReferenceException.
                return MountedIntern.ToLower().Contains(Resources.XmlValueTrue);
            }
        }

        [XmlAttribute(AttributeName = "mounted")]
        public string MountedIntern
        {
            get
            {
                return mounted;
            }
            set
            {
                mounted = value;
            }
        }

        [XmlAttribute(AttributeName = "state")]
        public string Status
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        [XmlIgnore]
        public IEmbeddedDirectoryStructure DirectoryStructure
        {
            get
            {
                return directoryStructure;
            }
            private set
            {
                directoryStructure = value;
            }
        }

        #endregion
        #region public constructor

        /// <summary>
        /// Chained by the public constructor. It leaves the listing cache empty.
        /// </summary>
        private Volume() : base()
        {
            embeddedDirectoryStructure = null;
        }

        public Volume(IDevice device) : this()
        {
            Device = device;
        }

        #endregion
        #region public methods

        /// <summary>
        /// The reply is not inspected. Clearing the cache makes the next listing query the device
        /// again rather than return contents from before the format.
        /// </summary>
        public void Format()
        {
            IReply reply = _deviceCommunication.SendAndReceive(Resources.SCPICommandPartFormat + Name);
            embeddedDirectoryStructure = null;
        }

        public IEmbeddedFileList GetFiles(string searchPattern)
        {
            return GetDirectoryStructure(searchPattern).Files;
        }

        public IEmbeddedDirectoryStructure GetDirectoryStructure(string searchPattern)
        {
            // String equality is used, so a null pattern matches a cached null SearchPath. Any
            // other difference, including letter case, triggers a new device query.
            if (embeddedDirectoryStructure != null && embeddedDirectoryStructure.SearchPath == searchPattern)
            {
                return embeddedDirectoryStructure;
            }

            IReply reply;
            try
            {
                if (Resources.XmlValueFourc00 == Resources.XmlValueFourZeroZero)
                {
                    throw new Exception(string.Format(Resources.InvalidCharacterInPath, Resources.XmlValueFourZeroZero));
                }
                // The pattern is appended to the directory command exactly as given.
                reply = _deviceCommunication.SendAndReceive(Resources.SCPICommandPartDIR + searchPattern);
            }
            catch (CommunicationException ex)
            {
                // nothing found. it's completely empty.
                if (ex.ErrorNumber == 200 || ex.ErrorNumber == 213)
                {
                    // This shared empty result is returned without being cached, so a repeated
                    // call asks the device again. Other communication errors are rethrown with
                    // their original stack.
                    return EmbeddedDirectoryStructure.Empty;
                }
                throw;
            }
            // The reply payload is expected to be the XML text of the directory structure.
            string result = reply.Data.GetValue<string>();

            EmbeddedDirectoryStructure dirStructure = null;
            try
            {
                // Any parse failure is logged and returns the empty structure. In that case the
                // previous cache entry stays in place.
                dirStructure = result.XmlDeserialize<EmbeddedDirectoryStructure>();
                dirStructure.Device = Device;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return EmbeddedDirectoryStructure.Empty;

            }
            // The cache is replaced only after a successful parse.
            embeddedDirectoryStructure = dirStructure;
            return dirStructure;
        }

        /// <summary>
        /// Merges a parsed directory tree into DirectoryStructure. Called with no arguments, it
        /// walks the cached listing's top-level directories and prefixes each full name with the
        /// volume name; for example, Name "V1" with directory "D" gives "V1D". It then recurses,
        /// passing each parsed directory together with the entry that AddUnique returned for it.
        /// Files get full names, their directory and the device before they are added.
        /// </summary>
        private void SetVolumeOfEmbeddedDirectoryInfo(EmbeddedDirectoryInfo embeddedDirectoryInfo = null, IEmbeddedDirectoryInfo embeddedDirectoryInfoExtension = null)
        {
            if (embeddedDirectoryInfo == null)
            {
                foreach (EmbeddedDirectoryInfo directory in embeddedDirectoryStructure.Directories)
                {
                    directory.FullName = Name + directory.Name;
                    IEmbeddedDirectoryInfo info = DirectoryStructure.Directories.AddUnique(directory);
                    info.Device = Device;
                    if (info.Files == null)
                    {
                        info.Files = new EmbeddedFileList();
                    }
                    foreach (EmbeddedFileInfo file in directory.Files)
                    {
                        file.FullName = directory.FullName + file.Name;
                        file.Directory = directory;
                        file.Device = Device;
                        info.Files.AddUnique(file);
                    }
                    SetVolumeOfEmbeddedDirectoryInfo(directory, info);
                }
            }
            else
            {
                if (embeddedDirectoryInfo.Directories != null)
                {
                    foreach (EmbeddedDirectoryInfo directory in embeddedDirectoryInfo.Directories)
                    {
                        // Children are linked to their parent, and their full names are built from
                        // the parent's full name.
                        directory.Parent = embeddedDirectoryInfo;
                        directory.FullName = embeddedDirectoryInfo.FullName + directory.Name;
                        directory.Device = Device;
                        // The merged entry may have no child list yet, so one is created before
                        // adding.
                        if (embeddedDirectoryInfoExtension.Directories == null)
                        {
                            embeddedDirectoryInfoExtension.Directories = new EmbeddedDirectoryList();
                        }
                        IEmbeddedDirectoryInfo info = embeddedDirectoryInfoExtension.Directories.AddUnique(directory);
                        info.Device = Device;
                        if (info.Files == null)
                        {
                            info.Files = new EmbeddedFileList();
                        }
                        foreach (EmbeddedFileInfo file in directory.Files)
                        {
                            file.FullName = directory.FullName + file.Name;
                            file.Directory = directory;
                            file.Device = Device;
                            info.Files.AddUnique(file);
                        }
                        SetVolumeOfEmbeddedDirectoryInfo(directory, info);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DirectoryList of the same cached or freshly parsed structure.
        /// </summary>
        public IEmbeddedDirectoryList GetDirectories(string searchPattern)
        {
            return GetDirectoryStructure(searchPattern).DirectoryList;
        }

        #endregion
        #region public async methods

        public async Task<IEmbeddedDirectoryStructure> GetDirectoryStructureAsync(string searchPattern)
        {
            return await Task.Run<IEmbeddedDirectoryStructure>(() => GetDirectoryStructure(searchPattern));
        }

        public async Task<IEmbeddedDirectoryList> GetDirectoriesAsync(string searchPattern)
        {
            IEmbeddedDirectoryList directories = null;
            await Task.Run(() =>
            {
                directories = GetDirectories(searchPattern);
            });
            // A null list from the listing is replaced by an empty one. GetDirectoryStructureAsync
            // does no such replacement.
            if (directories == null)
            {
                directories = new EmbeddedDirectoryList();
            }
            return directories;
        }

        public void Sync()
        {
            // Each call resolves the unnamed IDeviceCommunication registration from the container,
            // not the cached per-device communication. It also does not check Device.
            IReply reply = ServiceController.Container.Resolve<IDeviceCommunication>().SendAndReceive(Resources.SCPICommandVOLSync + Name);
        }

        public async Task SyncAsync()
        {
            await Task.Run(() => Sync());
        }

        public async Task FormatAsync()
        {
            // Uses the cached communication's async send, so the same null-Device check applies.
            // The cache is cleared only after the reply has been awaited.
            IReply reply = await this._deviceCommunication.SendAndReceiveAsync(Resources.SCPICommandPartFormat + Name);
            embeddedDirectoryStructure = null;
        }

        public async Task<IEmbeddedFileList> GetFilesAsync(string searchPattern)
        {
            // Shares the synchronous path, including its cache and empty-result handling.
            return await Task.Run<IEmbeddedFileList>(() => GetFiles(searchPattern));
        }

        #endregion
    }
}
