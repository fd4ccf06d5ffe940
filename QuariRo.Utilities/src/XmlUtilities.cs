using System.Linq;
using System.Xml;

namespace QuariRo.Utilities
{
	public class XmlUtilities
	{
		public static XmlNode CloneNode(XmlDocument d, XmlNode org)
		{
			// Nodes are created through d so the copy can be appended into that document. The
			// recursion below copies child elements by name and attribute value, and imports
			// text, comments and CDATA as they are.
			XmlNode n = d.CreateElement(org.Name);
			foreach (XmlAttribute att in org.Attributes)
			{
				XmlAttribute newAtt = d.CreateAttribute(att.Name);
				newAtt.Value = att.Value;
				n.Attributes.Append(newAtt);
			}
			if (org.ChildNodes != null && org.ChildNodes.Count > 0)
			{
				foreach (XmlNode child in org.ChildNodes)
				{
					n.AppendChild(child.NodeType == XmlNodeType.Element ? CloneNode(d, child) : d.ImportNode(child, true));
				}
			}
			return n;
		}

	}
}
