/*
 * Device class whose only difference from XMLDevice is a header node built under its own root tag.
 */
using System;
using System.Xml;

namespace QuariRo.XMLEngine
{
    public class XMLGeOHM_5 : XMLDevice
    {
        public XMLGeOHM_5()
        {

        }

        /// <summary>
        /// Stores the callback in the inherited DelegateThreadFinished property for use by the base
        /// class.
        /// </summary>
        public XMLGeOHM_5(Contracts.DelegateThreadFinished delegateThreadFinished)
        {
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        protected override XmlNode GetHeaderNode()
        {
            // Creates the root element and copies version, date, language, country and ETC version
            // from Header onto it.
            XmlNode HeaderNode = XMLdoc.CreateElement(TAGS.GeOHM_5);
            this.AddAttribut(ref HeaderNode, ATTRIBUTES.version, this.Header.Version);
            this.AddAttribut(ref HeaderNode, ATTRIBUTES.date, this.Header.Date);
            this.AddAttribut(ref HeaderNode, ATTRIBUTES.language, this.Header.Language);
            this.AddAttribut(ref HeaderNode, ATTRIBUTES.country, this.Header.Country);
            this.AddAttribut(ref HeaderNode, ATTRIBUTES.etcversion, this.Header.ETCVersion);
            return HeaderNode;
        }
    }
}
