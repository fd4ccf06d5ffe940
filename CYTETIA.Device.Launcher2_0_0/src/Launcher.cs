/*
 * Controls which file a device boots and restarts it, through text commands on a device
 * communication channel. The commands read the bootloader name, the current boot target and the
 * table of bootable files, and they change the boot target. That channel is created lazily from
 * the device's product id, and each reply is read from IReply.Data. A restart sends APPSTART, and
 * a background thread then watches the device list for the same serial number to disappear and
 * come back. It swaps in the new IDevice and signals rebootEvent. Boot entry points always set the
 * target first and reset second, and most async members mirror the synchronous ones.
 */
using CYTETIA.Core.Factory;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.XPath;

namespace CYTETIA.Device.Launcher2_0_0
{
    public class Launcher : ILauncher
    {
        private static readonly ILog logHelper = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private const string LAUNCHER_XML = "LAUNCHERXML";
        /// <summary>
        /// WaitNewDevice signals this event once the restarted device is back. Reset and ResetAsync
        /// clear it before sending APPSTART, so a signal left from an earlier restart cannot end
        /// the wait at once.
        /// </summary>
        private readonly ManualResetEvent rebootEvent = new ManualResetEvent(false);

        /// <summary>
        /// Holds the bootloader name for both the sync and async getters. It stays null until the
        /// device returns a non-null name, so a null reply leads to a fresh query on the next call.
        /// </summary>
        private string bootloaderFilename;
        private IDevice device;
        private IDeviceCommunication deviceCommunication;

        public Launcher(IDevice device)
        {
            // Rejecting null here lets the Device property and the communication getter assume a
            // device is present.
            if (device == null)
            {
                throw new ArgumentNullException();
            }
            this.Device = device;
        }

        private IDevice Device
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }

        private IDeviceCommunication IDeviceCommunication
        {

            get
            {
                if (this.Device == null)
                {
                    throw new InvalidOperationException("(Device == null) No device set.");
                }
                // Resolved on first use with the device's product id as the constructor argument,
                // then reused on later calls. The setter can replace it.
                if (this.deviceCommunication == null)
                {
                    deviceCommunication = ServiceController.Container.Resolve<IDeviceCommunication>(
                        "FENMETRO-I.IDeviceCommunication_1493697184_SerialVid1MidSerNrSpeedMs",
                        new ConstructorParameter(
                        new object[] { this.Device.ProductId.ToString() }
                        )
                    );
                }
                return deviceCommunication;
            }
            set
            {
                this.deviceCommunication = value;
            }
        }

        public string GetBootloaderFilename()
        {
            if (bootloaderFilename != null)
            {
                return bootloaderFilename;
            }
            IReply replyElement = IDeviceCommunication.SendAndReceive("ADDRESSGET", null, 500);
            bootloaderFilename = replyElement.Data.GetValue<string>();
            return bootloaderFilename;
        }

        public string GetFilenameToBoot()
        {
            IReply replyElement = IDeviceCommunication.SendAndReceive("ADDREPEAT", null, 500);
            return replyElement.Data.GetValue<string>();
        }

        public string[] BootFiles()
        {
            IReply replyElement = IDeviceCommunication.SendAndReceive("TABLEC", null, 500);
            // The reply data is an XML string. Each Activity element at any depth becomes one
            // entry holding its text, in document order. Reply data that is not well-formed XML
            // makes XDocument.Parse throw.
            IEnumerable<XElement> activities = XDocument.Parse(replyElement.Data.GetValue<string>()).XPathSelectElements(".//Activity");
            return activities.Select((activity) =>
            {
                return activity.Value;
            }).ToArray();
        }

        public bool SetFilenameToBoot(string filename)
        {
            // Membership is checked case-insensitively through ToUpper, so "bootmcu" passes when
            // the table lists "BOOTMCU". A name missing from the table throws before any SETADD is
            // sent.
            if (!BootFiles().Any((fileName) => { return fileName.ToUpper().Equals(filename.ToUpper()); }))
            {
                throw new Exception();
            }
            
            // The filename is appended to the command text with no separator.
            IReply replyElement = IDeviceCommunication.SendAndReceive("SETADD" + filename, null, 500);

            string value = replyElement.Data.GetValue<string>();
            if (value == null)
            {
                return false;
            }
            else if (replyElement.ErrorCode != 0)
            {
                return false;
            }
            // Success needs non-null reply data, error code 0, and the device reporting this name
            // as its next boot. That last check uses case-sensitive Equals, unlike the membership
            // test above.
            return IsNextBoot(filename);
        }

        public bool IsNextBoot(string filename)
        {
            // The device's reply is the receiver of Equals, so a null reply throws
            // NullReferenceException instead of returning false.
            return GetFilenameToBoot().Equals(filename);
        }

        public bool? IsBootloader()
        {
            IReply replyElement = IDeviceCommunication.SendAndReceive("BOOTSTATUS", null, 500);
            return replyElement.Data.GetValue<bool>();
        }

        public void Reset()
        {
            rebootEvent.Reset();
            this.IDeviceCommunication.Send("APPSTART");
            Thread asyncWaiter = new Thread(WaitNewDevice);
            asyncWaiter.IsBackground = true;
            asyncWaiter.Start();
            // Blocks the caller for at most 5000 ms. On timeout only a warning is logged, and the
            // waiter thread keeps running, so Device may still be replaced later.
            bool devicefind = rebootEvent.WaitOne(5000);
            if (devicefind)
            {
                logHelper.Debug("reset: Found new FENMETRO-I device!");
            }
            else
            {
                logHelper.Warn("reset: Found no new FENMETRO-I device!");
            }
        }

        public void BootApplication(string filename)
        {
            if (!this.SetFilenameToBoot(filename))
            {
                throw new Exception();
            }
            this.Reset();
        }

        public void BootRealBootloader()
        {
            string bootloaderFilename = this.GetBootloaderFilename();
            // A null or blank reply falls back to the fixed name BOOTMCU.
            if (string.IsNullOrWhiteSpace(bootloaderFilename))
            {
                bootloaderFilename = "BOOTMCU";
            }
            this.BootApplication(bootloaderFilename);
        }
        
        public async Task<string> GetBootloaderFilenameAsync()
        {
            if (bootloaderFilename != null)
            {
                return bootloaderFilename;
            }
            // Calls the single-argument async overload and shares the bootloaderFilename cache
            // with the synchronous getter.
            IReply replyElement = await IDeviceCommunication.SendAndReceiveAsync("ADDRESSGET");
            bootloaderFilename = replyElement.Data.GetValue<string>();
            return bootloaderFilename;
        }

        public async Task<string> GetFilenameToBootAsync()
        {
            IReply replyElement = await IDeviceCommunication.SendAndReceiveAsync("ADDREPEAT");
            return replyElement.Data.GetValue<string>();
        }

        public async Task<IList<string>> BootFilesAsync()
        {
            IReply replyElement = await IDeviceCommunication.SendAndReceiveAsync("TABLEC");
            IEnumerable<XElement> activities = XDocument.Parse(replyElement.Data.GetValue<string>()).XPathSelectElements(".//Activity");
            return activities.Select((activity) =>
            {
                return activity.Value;
            }).ToList();
        }

        public async Task<bool> SetFilenameToBootAsync(string filename)
        {
            // Runs the synchronous version on the thread pool, so it uses BootFiles and the 500 ms
            // calls rather than the async commands.
            return await Task.Run(() =>
            {
                return this.SetFilenameToBoot(filename);
            });
        }

        public async Task<bool> IsNextBootAsync(string filename)
        {
            return (await this.GetFilenameToBootAsync()).Equals(filename);
        }

        public async Task<bool> IsBootloaderAsync()
        {
            bool? isBootloader = await Task.Run(() =>
            {
                return this.IsBootloader();
            });
            return (bool)isBootloader;
        }

        public async Task ResetAsync()
        {
            rebootEvent.Reset();
            await this.IDeviceCommunication.SendAsync("APPSTART");
            // The 5000 ms wait runs inside Task.Run, so the awaiting caller is not blocked, though
            // a pool thread is held for the whole wait.
            await Task.Run(() =>
            {
                Thread asyncWaiter = new Thread(WaitNewDevice);
                asyncWaiter.IsBackground = true;
                asyncWaiter.Start();
                bool devicefind = rebootEvent.WaitOne(5000);
                if (devicefind)
                {
                    logHelper.Debug("reset: Found new FENMETRO-I device!");
                    logHelper.Debug("BootRealBootloader: Found new FENMETRO-I device!");
                }
                else
                {
                    logHelper.Warn("reset: Found no new FENMETRO-I device!");
                    logHelper.Warn("BootRealBootloader: Found no new FENMETRO-I device!");
                }
            });
        }

        /// <summary>
        /// Works in two phases, keyed on the serial number captured before the restart. The first
        /// loop repeats without pausing for as long as any listed device has that serial, which
        /// lasts until the old device drops off. The second loop polls every 500 ms until a device
        /// with that serial appears, then adopts it.
        /// </summary>
        private void WaitNewDevice()
        {
            String address = this.Device.IDN.SerialNumber;
            bool deviceFind = false;
            while (!deviceFind)
            {
                deviceFind = true;
                logHelper.Debug("wait: searching FENMETRO-I device!");
                foreach (IDevice device in Devices.GetFENMETRODevices())
                {
                    if (device.IDN.SerialNumber.Equals(address))
                    {
                        deviceFind = false;
                        break;
                    }
                }
            }

            do
            {
                deviceFind = false;
                logHelper.Debug("wait: waiting for FENMETRO-I device!");
                Thread.Sleep(500);
                foreach (IDevice device in Devices.GetFENMETRODevices())
                {
                    if (device.IDN.SerialNumber.Equals(address))
                    {
                        deviceFind = true;
                        // Replaces the device reference, so BootApplicationAsync returns the
                        // re-enumerated instance.
                        this.Device = device;
                        break;
                    }
                }
            }
            while (!deviceFind);

            this.rebootEvent.Set();
        }
        
        public async Task<IDevice> BootApplicationAsync(string filename)
        {
            logHelper.Debug($"BootApplication: Try to SetFileNameToBoot({filename})");
            if (!await this.SetFilenameToBootAsync(filename))
            {
                // A false result from setting the target is tolerated if the device already
                // reports filename as its next boot. It throws only when both checks fail.
                if (!await this.IsNextBootAsync(filename))
                {
                    throw new Exception();
                }
            }
            await this.ResetAsync();
            // Waits one more second after the reset wait, then returns Device, which may be the
            // instance swapped in by WaitNewDevice.
            await Task.Delay(1000);
            return this.Device;
        }

        public async Task BootRealBootloaderAsync()
        {
            // Unlike BootRealBootloader, this never asks the device for its bootloader name and
            // always boots BOOTMCU.
            await this.BootApplicationAsync("BOOTMCU");
        }
    }
}
