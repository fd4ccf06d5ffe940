using System;
using System.Xml;
using QuariRo.Dataobjects;
using QuariRo.Contracts;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;

namespace QuariRo.XMLEngine
{
    /// <summary>
    /// Device class for the Metriso C. It overrides only the root header; writing and reading
    /// everything else comes from XMLDevice.
    /// </summary>
    public class XMLMetriso_C : XMLDevice
    {
        #region Constructors

        // Default Construvtor

        public XMLMetriso_C()
        {
        }

        /// <summary>
        /// Konstruktor mit Callback
        /// </summary>
        /// <param name="delegateThreadFinished">Bei Aufruf der Funtkion STOP wird dieser Callback aufgerufen</param>
        public XMLMetriso_C(DelegateThreadFinished delegateThreadFinished)
        {
            this.DelegateThreadFinished = delegateThreadFinished;
        }
        #endregion

        /// <summary>
        /// Erstellt den Header für die Metriso_C
        /// </summary>
        /// <returns>fertigen Header</returns>
        protected override XmlNode GetHeaderNode()
        {
            // The root element name identifies the device family. The header attributes are
            // written in the same order as for the Metriso 3000.
            XmlNode header = this.XMLdoc.CreateElement(TAGS.Metriso_C);
            AddAttribut(ref header, ATTRIBUTES.version, this.Header.Version);
            AddAttribut(ref header, ATTRIBUTES.date, this.Header.Date);
            AddAttribut(ref header, ATTRIBUTES.language, this.Header.Language);
            AddAttribut(ref header, ATTRIBUTES.country, this.Header.Country);
            AddAttribut(ref header, ATTRIBUTES.etcversion, this.Header.ETCVersion);

            return header;
        }
    }
}
