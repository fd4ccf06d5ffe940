/*
 * Holds the shared description of an entry in a device's embedded file system: name, full path,
 * modification time and attribute flags, mapped to XML attributes so that entries can be read from
 * a device's XML listing. Modified prefers a time that has been set explicitly; otherwise it
 * derives one from the entry's XML info content. ToString shows the full path when there is one
 * and the name otherwise.
 */
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Extentions;
using System;
using System.Xml.Serialization;

namespace CYTETIA.Core.Device
{
    public abstract class EmbeddedFileSystemInfoBase : IEmbeddedFileSystemInfo
    {
        #region Fields

        string _Name = null;
        string _FullName = null;
        DateTime mModified = DateTime.MinValue;
        string _ModifiedIntern = null;
        bool _IsArchive = false;
        bool _IsHidden = false;
        bool _IsReadOnly = false;
        bool _IsSystem = false;

        #endregion

        #region Properties

        [XmlIgnore]
        public abstract IDevice Device { get; set; }

        [XmlAttribute("name")]
        public string Name { get => _Name; set => _Name = value; }

        /// <summary>
        /// Not serialized, so after deserialization it stays null until it is set, and ToString
        /// falls back to Name.
        /// </summary>
        [XmlIgnore]
        public string FullName { get => _FullName; set => _FullName = value; }

        [XmlIgnore]
        public DateTime Modified
        {
            get
            {
                // DateTime.MinValue equals new DateTime(), so the initial field value counts as
                // unset and triggers the lookup through the XML content.
                if (!mModified.EqualsDefaultValue(new DateTime()))
                    return mModified;
                else
                    return FileHelpers.GetDateTimeFromXmlFileContent(this.GetXmlFileInfoContent());
            }
            set { mModified = value; }
        }

        /// <summary>
        /// The raw attribute string; in this class it is separate from Modified, and setting one
        /// does not change the other.
        /// </summary>
        [XmlAttribute("modified")]
        public string ModifiedIntern { get => _ModifiedIntern; set => _ModifiedIntern = value; }

        [XmlAttribute("isArchive")]
        public bool IsArchive { get => _IsArchive; set => _IsArchive = value; }

        [XmlAttribute("isHidden")]
        public bool IsHidden { get => _IsHidden; set => _IsHidden = value; }

        [XmlAttribute("isReadOnly")]
        public bool IsReadOnly { get => _IsReadOnly; set => _IsReadOnly = value; }

        [XmlAttribute("isSystem")]
        public bool IsSystem { get => _IsSystem; set => _IsSystem = value; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a <see cref="string"/> that represents the current <see cref="object"/>.
        /// </summary>
        public override string ToString()
        {
            if (this.FullName.IsNullEmptyOrWhitespace())
                return this.Name;

            return this.FullName;
        }

        #endregion
    }
}
