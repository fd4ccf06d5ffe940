/*
 * Exposes the chips of one device. The list is read from the device once and then cached. On first
 * access, LoadXml sends ReadChipNamespaceAddressCommand through a communication object built
 * lazily from the device's serial port. It deserializes the returned XML string into Chips and
 * attaches the device so chips can initialize themselves. A null reply yields an empty list.
 */
using CYTETIA.Core.Device;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Device;
using System;
using System.IO;
using System.Xml.Serialization;
using QuariRo.Contracts;
using QuariRo.Contracts.Device.Commands;
using CYTETIA.Core.Factory;

namespace CYTETIA.Device.Flasher2_0_0
{
    public class Flasher : IFlasher
    {
        #region private field(s)

        private string version;
        private IDevice device;
        private IChips chips;
        private IDeviceCommunication deviceCommunication;
        public const string FlasherNamespace = "FLASHERXML";
        #endregion
        #region public ctor

        public Flasher(IDevice device) : base()
        {

            // A flasher cannot exist without a device; every later call relies on it.
            if (device is null)
                throw new ArgumentNullException();
            Device = device;
            // The flasher version this class implements, in the form the device reports it.
            Version = "02.00.000";
        }
        #endregion
        #region public properties

        public string Version
        {
            get => version;
            private set => version = value;
        }

        #endregion

        #region private properties

        private IDevice Device
        {
            get => device; set => device = value;
        }

        private IDeviceCommunication DeviceCommunication { 
            
            get {

                if (Device == null)
                    throw new ObjectDisposedException(nameof(Device));

                // Built once and reused for every later command.
                if (deviceCommunication != null)
                   return deviceCommunication;

                // Resolved by the key "JSON_IN_C", with the device's serial port passed as the
                // constructor argument.
                deviceCommunication = new Container().Resolve<IDeviceCommunication>("JSON_IN_C", new ConstructorParameter(new object[] { this.Device.Communication.SerialPort }));

                return deviceCommunication;

            }
            set { deviceCommunication = value; }

        } 
        
        #endregion

        #region public method(s)

        public IChips Chips
        {
            get
            {
                // An empty list from a null reply is cached too, so the device is not asked again.
                return chips ?? (chips = LoadXml());
            }
        }

        private IChips LoadXml()
        {

            var result = DeviceCommunication.SendAndReceive("ReadChipNamespaceAddressCommand", null).Data.GetValue<string>();

            if (result == null)
                return new Chips(this.Device);


            var types = new Type[] { typeof(Chips) };
            Chips chips = new XmlSerializer(types[0]).Deserialize(new StringReader(result)) as Chips;

            // Device is ignored in XML, so deserialized chips have no device until it is set here.
            chips.Device = this.Device;

            return chips;
        }

        #endregion

    }

}
