/*
 * Gathers one package's settings and content files tag by tag, then emits the package. HandleTag
 * accepts single-value tags (name, path, boot flags, destination, cab path, volume, mode) once
 * each and throws on a repeat. Content-file tags can be used many times; each adds
 * FirmwareUpdateFile entries with an MD5 hash string and grows Size. CreatePackage then checks
 * name, files and mode, prefixes every file path, builds a PackageFile, and appends it and the
 * files to the caller's lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using QuariRo.FirmwareBuilder;
using log4net;
using System.Linq;
using QuariRo.Extentions;
using System.Text.RegularExpressions;

namespace A {
	/// <summary>
	/// Step-I: Package-Content-Command components.
	/// </summary>
	internal sealed class ZIU: PackageOptionHandler {
		/// <summary>
		/// One hasher is reused for every file added by a content-file tag.
		/// </summary>
		private Md5Hasher hashBuilder;

		private string name;

		private string destPath;

		private string cabPath;

		private string path;

		private List<FirmwareUpdateFile> files;

		/// <summary>
		/// Single-file tags add to this running total. A directory tag recomputes it as the sum
		/// over all collected files.
		/// </summary>
		private long size;

		private string artifactBuildNumber;

		private string mode;

		private string volume;

		private string bootBeforeFlash;

		private string bootAfterFlash;

		public ZIU() {
			this.hashBuilder = new Md5Hasher();

			List<RAU> tags = new List<RAU>();
			tags.Add(RAU.pkg_name);
			tags.Add(RAU.pkg_dest_path);
			tags.Add(RAU.pkg_cnt_file);
			tags.Add(RAU.pkg_x_mode);

			this.Types = tags;
			this.TypeCount = YKU.S(this.Types);

			// Starts with an empty list so that content-file tags can add to it and CreatePackage
			// can count it.
			this.Files = new List<FirmwareUpdateFile>();
		}

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public string Name {
			get { 
				return this.name;
			}
			set {
				this.name = value;
			}
		}

		public string DestPath {
			get { 
				return this.destPath;
			}
			set {
				this.destPath = value;
			}
		}

		public string CabPath {
			get { 
				return this.cabPath;
			}
			set {
				this.cabPath = value;
			}
		}

		public string Path {
			get { 
				return this.path;
			}
			set {
				this.path = value;
			}
		}

		public List<FirmwareUpdateFile> Files {
			get { 
				return this.files;
			}
			set {
				this.files = value;
			}
		}

		public long Size {
			get { 
				return this.size;
			}
			set {
				this.size = value;
			}
		}

		public string ArtifactBuildNumber {
			get { 
				return this.artifactBuildNumber;
			}
			set {
				this.artifactBuildNumber = value;
			}
		}

		public string Mode {
			get { 
				return this.mode;
			}
			set {
				this.mode = value;
			}
		}

		public string Volume {
			get { 
				return this.volume;
			}
			set {
				this.volume = value;
			}
		}

		public string BootBeforeFlash {
			get { 
				return this.bootBeforeFlash;
			}
			set {
				this.bootBeforeFlash = value;
			}
		}

		public string BootAfterFlash {
			get { 
				return this.bootAfterFlash;
			}
			set {
				this.bootAfterFlash = value;
			}
		}

		public override bool HandleTag(RAU startTag, RAU endTag, string contents) {
			XFB.S(ZIU.Log, this.GetType().FullName + "::InternalHandleTag: Begin, startTag='" + startTag.ToString() + "', endTag='" + endTag.ToString() + "', contents='" + contents + "'.");

			bool handled = false;

			// Tags whose start and end differ are ignored, and the method returns false.
			if (endTag == startTag) {
				if (endTag == RAU.pkg_name && this.Name == null) {
					this.Name = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_path && this.Path == null) {
					this.Path = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_b_bfl && this.BootBeforeFlash == null) {
					this.BootBeforeFlash = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_b_afl && this.BootAfterFlash == null) {
					this.BootAfterFlash = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_dest_path && this.DestPath == null) {
					this.DestPath = " " + contents.Replace(" ", String.Empty).Replace("<file />", String.Empty);

					if (!this.DestPath.EndsWith(@"\")) {
						this.DestPath = this.DestPath + @"\";
					}

					handled = true;
				}
				else if (endTag == RAU.pkg_cab_path && this.CabPath == null) {
					this.CabPath = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_x_vol && this.Volume == null) {
					this.Volume = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_x_mode && this.Mode == null) {
					this.Mode = contents;
					handled = true;
				}
				else if (endTag == RAU.pkg_cnt_file) {
					string[] parts = null;

					if (contents.Contains("<dir>")) {
						// For text containing "<dir>", the part up to the last backslash is split
						// using the trailing file name as a regex pattern. With no backslash, both
						// values are "<dir>" and the split gives two empty strings, so the
						// three-part branch does not apply.
						var directory = contents.Contains(@"\") ? contents.Substring(0, contents.LastIndexOf(@"\") + 1) : "<dir>";

						var fileName = contents.Substring(contents.LastIndexOf(@"\") + 1);

						parts = Regex.Split(directory, fileName);
					}

					if (parts != null && parts.Count() > 3) {
						/// <summary>
						/// Should not happen...
						/// </summary>
						throw new InvalidProgramException("Unexpected content '" + contents + "', " + String.Join(", ", parts) + ".");
					}

					// The three-part form is used only when the first part is an existing file.
					// The file names come from the text after the last backslash of the second and
					// third parts.
					if (parts != null && parts.Count() == 3 && XMLExtensions.IsFile(parts[0])) {
						/// <summary>
						/// Extract the relative file path and signature from the package.
						/// </summary>
						var file = new FirmwareUpdateFile(parts[0], parts[1].Substring(parts[1].LastIndexOf(@"\") + 1), parts[2].Substring(parts[2].LastIndexOf(@"\") + 1), this.hashBuilder.GetFileHashString(parts[0]));

						this.Files.Add(file);

						this.Size = this.Size + file.Size;

						// Returns at once, so the plain-file and directory checks below are
						// skipped.
						return true;
					}

					if (XMLExtensions.IsFile(contents)) {
						// Both name arguments are the text after the last backslash. For example,
						// "C:\fw\boot.bin" gives "boot.bin".
						var file = new FirmwareUpdateFile(contents, contents.Substring(contents.LastIndexOf(@"\") + 1), contents.Substring(contents.LastIndexOf(@"\") + 1), this.hashBuilder.GetFileHashString(contents));

						this.Files.Add(file);
						this.Size = this.Size + file.Size;
						handled = true;
					}
					else if (XMLExtensions.IsDirectory(contents)) {
						// Ensures a trailing backslash so the prefix length gives the right
						// relative path.
						var directory = contents.EndsWith(@"\") ? contents : contents + @"\";

						/// <summary>
						/// Iterate over all files inside the directory.
						/// </summary>
						Directory.EnumerateFiles(contents, "*.*", SearchOption.AllDirectories).ToList<string>().ForEach(delegate(string filePath) {
							// For directory "C:\fw\" and file "C:\fw\sub\a.bin", this yields
							// relative path "sub\a.bin", subfolder "sub\" and name "a.bin". The
							// subfolder is Substring(6, 10 - 6).
							this.Files.Add(new FirmwareUpdateFile(filePath, filePath.Replace(directory, String.Empty), filePath.Substring(directory.Length, filePath.LastIndexOf(@"\") + 1 - directory.Length), filePath.Substring(filePath.LastIndexOf(@"\") + 1), this.hashBuilder.GetFileHashString(filePath)));
						});

						this.Size = this.Files.Sum(delegate(FirmwareUpdateFile file) {
							return file.Size;
						});
						handled = true;
					}
					else {
						// Contents that are neither an existing file nor an existing directory
						// fail here, with the contents as the message.
						throw new FileNotFoundException(contents);
					}
				}
				else if (endTag == RAU.pkg_name && this.Name != null) {
					// These branches are reached only when the value is already set. For name,
					// path, destination and cab path, a repeat always throws.
					throw new InvalidOperationException("Unexpected content " + this.Name + "'.");
				}
				else if (endTag == RAU.pkg_path && this.Path != null) {
					throw new InvalidOperationException("Unexpected content " + this.Path + "'.");
				}
				else if (endTag == RAU.pkg_dest_path && this.DestPath != null) {
					throw new InvalidOperationException("Unexpected content " + this.DestPath + "'.");
				}
				else if (endTag == RAU.pkg_cab_path && this.CabPath != null) {
					throw new InvalidOperationException("Unexpected content " + this.CabPath + "'.");
				}
				else if (endTag == RAU.pkg_b_bfl && this.BootBeforeFlash != null && contents != null) {
					// For the boot flags, volume and mode, a repeat throws only when the new
					// contents are non-null.
					throw new InvalidOperationException("Unexpected content " + this.BootBeforeFlash + "'.");
				}
				else if (endTag == RAU.pkg_b_afl && this.BootAfterFlash != null && contents != null) {
					throw new InvalidOperationException("Unexpected content " + this.BootAfterFlash + "'.");
				}
				else if (endTag == RAU.pkg_x_vol && this.Volume != null && contents != null) {
					throw new InvalidOperationException("Unexpected content " + this.Volume + "'.");
				}
				else if (endTag == RAU.pkg_x_mode && this.Mode != null && contents != null) {
					throw new InvalidOperationException("Unexpected content " + this.Mode + "'.");
				}
			}

			return handled;
		}

		public override bool CreatePackage(RAU startTag, RAU endTag, string contents, List<Package> packages, List<FirmwareUpdateFile> firmwareUpdateFiles, FirmwareInformation information) {
			XFB.S(ZIU.Log, this.GetType().FullName + "::Create: Begin, startTag='" + startTag.ToString() + "', endTag='" + endTag.ToString() + "', contents='" + contents + "', packages.Count='" + String.Join(" ", packages) + "', firmwareUpdateFiles.Count='" + String.Join(" ", firmwareUpdateFiles) + "'.");

			if (this.Name == null) {
				throw new InvalidOperationException("Contents '<pkg_name />' must not empty.");
			}

			// A package needs at least one file gathered by content-file tags, and it needs a
			// mode.
			if (this.Files.Count() == 0) {
				throw new InvalidOperationException("Could not find any firmware update source files in '" + this.Name + "'.");
			}

			if (this.Mode == null) {
				throw new InvalidOperationException("Could not find any firmware update mode.");
			}

			var packageName = this.Name.Trim().ToUpper();

			// Names are compared upper-cased, and the new name is also trimmed. This throws only
			// when more than one existing package has a matching name.
			if (packages.Where(delegate(Package existing) {
				return existing.Name.ToUpper() == packageName.ToUpper();
			}).Count() > 1) {
				throw new InvalidOperationException("Already found package with the name " + this.Name + "'.");
			}

			if (!String.IsNullOrEmpty(this.DestPath)) {
				// Trimming removes the leading space that HandleTag added. For example, "
				// Apps\Bin\" becomes "APPS\BIN\", and "a.bin" becomes "APPS\BIN\a.bin".
				var destination = this.DestPath.Trim().ToUpper();

				this.Files.ForEach(delegate (FirmwareUpdateFile file) {
					// Paths are changed in place on the same instances that are later shared with
					// the caller, so each call to CreatePackage adds the prefix again.
					file.Path = destination + file.Path;
				});
			}
			else {
				this.Files.ForEach(delegate (FirmwareUpdateFile file) {
					// With no destination, each path gets only a leading space.
					file.Path = " " + file.Path;
				});
			}

			PackageFile packageFile = new PackageFile(this.GetType());
			
			packageFile.Name = this.Name;
			// The package shares this Files list instance rather than a copy.
			packageFile.Files = this.Files;
			packageFile.Size = this.Size;
			packageFile.ArtifactBuildNumber = @"\Firmware\firmware.json";
			packageFile.Mode = this.Mode;
			packageFile.Volume = this.Volume;

			if (packageFile.Info != null) {
				packageFile.Info.Path = this.Path;
			}

			if (!String.IsNullOrEmpty(this.CabPath)) {
				packageFile.CabPath = this.CabPath;
			}

			if (!String.IsNullOrEmpty(this.BootBeforeFlash)) {
				packageFile.BootBeforeFlash = this.BootBeforeFlash;
			}

			if (!String.IsNullOrEmpty(this.BootAfterFlash)) {
				packageFile.BootAfterFlash = this.BootAfterFlash;
			}

			/// <summary>
			/// Default volume when none is given.
			/// </summary>
			if (String.IsNullOrEmpty(this.Volume)) {
				// This replaces the null or empty Volume copied above.
				packageFile.Volume = "NORFLASH";
			}

			if (packageFile.Info != null) {
				this.Files.ForEach(delegate(FirmwareUpdateFile file) {
					// String concatenation treats a null Path as empty, so names stay unchanged
					// when no path tag was given.
					file.Name = this.Path + file.Name;
				});
			}

			packages.Add(packageFile);

			// The same file objects go into both the package and the caller's combined file list.
			firmwareUpdateFiles.AddRange(this.Files);

			return true;
		}
	}
}
