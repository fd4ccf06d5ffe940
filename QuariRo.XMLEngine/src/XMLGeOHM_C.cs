using QuariRo.Contracts;
using System.Xml;

namespace QuariRo.XMLEngine
{
	/// <summary>
	/// Header writer for this tester; the header carries version, date, language, country and ETC
	/// version attributes. Reading and writing everything else comes from XMLDevice.
	/// </summary>
	public class XMLGeOHM_C : XMLDevice
	{
		public XMLGeOHM_C() : base() { }
		public XMLGeOHM_C(DelegateThreadFinished delegateThreadFinished) { DelegateThreadFinished = delegateThreadFinished; }
		protected override XmlNode GetHeaderNode()
		{
			// Only the element name distinguishes this header from the other device headers.
			XmlNode node = XMLdoc.CreateElement(TAGS.GeOHM_C);
			AddAttribut(ref node, ATTRIBUTES.version, Header.Version);
			AddAttribut(ref node, ATTRIBUTES.date, Header.Date);
			AddAttribut(ref node, ATTRIBUTES.language, Header.Language);
			AddAttribut(ref node, ATTRIBUTES.country, Header.Country);
			AddAttribut(ref node, ATTRIBUTES.etcversion, Header.ETCVersion);
			return node;
		}
	}
}
