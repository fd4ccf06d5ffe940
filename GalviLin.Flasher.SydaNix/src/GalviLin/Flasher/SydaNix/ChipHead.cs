/*
 * Drives one flashing head chip over the device's communication channel using text commands, and
 * treats every reply that differs from the expected status string as an error. SendAsync is the
 * full programming sequence: ping, rewrite the booter, then write the application and ping again.
 * The mode methods switch between Samba mode and normal mode, and each returns the device's ping
 * reply. They rely on the shared Device, Communication and InSambaMode state inherited from Chip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GalviLin.Flasher.SydaNix.Utils;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using QuariRo.Extentions;
namespace GalviLin.Flasher.SydaNix
{
    public class ChipHead : Chip
    {
        public ChipHead(IDevice device, string name, int index) : base(device, name, index)
        {
            // The boot-flash and application-flash info values become the two flash base
            // addresses; Initialize later overwrites both with fixed values.
            Flash_0_Base_Flash_Address = AppBootFlashInfoValue;
            Flash_1_Base_Flash_Address = AppFlashInfoValue;
            Commands = new Comands.HeadUnitCommands();
        }
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public override void Initialize(IDevice device)
        {
            // Replaces the device and sets fixed base addresses and sizes, so it overrides
            // whatever the constructor assigned.
            Device = device;
            Flash_0_Base_Flash_Address = 0x00;
            Flash_1_Base_Flash_Address = 0x04;
            Flash_0_Flash_Size = 0x08;
            Flash_1_Flash_Size = 0x12;
        }

        public async Task<bool> IsFlashReadyAsync(int timeoutFlash, int efc)
        {
            try
            {
                // A TimeoutException is traced and rethrown, so this method works as a bounded
                // wait; callers use it only for its timeout.
                await WaitFlashReadyAsync(efc).TimeoutAfter(timeoutFlash);
            }
            catch (TimeoutException e)
            {
                Trace.WriteLine(e);
                throw;
            }
            return false;
        }

        public async Task ParametriceAsync()
        {
            // Order matters: the erase timeout is set between unlock and lock. The first reply
            // that is not Ok throws, and the remaining commands are not sent.
            var commands = new List<string>
            {
                ChipCommands.FlashUnlock,
                ChipCommands.SetEraseTimeout,
                ChipCommands.FlashLock
            };

            foreach (var cmd in commands)
            {
                var reply = await Communication.SendAsync(cmd, null, 1000, CancellationToken.None);
                if (reply.Content.GetValue<string>() != ChipStatus.Ok)
                    throw new Exception("Invalid reply.");
            }
        }

        public override async Task<bool> SendAsync(long address, Byte[] data, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                // The ping result refreshes the chip state and LastAccess, both before writing and
                // again after it.
                var device = await Ping();

                LastAccess = DateTime.Now;
                Refresh(device);

                #region Commands

                var booter = await ReadBooterAsync();

                await WriteBooterAsync(booter, progress);

                // The booter must report finished or error before the application data is written.
                await WaitFinishOrError();

                // write all data
                await WriteApplicationAsync(data, progress);

                device = await Ping();

                LastAccess = DateTime.Now;
                Refresh(device);

                #endregion

                return true;
            }
            catch (CommunicationException ce)
            {
                // Only communication failures become false; any other exception reaches the
                // caller.
                return false;
            }
        }

        /// <summary>
        /// Set Device to Normal Mode.
        /// </summary>
        public async Task<IDevice> SetNormalModeAsync()
        {
            Logger.Info("Set Normal Mode...");
            // When the chip is not in Samba mode, the cached Device is returned and no command is
            // sent.
            if (!InSambaMode)
                return Device;

            try
            {
                Logger.Info("Wait for flash ready...");
                // Waits up to 10000 ms before and after the boot switch, so the flash is idle for
                // each following command.
                await IsFlashReadyAsync(10000, 200);

                Logger.Info("Set chip to normal mode...");
                var bootCommand = ChipCommands.BootNormalMode;
                var reply = await Communication.SendAsync(bootCommand, null, 1000, CancellationToken.None);
                if (reply.Content.GetValue<string>() != ChipStatus.Ok)
                    throw new Exception("Invalid reply.");

                Logger.Info("Wait for flash ready...");
                await IsFlashReadyAsync(10000, 200);

                reply = await Communication.SendAsync(ChipCommands.BooterExecuteCheksumApp, null, 1000, CancellationToken.None);
                // The checksum-and-run command must answer Finished, not Ok.
                if (reply.Content.GetValue<string>() != ChipStatus.Finished)
                    throw new Exception("Invalid reply.");

                return await Ping();
            }
            catch (TimeoutException e)
            {
                Logger.Error("Timeout", e);
                throw;
            }
        }

        public async Task ResetAsync()
        {
            // The chip index is appended to the reset command text, which addresses this chip
            // only.
            await Communication.WriteAckAsync(ChipCommands.Reset + Index);
        }

        public async Task<IDevice> SetSambaModeAsync()
        {
            if (InSambaMode)
                return Device;

            var reply = await Communication.SendAsync(ChipCommands.BootSpecial, null, 1000, CancellationToken.None);
            // The BootSpecial reply is not checked; only the ReadMode query decides whether Samba
            // mode was reached.
            reply = await Communication.SendAsync(ChipCommands.ReadMode, null, 1000, CancellationToken.None);
            var content = reply.Content.GetValue<string>();
            if (content != ChipStatus.SambaMode)
            {
                Logger.Warn("Chip replies with wrong value '" + content + "' to boot command");
                throw new InvalidOperationException("Samba mode could not be set");
            }

            var device = await Ping();

            return device;
        }
    }
}
