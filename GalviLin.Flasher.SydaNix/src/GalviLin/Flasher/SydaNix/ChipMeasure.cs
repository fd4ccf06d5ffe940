/*
 * Drives a measurement chip on a device as a subclass of Chip, built on base-class I/O helpers. It
 * sets the command-base values the base class uses, then sends data blocks through a fixed
 * handshake. It also writes a short list of parameter strings, each of which must be answered with
 * "OK". Mode changes are lists of config text commands handed to SendCommandsAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using log4net;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.Tasks;
using QuariRo.Extentions;

namespace GalviLin.Flasher.SydaNix
{
    using GalviLin.Flasher.SydaNix.Comands;

    public class ChipMeasure : Chip
    {
        private static readonly ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Starts with flash and RS-exchange bases 0x50 and 0x54, and creates the
        /// MeasureUnitCommands set that ParametriceAsync uses to build its commands.
        /// </summary>
        public ChipMeasure(IDevice device, string name, int index) : base(device, name, index)
        {
            this.FlashCommandBase = 0x50;
            this.RsExchangeCommandBase = 0x54;
            this.Commands = new MeasureUnitCommands();
        }

        /// <summary>
        /// Replaces the device and the two bases set by the constructor with 0x30 and 0x34, adds
        /// the PWM and MWA bases, and leaves Commands as it is.
        /// </summary>
        public override void Initialize(IDevice device)
        {
            this.Device = device;
            this.FlashCommandBase = 0x30;
            this.RsExchangeCommandBase = 0x34;
            this.PwmCommandBase = 0x38;
            this.MwaCommandBase = 0x3C;
        }

        public override string ToString()
        {
            return base.ToString();
        }

        /// <summary>
        /// The send block command
        /// </summary>
        /// <param name="address">The address</param>
        /// <param name="data">The data</param>
        /// <param name="readVerify">The read verify</param>
        /// <param name="progress">The progress</param>
        /// <returns>The task result contains the response state</returns>
        public override async Task<bool> SendAsync(long address, byte[] data, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            // The steps run strictly in sequence, each awaited before the next. Only a
            // CommunicationException is caught, logged and turned into false; any other exception
            // propagates to the caller.
            try
            {
                await this.WriteDataAsync();
                var dataRequest = await this.ReadDataAsync();
                await this.SendRequestAsync(dataRequest, progress);
                await this.ReadAcknowledgeAsync();
                await this.WriteDataAsync(data, progress);
                await this.ReadResponseAsync();
            }
            catch (CYTETIA.Core.Device.Exceptions.CommunicationException ex)
            {
                _logger.Error("Sending the data block to the measure chip failed", ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the parameters to the chip
        /// </summary>
        public virtual async Task ParametriceAsync()
        {
            const int MagicNumber = 0x00C0FFEE;
            const int MagicNumberCalibration = 0x0C0FFEE0;

            var parms = new List<string>();
            parms.Add("$flash");
            // Both constants go out as decimal text from int.ToString, not as hex or binary.
            parms.Add(MagicNumber.ToString());
            parms.Add(MagicNumberCalibration.ToString());
            // Strings are sent one at a time, in list order. The first reply that is not exactly
            // "OK" throws, and the remaining strings are not sent.
            foreach (var p in parms)
            {
                IReply response1 = await this.WriteAsync(this.Commands.CreateCOMMAND_CHIP(this.Name, p));
                if (response1.GetValue<string>() != "OK")
                {
                    throw new CYTETIA.Core.Device.Exceptions.CommunicationException($"Failed on ChipMeasure Parametrice");
                }
            }
        }

        public async Task SetSambaModeAsync()
        {
            List<string> commands = new List<string>();
            // sysMode 0 is used here and sysMode 1 in SetNormalModeAsync; each list is sent in the
            // order built.
            commands.Add("config sysMode 0");
            commands.Add("config Baud 38400, 8, N, 1");
            commands.Add("config Mode 0x8000");
            commands.Add("config Baud 38400, 8, N, 1");
            commands.Add("config Baud 38400, 8, N, 1");
            commands.Add("config Baud 38400, 8, N, 1");
            await this.SendCommandsAsync(commands);
        }

        public async Task SetNormalModeAsync()
        {
            List<string> commands = new List<string>();
            commands.Add("config sysMode 1");
            commands.Add("config Baud 38400, 8, N, 1");
            await this.SendCommandsAsync(commands);
        }

    }
}
