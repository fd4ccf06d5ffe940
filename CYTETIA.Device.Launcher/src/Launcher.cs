/*
 * Controls which file a connected device boots and restarts it, by sending commands through the
 * wrapped IDevice and slicing the string replies. The code before a Null or Quotation token is
 * read as a status code. The value is read from after the Registry token plus one of those tokens.
 * The synchronous queries read values directly, while the async file queries first pass them
 * through CheckBootFile, which throws on a nonzero code. The main bootloader name is cached in a
 * field that the sync and async paths share. Booting sets the next boot file, checked against the
 * device's startable file list, then sends a reset and starts a foreground thread that waits for
 * the device to leave and rejoin DeviceManager under the same name, swapping in the new instance.
 */
using CYTETIA.Device.Extentions;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace CYTETIA.Device.Launcher
{
    public partial class Launcher : ILauncher
    {
        /// <summary>
        /// Created signaled, and the code below only ever calls Set on it, so WaitOne(0) in Reset
        /// and WaitForReboot and the blocking WaitOne at the end of WaitForDisconnect all find it
        /// signaled.
        /// </summary>
        readonly ManualResetEvent resetEvent;

        public Launcher(IDevice device)
        {
            resetEvent = new ManualResetEvent(true);

            if (device == null)
            {
                throw new ArgumentNullException();
            }
            Device = device;
        }

        #region private fields
        private const string MESSAGE_PREPEND_TOKEN = "LAUNCHER";
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Cached main bootloader name: null means not yet known and triggers a device query; an
        /// empty string also counts as cached, so it stops later queries too.
        /// </summary>
        private string bootloader;

        /// <summary>
        /// Volatile because WaitForDisconnect, on its own thread, replaces the device after a
        /// reboot while callers keep reading this field.
        /// </summary>
        private volatile IDevice device;
        #endregion

        private IDevice Device { get => device; set => device = value; }

        #region ILauncher

        /// <summary>
        /// Returns the current bootloader. Only available on FENMETRO-I devices
        /// </summary>
        public string GetBootloaderFilename()
        {
            // Only a non-null cached value skips the device query. When the reply is null or
            // empty, nothing is cached and the next call asks again. When the reply fails, its
            // value is returned without being cached.
            if (bootloader == null)
            {
                IReply reply = Device.Ask(Commands.GetMainBootloader);
                var fileWithFolder = reply.GetValue();
                if (reply.Success)
                {
                    if (fileWithFolder == null)
                    {
                        return null;
                    }
                    if (!fileWithFolder.Contains(@"\"))
                    {
                        return string.Empty;
                    }
                    // The name starts after the Registry token plus one Quotation token; with
                    // token lengths r and q, a value of length n yields its last n − r − q
                    // characters.
                    bootloader = fileWithFolder.Substring(
                        ControlChars.Registry.Length + ControlChars.Quotation.Length);
                }
                else
                {
                    // A failed reply's raw value is returned as the result and is not cached.
                    return reply.GetValue();
                }
            }
            return bootloader;
        }

        /// <summary>
        /// Queries the device on every call with no caching; the prefix skipped here is Registry
        /// plus Null rather than Registry plus Quotation.
        /// </summary>
        public string GetFilenameToBoot()
        {
            IReply reply = Device.Ask(Commands.GetCurrentBootloader);
            if (reply.Success)
            {
                var fileWithFolder = reply.GetValue();
                if (fileWithFolder == null)
                {
                    return null;
                }
                if (!fileWithFolder.Contains(@"\"))
                {
                    return string.Empty;
                }
                return fileWithFolder.Substring(
                    ControlChars.Registry.Length + ControlChars.Null.Length);
            }
            else
            {
                return reply.GetValue();
            }
        }

        /// <summary>
        /// returns available bootfiles
        /// </summary>
        public string[] BootFiles()
        {
            IReply reply = Device.Ask(Commands.GetStartableBootFiles);
            if (reply.Success)
            {
                var fileWithFolder = reply.GetValue();
                if (fileWithFolder == null)
                {
                    return null;
                }
                if (!fileWithFolder.Contains(@"\"))
                {
                    return new string[0];
                }
                string filesString = fileWithFolder.Substring(
                    ControlChars.Registry.Length + ControlChars.Quotation.Length);

                // Names after the prefix are separated by Quotation tokens;
                // StringSplitOptions.None keeps empty entries, so a trailing token yields an empty
                // last element.
                return filesString.Split(new string[] { ControlChars.Quotation }, StringSplitOptions.None);
            }
            else
            {
                // A failed reply is split the same way, without stripping any prefix.
                string filesString = reply.GetValue();
                return filesString.Split(new string[] { ControlChars.Quotation }, StringSplitOptions.None);
            }

        }

        /// <summary>
        /// Reads the status code at the start of a reply, and throws ArgumentException carrying
        /// that code when it is not 0. With cacheName it also keeps the reply's file name in the
        /// cached bootloader field; only the main bootloader query asks for that.
        /// </summary>
        private void CheckBootFile(string fileToCheck, bool cacheName = true)
        {
            if (fileToCheck == null)
            {
                throw new ArgumentNullException(nameof(fileToCheck));
            }

            var check = 0;

            // A reply holding neither token is read as a bare status code: a reply of 5 parses to
            // 5, sets the cache to empty, then throws ArgumentException("5"); int.Parse throws
            // FormatException on non-numeric text.
            if (!fileToCheck.Contains(ControlChars.Null) && !fileToCheck.Contains(ControlChars.Quotation))
            {
                check = int.Parse(fileToCheck);
                if (cacheName) bootloader = string.Empty;
            }
            else
            {
                // Null is preferred when both tokens occur; the status code is the text before
                // that token's first occurrence.
                string controlChar = fileToCheck.IndexOf(ControlChars.Null, StringComparison.Ordinal) > -1
                    ? ControlChars.Null
                    : ControlChars.Quotation;
                check = int.Parse(fileToCheck.Substring(0, fileToCheck.IndexOf(controlChar, StringComparison.Ordinal)));
                // The cache is written before the status check, so a nonzero code still leaves the
                // name stored.
                if (cacheName) bootloader = fileToCheck.Substring(ControlChars.Registry.Length + ControlChars.Quotation.Length);
            }

            if (check != 0)
            {
                throw new ArgumentException(check.ToString());
            }
        }

        /// <summary>
        /// Unlike GetBootloaderFilename, a failed reply returns the current cached value, null if
        /// never cached, and CheckBootFile may throw ArgumentException or FormatException.
        /// </summary>
        public async Task<string> GetBootloaderFilenameAsync()
        {
            if (bootloader == null)
            {
                IReply reply = await Device.AskAsync(Commands.GetMainBootloader);

                if (reply.Success)
                {
                    var fileWithFolder = reply.GetValue();
                    // With the default cacheName, CheckBootFile fills the bootloader field
                    // returned below.
                    CheckBootFile(fileWithFolder);
                }
            }

            return bootloader;
        }

        public async Task<string> GetFilenameToBootAsync()
        {
            IReply reply = await Device.AskAsync(Commands.GetCurrentBootloader);

            if (reply.Success)
            {
                var fileWithFolder = reply.GetValue();
                CheckBootFile(fileWithFolder, false);

                // With r and z the Registry and Null lengths, a value longer than r + z loses that
                // prefix; a value of exactly r + z characters loses only r and keeps its last z;
                // anything up to r is returned whole.
                if (fileWithFolder.Length > ControlChars.Registry.Length + ControlChars.Null.Length)
                {
                    return fileWithFolder.Substring(ControlChars.Registry.Length + ControlChars.Null.Length);
                }
                if (fileWithFolder.Length > ControlChars.Registry.Length)
                {
                    return fileWithFolder.Substring(ControlChars.Registry.Length);
                }
                return fileWithFolder;
            }

            // A failed reply gives an empty string rather than the reply's value.
            return string.Empty;
        }

        public async Task<IList<string>> BootFilesAsync()
        {
            IReply reply = await Device.AskAsync(Commands.GetStartableBootFiles);
            if (reply.Success)
            {
                var fileWithFolder = reply.GetValue();
                // CheckBootFile only validates here; cacheName false keeps the file list out of
                // the bootloader cache.
                CheckBootFile(fileWithFolder, false);

                string filesString = fileWithFolder.Substring(
                    ControlChars.Registry.Length + ControlChars.Quotation.Length);

                return filesString.Split(new string[] { ControlChars.Quotation }, StringSplitOptions.None).ToList();
            }
            // A failed reply yields an empty list.
            return new List<string>();
        }

        /// <summary>
        /// Set the next filename that will be loaded
        /// </summary>
        public bool SetFilenameToBoot(string filename)
        {
            // Each call re-reads the startable files from the device; names are compared after
            // ToUpper, so case does not matter here, while the final check against
            // GetFilenameToBoot is exact.
            if (!BootFiles().Any(bootFile => bootFile.ToUpper() == filename.ToUpper()))
            {
                throw new ArgumentException();
            }

            // The command is followed by a space and an opening quote before the name; no closing
            // quote is added.
            IReply reply = Device.Ask(Commands.SetFilenameToBoot + " \"" + filename);
            if (reply.Success)
            {
                var currentFilenameValue = reply.GetValue();
                if (currentFilenameValue == null)
                {
                    return false;
                }
                // A Registry token in the reply counts as confirmation; otherwise, and also after
                // a failed reply, the device is asked which file it will boot next.
                if (currentFilenameValue.Contains(ControlChars.Registry))
                {
                    return true;
                }
            }
            return GetFilenameToBoot() == filename;
        }

        public async Task<bool> SetFilenameToBootAsync(string filename)
        {
            if (filename == null)
            {
                throw new ArgumentNullException();
            }

            if (string.IsNullOrWhiteSpace(filename))
            {
                throw new ArgumentException();
            }

            // The list check and the confirmation below use the synchronous BootFiles and
            // GetFilenameToBoot, which call Device.Ask rather than AskAsync.
            if (!BootFiles().Any(bootFile => bootFile.ToUpper() == filename.ToUpper()))
            {
                throw new ArgumentException();
            }

            IReply reply = await Device.AskAsync(Commands.SetFilenameToBoot + " \"" + filename);
            if (reply.Success)
            {
                var currentFilenameValue = reply.GetValue();
                if (currentFilenameValue == null)
                {
                    return false;
                }
                if (currentFilenameValue.Contains(ControlChars.Registry))
                {
                    return true;
                }
                return GetFilenameToBoot() == filename;
            }
            // Unlike SetFilenameToBoot, a failed reply returns false without asking the device
            // again.
            return false;
        }

        public bool IsNextBoot(string filename)
        {
            // Exact, case-sensitive comparison, so a name that SetFilenameToBoot accepted in a
            // different case reports false here.
            return GetFilenameToBoot() == filename;
        }

        public async Task<bool> IsNextBootAsync(string filename)
        {
            // GetFilenameToBootAsync returns empty on a failed reply, so any non-empty filename
            // then compares false; exceptions from CheckBootFile propagate.
            return await GetFilenameToBootAsync() == filename;
        }

        /// <summary>
        /// return true/false whether the main bootloader is running
        /// return null if no information was found or no connection is available
        /// </summary>
        public bool? IsBootloader()
        {
            IReply reply = Device.Ask(Commands.GetCurrentMode);
            if (reply.Success)
            {
                string replyValue = reply.GetValue();
                if (replyValue == null)
                {
                    return null;
                }
                // The mode is the trimmed text after the Registry and Null tokens: B maps to true,
                // S to false; other text, a reply without the Null token, or a failed reply gives
                // null.
                if (replyValue.Contains(ControlChars.Null))
                {
                    replyValue = replyValue.Substring(ControlChars.Registry.Length + ControlChars.Null.Length);

                    if (string.Equals(replyValue.Trim(), "B"))
                    {
                        return true;
                    }

                    return string.Equals(replyValue.Trim(), "S") ? false : new bool?();
                }
            }
            return null;
        }

        public async Task<bool> IsBootloaderAsync()
        {
            IReply reply = await Device.AskAsync(Commands.GetCurrentMode);
            if (reply.Success)
            {
                string replyValue = reply.GetValue();
                if (replyValue == null)
                {
                    throw new InvalidOperationException();
                }

                if (replyValue.Contains(ControlChars.Null))
                {
                    replyValue = replyValue.Substring(ControlChars.Registry.Length + ControlChars.Null.Length);
                    // No Trim here, so surrounding whitespace that IsBootloader tolerates makes
                    // this method throw InvalidOperationException.
                    if (string.Equals(replyValue, "B"))
                    {
                        return true;
                    }

                    if (string.Equals(replyValue, "S"))
                    {
                        return false;
                    }

                    throw new InvalidOperationException();
                }

                // A reply without the Null token is treated as an error code and thrown.
                throw new ArgumentException(int.Parse(replyValue).ToString());
            }

            // A failed reply reads as not in bootloader mode rather than unknown.
            return false;
        }

        public void Reset()
        {
            resetEvent.Set();

            Device.Ask(Commands.Reset);

            // Reset returns once the watcher thread starts; it does not wait for the reboot to
            // finish.
            Thread t = new Thread(WaitForDisconnect);
            // A foreground thread keeps the process alive until WaitForDisconnect sees the device
            // leave and return.
            t.IsBackground = false;
            t.Start();

            // WaitOne(0) only tests the event without blocking; its result picks the log message.
            if (resetEvent.WaitOne(0))
            {
                logger.Debug("Starting wait for reboot.");
            }
            else
            {
                logger.Debug("Already waiting for disconnect.");
            }
        }

        public async Task ResetAsync()
        {
            resetEvent.Set();

            await Device.AskAsync(Commands.Reset);

            // WaitForReboot only starts the watcher thread and logs, so this completes before the
            // device has reconnected.
            await Task.Run(() => WaitForReboot());
        }

        public void BootApplication(string filename)
        {
            if (!SetFilenameToBoot(filename))
            {
                // A false result stops the boot before any reset is sent; an unlisted name throws
                // ArgumentException from SetFilenameToBoot instead.
                throw new Exception(GetNotSetBootFilenameMessage());
            }

            Reset();
        }

        public async Task<IDevice> BootApplicationAsync(string filename)
        {
            logger.Info("Booting application " + filename);

            // When the file is already next, setting it is skipped and only the reset is sent.
            if (await IsNextBootAsync(filename))
            {
                await ResetAsync();
                // After the fixed 1000 ms pause, Device is returned as it stands; the watcher
                // thread may replace it with the reconnected instance later.
                await Task.Delay(1000);

                return Device;
            }

            if (!await SetFilenameToBootAsync(filename))
            {
                throw new Exception(GetNotSetBootFilenameMessage());
            }

            await ResetAsync();
            await Task.Delay(1000);

            return Device;
        }

        public void BootRealBootloader()
        {
            string fileToBoot = GetBootloaderFilename();

            // A null, empty or whitespace bootloader name falls back to the literal BOOTLOADER.
            if (string.IsNullOrWhiteSpace(fileToBoot))
            {
                fileToBoot = "BOOTLOADER";
            }

            BootApplication(fileToBoot);
        }

        public async Task BootRealBootloaderAsync()
        {
            // Always boots the literal BOOTLOADER, without consulting the cached or queried
            // bootloader name.
            await BootApplicationAsync("BOOTLOADER");
        }

        #endregion

        #region private methods

        /// <summary>
        /// Starts the same watcher thread as Reset, and also logs a request to reset the device by
        /// hand.
        /// </summary>
        private void WaitForReboot()
        {
            Thread t = new Thread(WaitForDisconnect);
            t.IsBackground = false;
            t.Start();

            if (resetEvent.WaitOne(0))
            {
                logger.Debug("Starting wait for reboot.");
                logger.Info("Please manually reset the device.");
            }
            else
            {
                logger.Debug("Already waiting for disconnect.");
                logger.Warn("Already waiting for disconnect. Please manually reset the device.");
            }

        }

        private void WaitForDisconnect()
        {
            // The device is matched by name only, since the reconnected device is a new instance.
            var searchedDeviceName = Device.GetName();

            bool isConnected = false;

            // First phase repeats GetDevices with no pause until no listed device has the name;
            // here isConnected ends true once the name is absent.
            while (!isConnected)
            {
                isConnected = true;
                logger.Debug("Waiting for disconnect before booting...");

                foreach (var foundDevice in DeviceManager.GetDevices())
                {
                    if (foundDevice.GetName() == searchedDeviceName)
                    {
                        isConnected = false;
                        break;
                    }
                }
            }

            // Second phase checks every 200 ms until a device with the same name appears, then
            // stores it in Device so later calls reach the new instance.
            do
            {
                isConnected = false;
                logger.Debug("Waiting for reconnect...");
                System.Threading.Thread.Sleep(200);

                foreach (var foundDevice in DeviceManager.GetDevices())
                {
                    if (foundDevice.GetName() == searchedDeviceName)
                    {
                        isConnected = true;
                        Device = foundDevice;
                        break;
                    }
                }
            }
            while (!isConnected);
            // Blocks until resetEvent is signaled; Reset and ResetAsync set it before this thread
            // starts.
            resetEvent.WaitOne();
        }

        #endregion
    }
}
