using CYTETIA.Core;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GalviLin.FileSystem2_2_0_45
{
    /// <summary>
    /// The 2.2.0.45 release of the embedded file system, which GalviLin.FileSystem2_2_0_55 extends.
    /// It speaks the file commands of CYTETIA.Device.FileSystem (FILE_write, FILE_append, FILE_read,
    /// FILE_md5, FILE_size, FILE_remove, DIR_create, DIR_remove) over the channel Dev.
    /// </summary>
    public class EmbeddedFileSystem : IEmbeddedFileSystem
    {
        private const string VersionString = "02.02.045";

        /// <summary>
        /// The transfer size that every read and write command carries.
        /// </summary>
        private const int TransferSize = 63488;

        private IVolumes volumes;

        public EmbeddedFileSystem(IDevice device)
        {
            if (device == null)
            {
                throw new NullReferenceException();
            }

            this.Device = device;
            this.Dev = device.Communication;
        }

        #region properties

        protected IDevice Device { get; set; }

        /// <summary>
        /// The channel the file commands go through; the device's own until a derived release
        /// resolves another.
        /// </summary>
        protected IDeviceCommunication Dev { get; set; }

        public IDeviceCommunication Communication
        {
            get { return this.Dev; }
        }

        public string Version
        {
            get { return VersionString; }
        }

        public IVolumes Volumes
        {
            get { return this.volumes = this.volumes ?? this.Device.GetVolumes(); }
        }

        #endregion

        #region helpers for the releases

        /// <summary>
        /// Entry index of the file system's metadata table as the device reports it after
        /// "START>"; entry 0 is the block size of a transfer.
        /// </summary>
        protected IReplyData GetMetaData(int index)
        {
            string result = this.Dev.SendAndReceive("FS_meta:" + index).Data.GetValue<string>();
            CheckReturnCode(result.Contains("START") ? result.Substring(0, result.IndexOf("START", StringComparison.Ordinal)) : result);
            return new MetaData(result.Substring(result.IndexOf("START>", StringComparison.Ordinal) + "START>".Length).Trim());
        }

        /// <summary>
        /// True when the name cannot be sent: empty, or holding the parameter separator '|'.
        /// </summary>
        protected static bool CheckFilename(string filename)
        {
            return string.IsNullOrEmpty(filename) || filename.Contains("|");
        }

        protected static IProgressInfo BuildProgressInfo(int maximum, int value, string text, bool isIndeterminate)
        {
            return new ProgressInfo(maximum, value, text, isIndeterminate);
        }

        protected static string Base64String(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Creates or replaces the file with the data: a header with name, byte count and
        /// transfer size, then the bytes.
        /// </summary>
        protected void SendFile_(string filename, byte[] data)
        {
            this.WriteData("FILE_write:", filename, data);
        }

        protected void AppendFile_(string filename, byte[] data)
        {
            this.WriteData("FILE_append:", filename, data);
        }

        protected Task SendFile_Async(string filename, byte[] data)
        {
            return this.WriteDataAsync("FILE_write:", filename, data);
        }

        protected Task AppendFile_Async(string filename, byte[] data)
        {
            return this.WriteDataAsync("FILE_append:", filename, data);
        }

        /// <summary>
        /// The content of the file in Base64, as the device sends it between "START>" and the last
        /// "END".
        /// </summary>
        protected string ReadFileToBase64String(string filename)
        {
            if (CheckFilename(filename))
            {
                throw new ArgumentException(nameof(filename));
            }
            return ReadPayload(this.Dev.SendAndReceive("FILE_read:" + filename + "|" + TransferSize).Data.GetValue<string>());
        }

        protected async Task<string> ReadFileToBase64String_Async(string filename)
        {
            if (CheckFilename(filename))
            {
                throw new ArgumentException(nameof(filename));
            }
            return ReadPayload((await this.Dev.SendAndReceiveAsync("FILE_read:" + filename + "|" + TransferSize)).Data.GetValue<string>());
        }

        private static string ReadPayload(string result)
        {
            CheckReturnCode(result.Contains("START") ? result.Substring(0, result.IndexOf("START", StringComparison.Ordinal)) : result);
            int start = result.IndexOf("START", StringComparison.Ordinal) + "START>".Length;
            return result.Substring(start, result.LastIndexOf("END", StringComparison.Ordinal) - start);
        }

        private void WriteData(string command, string filename, byte[] data)
        {
            if (CheckFilename(filename))
            {
                throw new ArgumentException(nameof(filename));
            }
            CheckReturnCode(this.Dev.SendAndReceive(command + filename + "|" + data.Length + "|" + TransferSize).Data.GetValue<string>());
            CheckReturnCode(System.Text.Encoding.ASCII.GetString(this.Dev.SendAndReceive(data).Data.GetValue<byte[]>()));
        }

        private async Task WriteDataAsync(string command, string filename, byte[] data)
        {
            if (CheckFilename(filename))
            {
                throw new ArgumentException(nameof(filename));
            }
            CheckReturnCode((await this.Dev.SendAndReceiveAsync(command + filename + "|" + data.Length + "|" + TransferSize)).Data.GetValue<string>());
            CheckReturnCode(System.Text.Encoding.ASCII.GetString((await this.Dev.SendAndReceiveAsync(data)).Data.GetValue<byte[]>()));
        }

        /// <summary>
        /// The return code of a reply is the first integer in its text, 0 when it holds none; any
        /// other code throws.
        /// </summary>
        private static void CheckReturnCode(string reply)
        {
            Match match = Regex.Match(reply ?? string.Empty, @"-?\d+");
            int rc = match.Success ? int.Parse(match.Value) : 0;
            if (rc != 0)
            {
                throw new CommunicationException(rc);
            }
        }

        private string Execute(string command, string name)
        {
            if (CheckFilename(name))
            {
                throw new ArgumentException(nameof(name));
            }
            string result = this.Dev.SendAndReceive(command + name).Data.GetValue<string>();
            CheckReturnCode(result.Contains("START") ? result.Substring(0, result.IndexOf("START", StringComparison.Ordinal)) : result);
            return result;
        }

        /// <summary>
        /// A metadata value, converted to the type it is read as.
        /// </summary>
        private sealed class MetaData : IReplyData
        {
            private string text;

            public MetaData(string text)
            {
                this.text = text;
            }

            public string Type { get; set; }

            public object Value
            {
                set { this.text = Convert.ToString(value); }
            }

            public T GetValue<T>()
            {
                return (T)Convert.ChangeType(this.text, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region IEmbeddedFileSystem

        public long FileSize(string filename)
        {
            // The length follows "FILE_LEN" and "START>".
            string result = this.Execute("FILE_size:", filename);
            return long.Parse(result.Substring(result.IndexOf("START>", StringComparison.Ordinal) + "START>".Length).Trim());
        }

        public void FileRemove(string filename)
        {
            this.Execute("FILE_remove:", filename);
        }

        public void DirectoryRemove(string directoryName)
        {
            this.Execute("DIR_remove:", directoryName);
        }

        /// <summary>
        /// Looks the full name up among the entries of its parent, e.g. "a/b/c/" among those of
        /// "a/b/".
        /// </summary>
        public bool DirectoryExists(string directoryName)
        {
            string path = directoryName.Substring(0, directoryName.LastIndexOf("/", StringComparison.Ordinal) + 1);
            return this.Volumes.SelectMany(x => x.GetFiles(path)).Select(x => x.FullName).Contains(directoryName);
        }

        /// <summary>
        /// Creates each missing directory below the first part of the path, e.g. "a/b" and then
        /// "a/b/c" for "a/b/c".
        /// </summary>
        public void DirectoryCreate(string directoryName)
        {
            if (CheckFilename(directoryName))
            {
                throw new ArgumentException(nameof(directoryName));
            }
            string[] parts = directoryName.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            string path = parts[0] + "/";
            for (int i = 1; i < parts.Length; i++)
            {
                path = path + parts[i] + "/";
                if (!this.DirectoryExists(path))
                {
                    this.Execute("DIR_create:", path.Substring(0, path.Length - 1));
                }
            }
        }

        public byte[] FileRead(string filename)
        {
            return Convert.FromBase64String(this.ReadFileToBase64String(filename));
        }

        public void FileWrite(string filename, byte[] data)
        {
            this.SendFile_(filename, data);
        }

        public void FileAppend(string filename, byte[] data)
        {
            this.AppendFile_(filename, data);
        }

        /// <summary>
        /// The footprint follows "FILE_MD5 " in the reply.
        /// </summary>
        public string FileMd5(string filename)
        {
            string result = this.Dev.SendAndReceive("FILE_md5:" + filename).Data.GetValue<string>();
            CheckReturnCode(result.Substring(0, result.IndexOf("FILE_MD5", StringComparison.Ordinal)));
            return result.Substring(result.LastIndexOf("FILE_MD5", StringComparison.Ordinal) + "FILE_MD5 ".Length);
        }

        public bool SendFile(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            return this.SendFile(System.IO.File.ReadAllBytes(sourceFilename), destinationFilename, readVerify, progress);
        }

        /// <summary>
        /// Sends the data in one write; with readVerify the file is read back and compared.
        /// </summary>
        public virtual bool SendFile(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            if (data == null || CheckFilename(filename))
            {
                throw new ApplicationException();
            }
            this.SendFile_(filename, data);
            if (readVerify && ReadFileToBase64String(filename) != Base64String(data))
            {
                throw new CommunicationException("Verification failed due to different content");
            }
            if (progress != null)
            {
                progress.Report(BuildProgressInfo(data.Length, data.Length, "", false));
            }
            return true;
        }

        public Task<long> FileSizeAsync(string filename)
        {
            return Task.Run(() => this.FileSize(filename));
        }

        public Task FileRemoveAsync(string filename)
        {
            return Task.Run(() => this.FileRemove(filename));
        }

        public Task DirectoryRemoveAsync(string directoryName)
        {
            return Task.Run(() => this.DirectoryRemove(directoryName));
        }

        public Task DirectoryCreateAsync(string directoryName)
        {
            return Task.Run(() => this.DirectoryCreate(directoryName));
        }

        public Task FileWriteAsync(string filename, byte[] data)
        {
            return this.SendFile_Async(filename, data);
        }

        public Task FileAppendAsync(string filename, byte[] data)
        {
            return this.AppendFile_Async(filename, data);
        }

        public Task<string> FileMd5Async(string filename)
        {
            return Task.Run(() => this.FileMd5(filename));
        }

        public async Task<bool> SendFileAsync(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            byte[] data = await Task.Run(() => System.IO.File.ReadAllBytes(sourceFilename));
            return await this.SendFileAsync(data, destinationFilename, readVerify, progress);
        }

        public virtual async Task<bool> SendFileAsync(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            if (data == null || CheckFilename(filename))
            {
                throw new ApplicationException();
            }
            await this.SendFile_Async(filename, data);
            if (readVerify && await ReadFileToBase64String_Async(filename) != Base64String(data))
            {
                throw new CommunicationException("Verification failed due to different content");
            }
            if (progress != null)
            {
                progress.Report(BuildProgressInfo(data.Length, data.Length, "", false));
            }
            return true;
        }

        #endregion
    }
}
