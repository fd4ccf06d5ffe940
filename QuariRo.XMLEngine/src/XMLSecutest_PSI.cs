/*
 * Supplies the Secutest PSI header element, tagged Secutest_PSI and filled from the inherited
 * Header's version, date, language, country and ETC version; all other output comes from
 * XMLDevice.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using System;
using System.Xml;

namespace QuariRo.XMLEngine
{
	public class XMLSecutest_PSI : XMLDevice
	{
		public XMLSecutest_PSI() : base() { }
		/// <summary>
		/// The implicit parameterless base constructor runs before the completion callback is
		/// stored.
		/// </summary>
		public XMLSecutest_PSI(DelegateThreadFinished delegateThreadFinished) { DelegateThreadFinished = delegateThreadFinished; }
		protected override XmlNode GetHeaderNode()
		{
			XmlNode node = XMLdoc.CreateElement(TAGS.Secutest_PSI);
			AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
			AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
			AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
			AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
			AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);
			return node;
		}
	}
}
