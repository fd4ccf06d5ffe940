/*
 * Reads one file path from a filepath tag and later turns that file into a PackageCommand.
 * HandleTag must run first, because CreatePackage reads the Filename it stores. CreatePackage
 * loads the file as XML and rebuilds the root element's opening tag so that it always declares the
 * two expected namespace prefixes. It then deserializes the patched text with an XmlSerializer
 * built for the type named by the root element.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using QuariRo.FirmwareBuilder;
using log4net;
using System.Linq;
using QuariRo.Extentions;
using System.Xml;
using System.Xml.Serialization;

namespace A {
	/// <summary>
	/// Step-III: Package-Command
	/// </summary>
	public sealed class PackageCommandOptionHandler: PackageOptionHandler {
		private PackageCommand packageCommand;

		private string filename;

		public PackageCommandOptionHandler() {
			List<RAU> tags = new List<RAU>();

			tags.Add(RAU.pkg_cmd_filepath);
			
			this.Types = tags;

			this.TypeCount = YKU.S(this.Types);
		}

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public PackageCommand PackageCommand {
			get { 
				return this.packageCommand;
			}
			set {
				this.packageCommand = value;
			}
		}

		public string Filename {
			get { 
				return this.filename;
			}
			set {
				this.filename = value;
			}
		}

		public override bool HandleTag(RAU startTag, RAU endTag, string contents) {
			bool handled = false;

			// Only a filepath tag whose start and end tags match is taken. The first one stores
			// its contents, a second one throws, and any other tag returns false.
			if (endTag == startTag && endTag == RAU.pkg_cmd_filepath && this.Filename == null) {
				this.Filename = contents;
				handled = true;
			}
			else if (endTag == startTag && endTag == RAU.pkg_cmd_filepath && this.Filename != null) {
				throw new InvalidOperationException("Unexpected content '" + this.Filename + "'.");
			}

			return handled;
		}

		public override bool CreatePackage(RAU startTag, RAU endTag, string contents, List<Package> packages, List<FirmwareUpdateFile> firmwareUpdateFiles, FirmwareInformation information) {
			bool handled = false;

			if (this.Filename.EMPTY()) {
				throw new InvalidOperationException("Contents '<filepath />' must not be empty.");
			}

			if (!this.Filename.FILE()) {
				throw new FileNotFoundException("Unable to find file '" + this.Filename + "'.");
			}

			XmlDocument document = XmlDocumentExtensions.XmlDocument();
			// With no resolver, the document does not fetch external resources, such as DTDs, that
			// the file refers to.
			document.XmlResolver = null;
			try {
				document.Load(this.Filename);

				if (!this.Filename.FILE()) {
					throw new FileNotFoundException("Unable to find file '" + this.Filename + "'.");
				}
			}
			catch (XmlException exception) {
				// XML parse errors are wrapped so that the message names the file. Other
				// exceptions pass through.
				throw new InvalidOperationException("Unable to load XML file '" + this.Filename + "'.", exception);
			}
			catch (Exception exception) {
				throw exception;
			}

			try {
				document.Load(this.Filename);

				var text = this.Filename.ReadFileAsString();

				// The last top-level node is used as the root, since any XML declaration comes
				// before it.
				var root = document.ChildNodes[document.ChildNodes.Count - 1];

				var startIndex = text.IndexOf("<" + root.Name, StringComparison.Ordinal);
				// Cuts the raw opening tag up to, but not including, '>'. For example,
				// `<PackageCommand a="1">` yields `<PackageCommand a="1"`.
				var startElement = text.Substring(startIndex, text.IndexOf(">", startIndex, StringComparison.Ordinal) - startIndex);

				var attributes = new List<String>();

				root.Attributes.Cast<XmlAttribute>().ToList<XmlAttribute>().ForEach(delegate (XmlAttribute attribute) {
					attributes.Add(attribute.Name + "=\"" + attribute.Value + "\"");
				});

				if (!attributes.Any<string>(delegate(string attribute) { return attribute.Contains(RAU.pkg_ns.Simple()); })) {
					// If no attribute mentions the package prefix, a default declaration goes
					// first. A root with no attributes ends up with the package declaration then
					// the xsi declaration.
					attributes.Insert(0, RAU.pkg_ns.Simple() + @"=" + '"' + RAU.x_http.Simple().EColon() + @"//www.vendor.example" + '"');
				}

				if (!attributes.Any<string>(delegate(string attribute) { return attribute.Contains(RAU.pkg_xsi.Simple()); })) {
					attributes.Insert(1, RAU.pkg_xsi.Simple() + @"=" + '"' + RAU.x_http_www_w3_org_2001_XMLSchema_instance + '"');
				}

				// The original '>' stays in the text, so only the tag's name and attributes are
				// swapped. Every identical occurrence of that text is replaced.
				text = text.Replace(startElement, @"<" + root.Name + @" " + String.Join(@" ", attributes));

				Type[] types = new Type[1];
				// Type.GetType returns null when the element name is not a type it can resolve
				// without an assembly-qualified name.
				types[0] = Type.GetType(root.Name);

				XmlSerializer serializer = XmlSerializer.FromTypes(types)[0];

				using (StringReader reader = text.ToStringReader()) {
					this.PackageCommand = serializer.Deserialize(reader).FromObject<PackageCommand>();
				}

				handled = true;
			}
			catch (Exception exception) {
				throw exception;
			}

			return handled;
		}
	}
}
