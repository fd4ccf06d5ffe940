/*
 * Serializable base for packages, holding a name, a list of firmware files, a method string, a
 * size and boot settings, most of them as XML attributes. Size is kept both as a number and as the
 * string written under the Size attribute, and each setter updates the other so the two stay in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using MKU = A.MKU;
using NAU = A.NAU;
using CPU = A.CPU;
using WAU = A.WAU;
using LDB = A.LDB;
using MPU = A.MPU;
using GDB = A.GDB;
using TDB = A.TDB;
using TAU = A.TAU;
using GAU = A.GAU;
using XTB = A.XTB;

namespace QuariRo.FirmwareBuilder
{
    [Serializable]
    public abstract class Package
    {
        private static readonly ILog log = TAU.S(GAU.S(XTB.S()));
        [XmlAttribute]
        public string Name { get; set; }
        [XmlArray("Files")]
        [XmlArrayItem("File")]
        public List<FirmwareUpdateFile> Files { get; set; }
        [XmlAttribute]
        public string Methode { get; set; }
        private string sizeStr;
        private long size;

        [XmlAttribute("Size")]
        public string SizeStr
        {
            get => sizeStr;
            set
            {
                // MKU.S parses the string before either field is written, so a value it rejects
                // leaves both fields untouched; the exception is logged and rethrown.
                try
                {
                    TDB.S(CPU.S(WAU.S(4460), NAU.S(GDB.S())));
                    size = MKU.S(value);
                    sizeStr = value;
                }
                catch (Exception ex)
                {
                    MPU.S(log, ex);
                    throw;
                }
            }
        }
        /// <summary>
        /// Not serialized; after deserialization its value comes from SizeStr.
        /// </summary>
        [XmlIgnore]
        public virtual long Size
        {
            get => size;
            set
            {
                TDB.S(CPU.S(WAU.S(4460), NAU.S(GDB.S())));
                sizeStr = LDB.S(ref value);
                size = value;
            }
        }
        [XmlAttribute]
        public string ArtifactBuildNumber { get; set; }

        /// <summary>
        /// Passes the folder on to each file and does nothing when Files is null.
        /// </summary>
        protected internal void SetFolder(string value)
        {
            if (Files != null)
            {
                foreach (FirmwareUpdateFile file in Files)
                    file.SetFolder(value);
            }
        }

        [XmlAttribute("bootbeforeflash")]
        public string BootBeforeFlash { get; set; }
        [XmlAttribute("bootafterflash")]
        public string BootAfterFlash { get; set; }
    }
}
