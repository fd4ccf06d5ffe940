/*
 * Holds a reply's data element, which is its type and compressed attributes plus the element text,
 * and turns it into a typed value. In legacy mode the value is only what was assigned to Value.
 * Otherwise GetValue converts the text; for a byte[] request with the binary base64 type it
 * decodes base64 and, when compressed, gunzips the result. The legacy flag is fixed by whichever
 * constructor ran.
 */
using QuariRo.Contracts.Device.Commands;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Serialization;
using static QuariRo.Contracts.Device.Commands.DeviceCommand2Reply;
using static QuariRo.Contracts.Device.Commands.DeviceCommandInfos;

namespace CYTETIA.Device.Reply
{
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true)]
    public class ReplyData : IReplyData
    {
        public ReplyData()
        {
            // The parameterless constructor, which XmlSerializer uses, reads the global
            // DeviceCommandInfos.IsLegacy at construction time.
            IsLegacy = DeviceCommandInfos.IsLegacy;
        }

        public ReplyData(bool isLegacy)
        {
            IsLegacy = isLegacy;
        }

        private bool IsLegacy { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("compressed")]
        [DefaultValue(false)]
        public bool IsCompressed { get; set; }

        [XmlText()]
        public string ValueIntern { get; set; }

        [XmlIgnore]
        public object Value
        { 
            private get
            {
                if (!IsLegacy)
                {
                    // Non-legacy reads go through GetValue<object>, which reaches
                    // Convert.ChangeType and so yields the element text itself.
                    return ValueReply2020;
                }
                else
                {
                    // A legacy read before anything was assigned throws a bare Exception rather
                    // than returning null.
                    if (_value == null) throw new Exception();
                    return _value;
                }
            }
            set => _value = value;
        }

        private object _value;

        private object ValueReply2020
        {
            get
            {
                return GetValue<object>();
            }
        }

        public T GetValue<T>()
        {
            // Legacy data is what was set through Value; the XML text below is not used for it.
            if (IsLegacy)
            {
                // The cast throws InvalidCastException if the assigned object is not a T.
                return (T)Value;
            }
            if (Type != null && typeof(T).TypeHandle.Equals(typeof(byte[]).TypeHandle))
            {
                if (Type == DeviceCommand2Reply.DataTypes.BinaryBase64)
                {
                    byte[] data = Convert.FromBase64String(ValueIntern);
                    // When compressed is true, the base64 bytes are treated as a gzip stream and
                    // the unpacked bytes are returned instead.
                    if (IsCompressed)
                    {
                        byte[] buffer = new byte[0];
                        using (MemoryStream memoryStream = new MemoryStream())
                        using (GZipStream gzip = new GZipStream((Stream)new MemoryStream(data), CompressionMode.Decompress))
                        {
                            gzip.CopyTo(memoryStream);
                            buffer = memoryStream.ToArray();
                        }
                        return (T)(object)buffer;
                    }
                    return (T)(object)data;
                }
            }
            // Any other request converts the text with the current culture; for example, "42" with
            // T int yields 42.
            return (T)Convert.ChangeType(ValueIntern, typeof(T));
        }
    }
}
