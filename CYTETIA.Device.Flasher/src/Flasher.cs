using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Extentions;
using CYTETIA.Core.Factory;
using System;
using System.IO;
using System.Xml.Serialization;

namespace CYTETIA.Device.Flasher
{
    public class Flasher : IFlasher
    {
        private const string VersionDefault = "01.00.000";
        private const string VersionXmlSchema = "02.00.003";
        private string version;
        private IDevice device;
        protected IChips _chips;

        public Flasher(IDevice device)
        {
            // Without a device neither the version nor the chip description can be read.
            if (device == null)
            {
                throw new ArgumentNullException();
            }

            Device = device;
            Version = GetVersion();
            // A reported version of "0.0" means the instrument has no usable flashing unit.
            if (Version == "0.0")
            {
                throw new ApplicationException("The flasher is not available.");
            }
        }
        protected Flasher() { }

        private IDeviceCommunication communication;

        public const string FlasherNamespace = "FLASHER";

        public string Version { get => version; protected set => version = value; }
        protected IDevice Device { get => device; set => device = value; }
        protected IDeviceCommunication Communication
        {
            get
            {
                // Communication is built from the device, so it cannot be created before one is
                // set.
                if (Device == null)
                {
                    throw new ArgumentException("Device");
                }

                if (communication != null)
                {
                    return communication;
                }

                // Built on the device's serial port; the result is cached after the first
                // request.
                communication = ServiceController.Container.Resolve<IDeviceCommunication>("onlineCommunication"
                  , new ConstructorParameter(Device.Communication.SerialPort));

                return communication;
            }
            set => communication = value;
        }
        public virtual IChips Chips
        {
            // The description is loaded on first access only and then reused.
            get => _chips ?? (_chips = GetChips());
        }

        protected virtual IChips GetChips()
        {
            Chips chips;
            string flasherXmlFilename = Device.GetIniValue("Device", "FlasherDescription", null, "IO.vfs");
            if (flasherXmlFilename == null)
            {
                return new Chips(Device);
            }

            if (flasherXmlFilename.EndsWith("xml"))
            {
                // The version digits are inserted before ".fli", so with version "02.00.003" the
                // name "a.fli.xml" becomes "a0200003.fli.xml".
                flasherXmlFilename = flasherXmlFilename.Replace(".fli", Version.Replace(".", "") + ".fli");

                chips = new XmlSerializer(typeof(Chips)).Deserialize(new MemoryStream(Device.FileSystem.FileRead(flasherXmlFilename))) as Chips;
            }
            else
            {
                chips = new Chips(Device);
            }

            chips.Device = Device;

            return chips;
        }

        private string GetVersion()
        {
            string softwareVersion = Device.GetIniValue("Device", "SoftwareVersion", null, "IO.vfs");
            string[] versionNumbers = softwareVersion.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            // Only a reply of three or more space-separated parts carries a version, taken from
            // the second part: "V 02.00.003 x" gives "02.00.003". Shorter replies fall back to the
            // default.
            if (versionNumbers.Length <= 2)
            {
                return VersionDefault;
            }

            return versionNumbers[1];
        }
    }
}
