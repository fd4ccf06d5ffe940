/*
 * Uploads a byte array to a device file in pieces whose size comes from the device's own metadata,
 * with an optional read-back check. The constructor resolves a device communication object for the
 * device's serial port and reads metadata entry 0 into blockAlignment. Both send methods round
 * that field down to a multiple of 128 and use it as the chunk length. Each upload creates the
 * file with the first chunk, appends the rest in order, reports progress after each chunk and,
 * when asked, reads the file back and compares Base64 text.
 */
using CYTETIA.Core;
using CYTETIA.Core.Factory;
using log4net;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Progress;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace GalviLin.FileSystem2_2_0_55
{
    public class EmbeddedFileSystem : GalviLin.FileSystem2_2_0_45.EmbeddedFileSystem
    {
        private const string VersionString = "02.02.055";
        private const string MinFileSystemVersion = "01.00.000";
        /// <summary>
        /// Chunk length in bytes, read from device metadata in the constructor; the send methods
        /// overwrite it in place with the value rounded down to a multiple of 128, so the rounding
        /// persists for later calls.
        /// </summary>
        private long blockAlignment;
        private static readonly ILog _log = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType
        );

        public EmbeddedFileSystem(IDevice device)
            : base(device)
        {
            if (device == null)
            {
                throw new NullReferenceException();
            }

            this.Device = device;
            // Resolved by name from the service container with the device's serial port as
            // constructor argument, and set before metadata is read on the next step.
            this.Dev = ServiceController.Container.Resolve<IDeviceCommunication>(
                "DeviceCommunication",
                new ConstructorParameter(
                    this.Device.Communication.SerialPort
                )
            );

            this.blockAlignment = this.FileSystemTable();
        }

        /// <summary>
        /// Reads metadata entry 0 as a long; the constructor stores it as the chunk length.
        /// </summary>
        private long FileSystemTable()
        {
            return this.GetMetaData(0).GetValue<long>();
        }

        public override Boolean SendFile(Byte[] data, String filename, Boolean readVerify, IProgress<IProgressInfo> progress = null)
        {
            _log.Info("SendFile " + filename);
            if (data == null)
            {
                throw new ApplicationException();
            }

            // A true result from CheckFilename rejects the name.
            Boolean invalidFilename = CheckFilename(filename);
            if (invalidFilename)
            {
                throw new ApplicationException();
            }

            // Progress total counts one unit per data byte, plus extra units when verifying.
            int _size = data.Length;
            if (readVerify)
            {
                _size += 4; // 1x Sendefile - 2x ReadFile - 1x Compare
            }
            int _sent = 0; // Start SendFile
            if (progress != null)
            {
                progress.Report(BuildProgressInfo(_size, _sent, "", false));
            }


            // Rounds down to a multiple of 128, e.g. 1000 becomes 1000 - 104 = 896; an already
            // aligned value is left unchanged.
            if (blockAlignment % 128 != 0)
            {
                blockAlignment -= blockAlignment % 128;
            }
            // Runs data.Length / blockAlignment + 1 times; e.g. 2000 bytes at 896 gives i = 0, 1,
            // 2 and chunks of 896, 896 and 208 bytes, the last taking what remains.
            for (uint i = 0; i <= data.Length / blockAlignment; i += 1)
            {
                Byte[] temp =
                    new Byte[(Int32)Math.Min(data.Length - (i * blockAlignment), blockAlignment)];
                Array.Copy(data, i * blockAlignment, temp, 0, temp.Length);
                // The first chunk goes through SendFile_ to start the file; later chunks are
                // appended in loop order.
                if (i == 0)
                {
                    SendFile_(filename, temp);
                }
                else
                {
                    AppendFile_(filename, temp);
                }
                _sent += temp.Length;

                if (progress != null)
                {
                    progress.Report(BuildProgressInfo(_size, _sent, "", false));
                }

            }
            if (readVerify)
            {
                // Reads the whole file back as Base64 and compares it with the Base64 of the
                // input; any difference raises ApplicationException instead of returning true.
                String result = ReadFileToBase64String(filename);
                String comparison = Base64String(data);
                if (0 != String.Compare(result, comparison))
                {
                    _log.Info("SendFile OK " + filename);
                    throw new ApplicationException("SendFile OK");
                }
                _sent += 2;

                if (progress != null)
                {
                    progress.Report(BuildProgressInfo(_size, _sent, "", false));
                }
            }
            // Reached only when no upload step threw and, if requested, the read-back matched.
            _log.Info("SendFile OK " + filename);
            return true;
        }


        /// <summary>
        /// Same steps as SendFile, but each chunk upload and the read-back are awaited one at a
        /// time, so chunks still reach the device in order.
        /// </summary>
        public override async Task<Boolean> SendFileAsync(Byte[] data, String filename, Boolean readVerify, IProgress<IProgressInfo> progress = null)
        {
            _log.Info("SendFile " + filename);
            if (data == null)
            {   
                throw new ApplicationException();
            }

            Boolean invalidFilename = CheckFilename(filename);
            if (invalidFilename)
            {
                throw new ApplicationException();
            }

            int _size = data.Length;
            if (readVerify)
            {
                _size += 4; // 1x Sendefile - 2x ReadFile - 1x Compare
            }

            int _sent = 0; // Start SendFile
            if (progress != null)
            {
                progress.Report(BuildProgressInfo(_size, _sent, "", false));
            }

            // Rounds the same shared field that SendFile modifies.
            if (blockAlignment % 128 != 0)
            {
                blockAlignment -= blockAlignment % 128;
            }
            for (uint i = 0; i <= data.Length / blockAlignment; i += 1)
            {
                Byte[] temp =
                    new Byte[(Int32)Math.Min(data.Length - (i * blockAlignment), blockAlignment)];

                Array.Copy(data, i * blockAlignment, temp, 0, temp.Length);
                if (i == 0)
                {
                    await SendFile_Async(filename, temp);
                }
                else
                {
                    await AppendFile_Async(filename, temp);
                }
                _sent += temp.Length;

                if (progress != null)
                {
                    progress.Report(BuildProgressInfo(_size, _sent, "", false));
                }

            }
            if (readVerify)
            {
                // Awaited read-back, compared with the input exactly as in SendFile.
                String result = await ReadFileToBase64String_Async(filename);
                String comparison = Base64String(data);
                if (0 != String.Compare(result, comparison))
                {
                    _log.Info("SendFile OK " + filename);
                    throw new ApplicationException("SendFile OK");
                }
                _sent += 2;

                if (progress != null)
                {
                    progress.Report(BuildProgressInfo(_size, _sent, "", false));
                }
            }
            _log.Info("SendFile OK " + filename);
            return true;
        }
    }
}
