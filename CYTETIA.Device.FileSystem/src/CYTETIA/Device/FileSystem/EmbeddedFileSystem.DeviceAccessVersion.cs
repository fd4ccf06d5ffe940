/*
 * Drives a device's embedded file system through the IDeviceAccess passed to the constructor:
 * changing directories, reading the directory tree and the current listing, creating and deleting
 * directories and files, reading and writing file data, and starting a process. Most public
 * methods follow one pattern. They clear LastErrorException, send one or more command objects, and
 * turn any reply status other than OK into a CommandFailedException. A caught DeviceException is
 * stored in LastErrorException and the method returns false. GetFileInfoAsync and ReadFileAsync
 * instead return data and let exceptions reach the caller. Results of reads are kept in Structure
 * and FileList, which are replaced only when a read succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Device.Enums;
using QuariRo.Contracts.Device.Response;
using QuariRo.Contracts.Device.Structures;
using QuariRo.Extentions.Device;
using QuariRo.Contracts.Progress;
using System.Threading.Tasks;

namespace CYTETIA.Device.FileSystem
{
    /// <summary>
    /// EmbeddedFileSystem
    /// </summary>
    public class EmbeddedFileSystem
    {
        /// <summary>
        /// LastErrorException
        /// </summary>
        public DeviceException LastErrorException { get; private set; } = null;

        /// <summary>
        /// Structure
        /// </summary>
        public IEmbeddedDirectoryStructure Structure { get; private set; } = null;

        /// <summary>
        /// FileList
        /// </summary>
        public IEmbeddedDirectoryList FileList { get; private set; } = null;

        /// <summary>
        /// Every device call in this class goes through this reference; it is set once in the
        /// constructor and never checked for null.
        /// </summary>
        private readonly IDeviceAccess device;

        /// <summary>
        /// Internal, so only code in the same assembly can create an instance; a null device is
        /// accepted here and fails on the first operation.
        /// </summary>
        internal EmbeddedFileSystem(IDeviceAccess device)
        {
            this.device = device;
        }

        #region Change Directory
        /// <summary>
        /// Change Directory async
        /// </summary>
        /// <param name="path"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ChangeDirectoryAsync(string path, IProgress<IProgressInfo> progress = null)
        {
            // Wrapping the single path in a one-element list lets it use the list overload's
            // special-path handling and error recording.
            List<string> pathList = new List<string>() { path };
            return await this.ChangeDirectoryAsync(pathList, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Change directory async
        /// </summary>
        /// <param name="pathList">first element is first cd-arg, last is last cd-arg</param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ChangeDirectoryAsync (List<string> pathList, IProgress<IProgressInfo> progress = null)
        {
            // Cleared first so a failure from an earlier call does not linger after this call
            // succeeds.
            this.LastErrorException = null;
            try
            {
                // Paths are sent in list order, one command each. The first failing path stops the
                // loop, and changes already made on the device stay in effect. An empty list sends
                // nothing and returns true. A null list throws a NullReferenceException, which the
                // DeviceException handler does not catch.
                foreach (string path in pathList)
                {
                    // The comparison is exact and case-sensitive. Both "/Application/Processes"
                    // and "/Stick" map to CommandStickChange, and the path text itself is not
                    // sent. For example, "/stick" falls through to the general cd branch.
                    if (path == "/Application/Processes" || path == "/Stick")
                    {
                        IReply replyComment = await this.device.SendCommandAsync(new CommandStickChange(), progress).ConfigureAwait(false);
                        if (replyComment.Status != DeviceStatusCode.OK)
                        {
                            throw new CommandFailedException(replyComment.Status, $"Device returned Error for CommandStickChange(). message='{replyComment.StatusDetails}'");
                        }
                    }
                    else if (path == "/Application/Canc")
                    {
                        // "/Application/Canc" is mapped to its own command instead of a plain cd;
                        // no path text is sent.
                        IReply replyComment = await this.device.SendCommandAsync(new CommandProcessInternChange(), progress).ConfigureAwait(false);
                        if (replyComment.Status != DeviceStatusCode.OK)
                        {
                            throw new CommandFailedException(replyComment.Status, $"Device returned Error for CommandProcessInternChange(). message='{replyComment.StatusDetails}'");
                        }
                    }
                    else
                    {
                        // Any other entry is passed unchanged to CommandCdEmbedded. For example,
                        // ["/Data", "Logs"] sends two cd commands, first "/Data" and then "Logs".
                        IReply replyCd = await this.device.SendCommandAsync(new CommandCdEmbedded(path), progress).ConfigureAwait(false);
                        if (replyCd.Status != DeviceStatusCode.OK)
                        {
                            throw new CommandFailedException(replyCd.Status, $"Device returned Error for CommandCommand(). message='{replyCd.StatusDetails}'");
                        }
                    }
                }
            }
            catch (DeviceException dex)
            {
                // The exception is kept so the caller can inspect why false was returned.
                // Exceptions of other types are not caught here and propagate.
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }
        #endregion // Change Directory

        #region Cd Up
        /// <summary>
        /// CdUpAsync 
        /// </summary>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> CdUpAsync(IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // A single command with no argument; the method returns true only for an OK
                // status.
                IReply reply = await this.device.SendCommandAsync(new CommandCdUp(), progress).ConfigureAwait(false);
                if (reply.Status == DeviceStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    throw new CommandFailedException(reply.Status, $"Device returned Error for CommandCdUp(). message='{reply.StatusDetails}'");
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
        }
        #endregion

        #region Read Structure
        /// <summary>
        /// Read full directoy structure async
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="autoCdUp">false = current directory will be changed, true = current directory is the same as called.</param>
        /// <returns></returns>
        public async Task<bool> ReadDirectoryStructureAsync (IProgress<IProgressInfo> progress = null, bool autoCdUp = true)
        {
            this.LastErrorException = null;
            try
            {
                // The assignment happens only after the await completes. If the call throws,
                // Structure keeps its previous value. autoCdUp is forwarded unchanged.
                this.Structure = await this.device.GetStructureOfEmbeddedSystemAsync(progress, autoCdUp).ConfigureAwait(false);
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }

        #endregion // Read Structure

        #region Read FileList
        /// <summary>
        /// Read current directory's file list async
        /// </summary>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ReadFileListAsync (IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // As with Structure, FileList keeps its previous value when the call throws.
                this.FileList = await this.device.GetCurrentDirectoryListOfEmbeddedSystemAsync(progress).ConfigureAwait(false);
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }

        #endregion // Read FileList

        #region Create Directory
        /// <summary>
        /// Create directory async
        /// </summary>
        /// <param name="directoryList"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> CreateDirectoryAsync (List<string> directoryList, IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // The whole list goes into one command, so the device receives all names in one
                // request. One non-OK status fails the entire call.
                IReply replyMd = await this.device.SendCommandAsync(new CommandMakeDirectory(directoryList), progress).ConfigureAwait(false);
                if (replyMd.Status != DeviceStatusCode.OK)
                {
                    throw new CommandFailedException(replyMd.Status, $"Device returned Error for CommandMakeDirectory(). message='{replyMd.StatusDetails}'");
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }
        #endregion // Create Directory

        #region Delete Directory
        /// <summary>
        /// Delete Directory async
        /// </summary>
        /// <param name="directoryList"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> DeleteDirectoryAsync (List<string> directoryList, IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // As with creation, all names are sent in a single command and judged by one reply
                // status.
                IReply reply = await this.device.SendCommandAsync(new CommandDeleteDirectory(directoryList), progress).ConfigureAwait(false);
                if (reply.Status != DeviceStatusCode.OK)
                {
                    throw new CommandFailedException(reply.Status, $"Device returned Error for CommandDeleteDirectory(). message='{reply.StatusDetails}'");
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }
        #endregion // Delete Directory

        #region Read File Info

        /// <summary>
        /// Read embedded file info async
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<IEmbeddedFileInfo> GetFileInfoAsync(string fileName, IProgress<IProgressInfo> progress = null)
        {
            // There is no try/catch here, so LastErrorException is neither cleared nor set, and
            // any exception reaches the caller.
            return await this.device.GetFileInfoOfEmbeddedSystemAsync(fileName, progress).ConfigureAwait(false);
        }

        #endregion // Read File Info

        #region Read File Data
        /// <summary>
        /// Read file data async
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="progress"></param>
        /// <param name="startAddress"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public async Task<byte[]> ReadFileAsync(string fileName, IProgress<IProgressInfo> progress = null, int startAddress = 0, int size = int.MaxValue)
        {
            // The info lookup supplies the data reference id and the size used below. A failure
            // here propagates to the caller.
            IEmbeddedFileInfo fileInfo = await this.device.GetFileInfoOfEmbeddedSystemAsync(fileName, progress).ConfigureAwait(false);
            // The requested length is capped at the file size, and startAddress is not subtracted.
            // With the default size of int.MaxValue and a 1000-byte file, 1000 bytes are
            // requested. With size 4096, startAddress 200 and the same file, the length is still
            // 1000.
            CommandReadData command = new CommandReadData(fileInfo.DataReferenceId, startAddress, Math.Min(size, fileInfo.Size));
            IReplyBinaryData reply = await this.device.SendCommandWithBinaryReplyAsync(command, progress).ConfigureAwait(false);
            if (reply.Status != DeviceStatusCode.OK)
            {
                // Unlike the bool-returning methods, a bad status is thrown to the caller and
                // LastErrorException is not updated.
                throw new CommandFailedException(reply.Status, $"Device returned Error for ReadData. message='{reply.StatusDetails}'");
            }
            return reply.Data;
        }
        #endregion // Read File Data

        #region Write File

        /// <summary>
        /// Write file async
        /// </summary>
        /// <param name="localFileName"></param>
        /// <param name="embeddedFileName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> WriteFromFileAsync(string localFileName, string embeddedFileName, IProgress<IProgressInfo> progress = null)
        {
            // The file is opened read-only. The using block disposes it once the write finishes or
            // throws. A missing file throws from the FileStream constructor, outside any handler.
            using (FileStream fs = new FileStream(localFileName, FileMode.Open, FileAccess.Read))
            {
                return await this.WriteFileAsync(fs, embeddedFileName, progress).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Write file async
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="embeddedFileName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> WriteFileAsync(Stream stream, string embeddedFileName, IProgress<IProgressInfo> progress = null)
        {
            // Only the bytes from the current position to the end are copied. For example, a
            // stream of length 10 at position 4 yields 6 bytes. The stream must support Length and
            // Position.
            byte[] fileData = new byte[stream.Length - stream.Position];
            for (int i = 0; i < fileData.Length; i++)
            {
                // Bytes are read one at a time into the buffer, and the whole buffer is then
                // passed to the byte-array overload.
                fileData[i] = (byte)stream.ReadByte();
            }
            return await this.WriteFileAsync(fileData, embeddedFileName, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Write file async
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="embeddedFileName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> WriteFileAsync(byte[] fileData, string embeddedFileName, IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // The four steps are always attempted in this fixed order. Each step builds a new
                // command carrying the full data and target name. The first non-OK reply throws,
                // and the remaining steps are not sent.
                foreach (ProcessSteps step in new ProcessSteps[] { ProcessSteps.Initializing, ProcessSteps.Prepare, ProcessSteps.Execute, ProcessSteps.Finalize })
                {
                    CommandWriteData command = new CommandWriteData(embeddedFileName, fileData) { ProcessStep = step };
                    IReply reply = await this.device.SendCommandAsync(command, progress).ConfigureAwait(false);
                    if (reply.Status != DeviceStatusCode.OK)
                    {
                        throw new CommandFailedException(reply.Status, $"Device returned Error for WriteData-{step.ToString()}. message='{reply.StatusDetails}'");
                    }
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }

        #endregion // Write File

        #region Delete File
        /// <summary>
        /// Delete embedded file async
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> DeleteFileAsync(string fileName, IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                IReply reply = await this.device.SendCommandAsync (new CommandDeleteFile(fileName), progress).ConfigureAwait(false);
                if (reply.Status != DeviceStatusCode.OK)
                {
                    throw new CommandFailedException(reply.Status, $"Device returned Error for CommandDeleteFile(). message='{reply.StatusDetails}'");
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }
        #endregion // Delete File

        #region Execute Process
        /// <summary>
        /// Execute process async
        /// </summary>
        /// <param name="processFilename"></param>
        /// <param name="delayOnBusyInMs"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ExecuteProcessAsync (string processFilename, int delayOnBusyInMs= 300, IProgress<IProgressInfo> progress = null)
        {
            this.LastErrorException = null;
            try
            {
                // delayOnBusyInMs is forwarded unchanged to SendCommandAsync, and this method does
                // no waiting of its own. StepOfCommand.Both is fixed for every call.
                IReply reply = await this.device.SendCommandAsync(new CommandExecuteProcess(processFilename, StepOfCommand.Both), progress, delayOnBusyInMs).ConfigureAwait(false);
                if (reply.Status != DeviceStatusCode.OK)
                {
                    // Unlike the other messages, this one includes the status value as text
                    // alongside the details.
                    throw new CommandFailedException(reply.Status, $"Device returned Error for CommandExecuteProcess().Status == '{reply.Status}', StatusDetails =='{reply.StatusDetails}'");
                }
            }
            catch (DeviceException dex)
            {
                this.LastErrorException = dex;
                return false;
            }
            return true;
        }
        #endregion // Execute Process
    }
}
