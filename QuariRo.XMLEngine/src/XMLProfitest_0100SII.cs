/*
 * Supplies the Profitest 0100SII header element, tagged Profitest_0100SII and filled from the
 * inherited Header's version, date, language, country and ETC version values; everything else is
 * inherited from XMLDevice.
 */
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities.Statics;
using System;
using System.Windows.Forms;
using System.Xml;

namespace QuariRo.XMLEngine
{
	public class XMLProfitest_0100SII : XMLDevice
	{
		public XMLProfitest_0100SII() : base() { }
		/// <summary>
		/// The implicit parameterless base constructor runs before the completion callback is
		/// stored.
		/// </summary>
		public XMLProfitest_0100SII(DelegateThreadFinished delegateThreadFinished) { DelegateThreadFinished = delegateThreadFinished; }

		protected override XmlNode GetHeaderNode()
		{
			XmlNode node = XMLdoc.CreateElement(TAGS.Profitest_0100SII);
			AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
			AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
			AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
			AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
			AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);
			return node;
		}
	}
}
