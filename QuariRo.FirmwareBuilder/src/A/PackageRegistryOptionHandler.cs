/*
 * Handles the registry step: it keeps one file path from a filepath tag, then loads that file into
 * a PackageRegistry. CreatePackage needs the Filename set earlier by HandleTag. The file is parsed
 * as XML first so that malformed content fails early with the file named. The root's opening tag
 * is then rewritten to carry the package and xsi namespace declarations, and the patched text is
 * deserialized for the type whose name matches the root element.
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
	/// Step-II: Package-Registry.
	/// </summary>
	public sealed class PackageRegistryOptionHandler: PackageOptionHandler {	
		private PackageRegistry packageRegistry;

		private string filename;

		public PackageRegistryOptionHandler() {
			List<RAU> tags = new List<RAU>();

			tags.Add(RAU.pkg_reg_filepath);

			this.Types = tags;

			this.TypeCount = YKU.S(this.Types);
		}

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public PackageRegistry PackageRegistry {
			get { 
				return this.packageRegistry;
			}
			set {
				this.packageRegistry = value;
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

			// Accepts only a matching filepath start/end pair. The first stores the path, a repeat
			// throws, and anything else returns false so the tag counts as unhandled.
			if (endTag == startTag && endTag == RAU.pkg_reg_filepath && this.Filename == null) {
				this.Filename = contents;
				handled = true;
			}
			else if (endTag == startTag && endTag == RAU.pkg_reg_filepath && this.Filename != null) {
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
			// Clearing the resolver keeps the load from reaching external DTDs or entities
			// referenced by the file.
			document.XmlResolver = null;
			try {
				document.Load(this.Filename);

				if (!this.Filename.FILE()) {
					throw new FileNotFoundException("Unable to find file '" + this.Filename + "'.");
				}
			}
			catch (XmlException exception) {
				// An XmlException becomes an InvalidOperationException that carries the file name
				// and keeps the parse error as its inner exception.
				throw new InvalidOperationException("Unable to load XML file '" + this.Filename + "'.", exception);
			}
			catch (Exception exception) {
				throw exception;
			}

			try {
				document.Load(this.Filename);

				var text = this.Filename.ReadFileAsString();

				var root = document.ChildNodes[document.ChildNodes.Count - 1];

				// The search is ordinal and starts at the first '<' plus the root name, so the raw
				// opening tag can be replaced textually later.
				var startIndex = text.IndexOf("<" + root.Name, StringComparison.Ordinal);
				var startElement = text.Substring(startIndex, text.IndexOf(">", startIndex, StringComparison.Ordinal) - startIndex);

				var attributes = new List<String>();
				
				root.Attributes.Cast<XmlAttribute>().ToList<XmlAttribute>().ForEach(delegate (XmlAttribute attribute) {
					// Each parsed attribute is rebuilt as name="value", so the new opening tag
					// holds the same attributes as the original.
					attributes.Add(attribute.Name + "=\"" + attribute.Value + "\"");
				});

				if (!attributes.Any<string>(delegate(string attribute) { return attribute.Contains(RAU.pkg_ns.Simple()); })) {
					attributes.Insert(0, RAU.pkg_ns.Simple() + @"=" + '"' + RAU.x_http.Simple().EColon() + @"//www.vendor.example" + '"');
				}
				
				if (!attributes.Any<string>(delegate(string attribute) { return attribute.Contains(RAU.pkg_xsi.Simple()); })) {
					// Index 1 places the xsi declaration right after the package declaration when
					// both were missing.
					attributes.Insert(1, RAU.pkg_xsi.Simple() + @"=" + '"' + RAU.x_http_www_w3_org_2001_XMLSchema_instance + '"');
				}

				text = text.Replace(startElement, @"<" + root.Name + @" " + String.Join(@" ", attributes));

				Type[] types = new Type[1];
				types[0] = Type.GetType(root.Name);

				XmlSerializer serializer = XmlSerializer.FromTypes(types)[0];

				using (StringReader reader = text.ToStringReader()) {
					// Deserializes from the patched text, not the loaded document, so the inserted
					// namespace declarations take effect.
					this.PackageRegistry = serializer.Deserialize(reader).FromObject<PackageRegistry>();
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
