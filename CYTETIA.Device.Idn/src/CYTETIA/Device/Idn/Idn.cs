using System;
using CYTETIA.Core.Factory;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Exceptions;

namespace CYTETIA.Device.Idn
{
    /// <summary>
    /// Implementation of the IIdn interface
    /// </summary>
    public class IDN : IIdn
    {
        /// <summary>
        /// The device whose serial port and registry back every query; it is set once by the
        /// constructor.
        /// </summary>
        private IDevice device;
        /// <summary>
        /// Cached communication object; it stays null until the first query resolves it.
        /// </summary>
        private IDeviceCommunication communication;

        /// <summary>
        /// IDN constructor
        /// </summary>
        /// <param name="device">Reference to IDevice</param>
        public IDN(IDevice device)
        {
            // A null device is rejected up front, since every query later reads its serial port or
            // registry.
            if (device == null)
            {
                throw new ArgumentNullException();
            }

            this.Device = device;
        }

        /// <summary>
        /// Gets or sets the device
        /// </summary>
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

        /// <summary>
        /// Gets an instance of IDeviceCommunication
        /// </summary>
        private IDeviceCommunication IIdnCommunication
        {
            get
            {
                // Checked before resolving, because resolution reads the device's serial port.
                if (this.Device == null)
                {
                    throw new FenmetroCommunicationException("Device is null!");
                }

                // Resolution happens only on first use; later calls reuse the same instance, so
                // all queries of one IDN share one communication object.
                if (this.communication == null)
                {
                    // Create a new communication instance by resolving via container
                    this.communication = ServiceController.Container.Resolve<IDeviceCommunication>(
                        "IIdnCommunication",
                        new ConstructorParameter(new object[] { this.Device.Communication.SerialPort }));
                }

                return this.communication;
            }

            set
            {
                this.communication = value;
            }
        }

        /// <summary>
        /// SCPI command: queries the device identification
        /// </summary>
        /// <returns>answer of device</returns>
        public string Questionmark()
        {
            // The reply has the form status,text: for example 0,ABC yields ABC, while 5,ABC throws
            // with code 5. The reply must contain a comma for the status to be cut out.
            string response = this.IIdnCommunication.SendAndReceive("*IDN", null, 0).Data.GetValue<string>();

            int error = int.Parse(response.Substring(0, response.IndexOf(",")));
            if (error != 0)
            {
                throw new FenmetroCommunicationException(error);
            }

            return response.Substring(response.IndexOf(",") + 1);
        }

        /// <summary>
        /// SCPI command: Checks if given device supports data export
        /// </summary>
        public bool HasDataExport
        {
            get
            {
                // Case-insensitive substring test: any reply containing TRUE, such as true or
                // True, gives true, and any other reply gives false.
                return this.IIdnCommunication.SendAndReceive(
                        "EXPort:DATA[:EXEC]?",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: Checks if given device supports structure import
        /// </summary>
        public bool HasStructureImport
        {
            get
            {
                // Same TRUE substring test as HasDataExport, applied to the structure import
                // query.
                return this.IIdnCommunication.SendAndReceive(
                        "IMPort:STRucture[:EXEC]?>",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: Checks if given device supports value import
        /// </summary>
        public bool HasValueImport
        {
            get
            {
                return this.IIdnCommunication.SendAndReceive(
                        "IMPort:VALue[:EXEC]?>",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: Checks if given device supports sequence import
        /// </summary>
        public bool HasSequenceImport
        {
            get
            {
                return this.IIdnCommunication.SendAndReceive(
                        "IMPort:SEQ?>",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: Checks if given device supports protocol template import
        /// </summary>
        public bool HasProtocolTemplateImport
        {
            get
            {
                return this.IIdnCommunication.SendAndReceive(
                        "IMPort:PROTocol:TEMPlate[:EXEC]?>",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: Checks if given device supports remote control
        /// </summary>
        public bool HasRemoteControl
        {
            get
            {
                // Same TRUE substring test, applied to the remote display query.
                return this.IIdnCommunication.SendAndReceive(
                        "REMote:DISPlay?",
                        null,
                        0).Data.GetValue<string>().ToUpper().Contains("TRUE");
            }
        }

        /// <summary>
        /// SCPI command: returns the device type
        /// </summary>
        public string Type
        {
            get
            {
                string response = this.IIdnCommunication.SendAndReceive(
                    "*TYPE?",
                    null,
                    0).Data.GetValue<string>();

                // A reply without a comma is taken to be a bare status code and thrown as that
                // code, so even a reply of 0 throws; a reply with a comma is handled as in
                // Questionmark.
                if (response.IndexOf(',') < 0)
                {
                    throw new FenmetroCommunicationException(int.Parse(response));
                }
                else
                {
                    int error = int.Parse(response.Substring(0, response.IndexOf(",")));
                    if (error != 0)
                    {
                        throw new FenmetroCommunicationException(error);
                    }

                    return response.Substring(response.IndexOf(",") + 1);
                }
            }
        }

        /// <summary>
        /// SCPI command: returns the serial number
        /// </summary>
        public string SerialNumber
        {
            get
            {
                string response = this.IIdnCommunication.SendAndReceive(
                    "*SERIAL?",
                    null,
                    0).Data.GetValue<string>();

                char[] re = new char[1];
                re[0] = '/';
                // Splitting on a slash separates the status from the value, for example 0/12345
                // gives the two parts 0 and 12345.
                string[] resarr = response.Split(re);

                // if statement was implemented for compatibility
                if (resarr.Length == 1)
                {
                    // A reply without a slash is replaced by the registry's TYPE entry, which is
                    // split the same way; if that entry also has no slash, its whole text is
                    // parsed as a status code and thrown.
                    string type = this.Device.Registry.GetValue<string>("TYPE");
                    char[] pa = new char[1];
                    pa[0] = '/';

                    resarr = type.Split(pa);

                    if (resarr.Length == 1)
                    {
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]));
                    }
                }

                if (resarr.Length == 2)
                {
                    if ("0.0.0.0".Equals(resarr[1]))
                    {
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]));
                    }

                    return resarr[1];
                }

                throw new FenmetroCommunicationException("Length undefined");
            }
        }

        /// <summary>
        /// SCPI command: returns the firmware version
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                string response = this.IIdnCommunication.SendAndReceive(
                    "*VERSION?",
                    null,
                    0).Data.GetValue<string>();

                char[] re = new char[1];
                re[0] = '/';
                string[] resarr = response.Split(re);

                // if statement was implemented for compatibility
                if (resarr.Length == 1)
                {
                    // Same registry fallback as SerialNumber when the device reply has no slash.
                    string type = this.Device.Registry.GetValue<string>("TYPE");
                    char[] pa = new char[1];
                    pa[0] = '/';

                    resarr = type.Split(pa);

                    if (resarr.Length == 1)
                    {
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]));
                    }
                }

                if (resarr.Length == 2)
                {
                    if ("0.0.0.0".Equals(resarr[1]))
                    {
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]));
                    }

                    return resarr[1];
                }

                throw new FenmetroCommunicationException("Length undefined");
            }
        }

        /// <summary>
        /// SCPI command: returns the construction level
        /// </summary>
        public string ConstructionLevel
        {
            get
            {
                // Unlike SerialNumber and FirmwareVersion, the registry TYPE entry is read first
                // and the device is queried only when that entry has no slash.
                string devObjResponse = this.Device.Registry.GetValue<string>("TYPE");

                char[] re = new char[1];
                re[0] = '/';
                string[] resarr = devObjResponse.Split(re);

                // if statement was implemented for compatibility
                if (resarr.Length == 1)
                {
                    string response = this.IIdnCommunication.SendAndReceive(
                        "*CONS?",
                        null,
                        0).Data.GetValue<string>();

                    char[] pa = new char[1];
                    pa[0] = '/';

                    resarr = response.Split(pa);

                    if (resarr.Length == 1)
                    {
                        // Errors here carry the label Construction level alongside the parsed
                        // code.
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]), "Construction level");
                    }
                }

                // Example: a TYPE entry of 0/B2 returns B2 without contacting the device.
                if (resarr.Length == 2)
                {
                    if ("0.0.0.0".Equals(resarr[1]))
                    {
                        throw new FenmetroCommunicationException(int.Parse(resarr[0]), "Construction level");
                    }

                    return resarr[1];
                }

                throw new FenmetroCommunicationException("Length undefined");
            }
        }
    }
}
