/*
 * Builds the root header element for this XML variant, which otherwise inherits all of its
 * behaviour from XMLProfitest_M. The element is named by TAGS.Seculife_IT and carries five
 * attributes copied from the inherited Header object.
 */
using System;
using system = QuariRo.Utilities;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using System.Xml;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts;

namespace QuariRo.XMLEngine
{
    public class XMLSeculife_IT : XMLProfitest_M
    {
        public XMLSeculife_IT() : base()
        {

        }
        /// <summary>
        /// Keeps the callback in the inherited DelegateThreadFinished property; the parameterless
        /// constructor does not assign it.
        /// </summary>
        public XMLSeculife_IT(DelegateThreadFinished delegateThreadFinished) : base() { DelegateThreadFinished = delegateThreadFinished; }
        #region HeaderNode zurückgeben
        protected override XmlNode GetHeaderNode()
        {
            XmlNode headerNode = XMLdoc.CreateElement(TAGS.Seculife_IT);

            // The attributes are added in this fixed order: version, date, language, country, ETC
            // version.
            AddAttribut(ref headerNode, ATTRIBUTES.version, Header.Version);
            AddAttribut(ref headerNode, ATTRIBUTES.date, Header.Date);
            AddAttribut(ref headerNode, ATTRIBUTES.language, Header.Language);
            AddAttribut(ref headerNode, ATTRIBUTES.country, Header.Country);
            AddAttribut(ref headerNode, ATTRIBUTES.etcversion, Header.ETCVersion);
            return headerNode;
        }
        #endregion
    }
}
