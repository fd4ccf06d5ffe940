/*
 * Wraps a non-null device, fixes Version at construction and builds collaborators lazily. The chip
 * collection is created on first read of Chips. The communication object is resolved from the
 * container on first use of Com, keyed by the manufacturer value and given the device address as
 * an 8-bit string. Both are cached after creation.
 */
using System;
using QuariRo.Contracts.Device;
using QuariRo.Contracts;
using QuariRo.Extentions;

namespace GalviLin.Flasher.SydaNix
{
    public class Flasher : QuariRo.Contracts.Device.IFlasher
    {
        public const string FlasherNamespace = "FLASHER";
        private string m_version;
        private IDevice m_device;
        private IChips m_chips;
        private IDeviceCommunication m_communication;

        public Flasher(IDevice device)
        {
            // Rejecting null here lets Com and InitChips use Device without rechecking it.
            if (device == null)
                throw new ArgumentNullException();
            Device = device;
            Version = Initialize();
        }

        public string Version 
        { 
            get => m_version; 
            private set => m_version = value;
        }

        private IDevice Device 
        { 
            get => m_device; 
            set => m_device = value; 
        }
        /// <summary>
        /// Resolves the communication at most once and caches it through the setter. It throws if
        /// Device is null at the time of the first call.
        /// </summary>
        private IDeviceCommunication Com {
            get
            {
                if (Device == null)
                    throw new NullReferenceException(SpecialChar.Manufacturer);
                if (m_communication == null)
                    Com = QuariRo.Contracts.Container.Resolve<IDeviceCommunication>(SpecialChar.Manufacturer, new[] { Device.Address.To8BitString() });
                return m_communication;
            }
            set => m_communication = value; 
        }
        /// <summary>
        /// Every caller after the first read gets the same Chips instance, and with it the same
        /// chip objects.
        /// </summary>
        public IChips Chips 
        { 
            get { 
                var r = m_chips;
                if (r == null)
                {
                    r = m_chips = InitChips();
                } 
                return r; } 
        }

        private IChips InitChips()
        {
            return new Chips(Device);
        }

        private string Initialize()
        {
            return "FLASHER";
        }
    }
}
