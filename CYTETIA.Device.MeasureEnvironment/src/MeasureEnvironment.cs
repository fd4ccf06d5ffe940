/*
 * Asks the measure environment of a device for its job definitions as XML and for its machine
 * interface version. Each query sends one command text over the device communication and keeps
 * only the reply text after its first ';'. The communication object is built from the device's
 * serial port on first use and then reused for all later queries.
 */
using System;
using System.Xml;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts;
using CYTETIA.Core.Factory;
using System.Threading.Tasks;
using QuariRo.Contracts.Progress;

namespace CYTETIA.Device.MeasureEnvironment
{
    public class MeasureEnvironment : IMeasureEnvironment
    {
        #region Constructor

        public MeasureEnvironment(IDevice device)
        {
            if (device == null)
                throw new ArgumentNullException();
            Device = device;
        }

        #endregion Constructor

        #region Properties

        private IDevice Device { get; set; }

        private IDeviceCommunication _communication = null;
        private IDeviceCommunication Communication
        {
            get
            {
                if (Device == null)
                    throw new NullReferenceException("No Device set");
                if (_communication != null)
                    return _communication;
                // The channel is resolved by name from the service container and kept in
                // _communication, so the serial port is read only on the first call.
                _communication = ServiceController.Container.Resolve<IDeviceCommunication>("LagacyCommunication", new ConstructorParameter(Device.Communication.SerialPort));
                return _communication;
            }
            set
            {
                _communication = value;
            }
        }

        #endregion Properties

        #region IMeasureEnvironment Member

        #region Definitions

        #region Retrieve definition long0 with inner results

        public String GetAllDefinitions()
        {
            IReply reply = Communication.SendAndReceive("MEASURE:ENVIRONMENT:LIST:DEFINITIONS", null, 0);
            String xmlDefinition = reply.Data.GetValue<String>();
            // IndexOf gives -1 when there is no ';', so Substring(0) keeps the whole text. For
            // "0;<MeasuringJobDefinitions/>" it keeps "<MeasuringJobDefinitions/>".
            xmlDefinition = xmlDefinition.Substring(xmlDefinition.IndexOf(";") + 1);

            XmlDocument xmlDocument = new XmlDocument();
            // LoadXml throws an XmlException on text that is not well-formed XML, so such a reply
            // never reaches the caller.
            xmlDocument.LoadXml(xmlDefinition);
            // SelectSingleNode returns null when the root element has another name, and reading
            // ChildNodes on the next line then throws.
            XmlNode definition = xmlDocument.SelectSingleNode("/MeasuringJobDefinitions");

            foreach (XmlNode child in definition.ChildNodes)
            {
            }

            return xmlDefinition;
        }

        public async Task<String> GetAllDefinitionsAsync()
        {
            IReply reply = await Communication.SendAndReceiveAsync("MEASURE:ENVIRONMENT:LIST:DEFINITIONS", null, 0, null);
            String xmlDefinition = reply.Data.GetValue<String>();
            xmlDefinition = xmlDefinition.Substring(xmlDefinition.IndexOf(";") + 1);

            XmlDocument xmlDocument = new XmlDocument();
            // Only the parse matters here: malformed XML throws, and the raw string is returned
            // either way.
            xmlDocument.LoadXml(xmlDefinition);

            return xmlDefinition;
        }

        #endregion

        #endregion

        #region Machine interface

        /// <summary>
        /// The device's machine interface version, asked like the version of the other device
        /// components (FS:VERSION?, LAUNCHER:VERSION?) and split into its parts: a reply "0;1.3.0"
        /// gives { "1", "3", "0" }.
        /// </summary>
        public String[] MachineInterface
        {
            get
            {
                IReply reply = Communication.SendAndReceive("MEASURE:ENVIRONMENT:VERSION?", null, 0);
                String version = reply.Data.GetValue<String>();
                // Same reply form as the definitions: the text after the first ';'.
                version = version.Substring(version.IndexOf(";") + 1);
                // Trim removes surrounding whitespace before splitting. A version without dots
                // gives a one-element array.
                return version.Trim().Split('.');
            }
        }

        #endregion
        #endregion
    }
}
