/*
 * Maps the XML reply element, with its command, md5, error and data children, onto a class that
 * XmlSerializer can read and write. The data child lives in DataIntern as a ReplyData, and Data
 * exposes it as IReplyData. IsCheckSumValid checks a hex MD5 string against given bytes.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using QuariRo.Contracts.Device.Commands;
using static QuariRo.Contracts.Device.Commands.DeviceCommand2Reply;
using static QuariRo.Contracts.Device.Commands.DeviceCommandInfos;

namespace CYTETIA.Device.Reply
{
    [Serializable()]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace="", ElementName="reply", IsNullable=false)]
    public class Reply : IReply
    {
        public Reply()
        {
            // Used by XmlSerializer; it takes the statically imported IsLegacy setting and leaves
            // Data null until the data element is read.
            IsLegacyReply = IsLegacy;
        }

        public Reply(bool isLegacyReply)
        {
            IsLegacyReply = isLegacyReply;
            // The new ReplyData gets the same flag, so its Value getter works in the same mode as
            // this reply.
            Data = new ReplyData(isLegacyReply);
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "command")]
        public string Command { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "md5")]
        public string MD5 { get; set; }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "error", Type = typeof(int))]
        public int ErrorCode { get; set; }

        [XmlElement("data", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public ReplyData DataIntern { get; set; }

        [XmlIgnore]
        public IReplyData Data { get => DataIntern; set => DataIntern = value as ReplyData; }

        [XmlIgnore]
        [DefaultValue(false)]
        public bool IsLegacyReply { get; set; }

        /// <summary>
        /// The checksum is the MD5 of the data, written as hex digits; case is ignored.
        /// </summary>
        public bool IsCheckSumValid(byte[] data, string checkSum)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                // BitConverter renders bytes 0x0A,0xFF as "0A-FF", and removing the dashes leaves
                // "0AFF", so a lowercase "0aff" still matches.
                string hash = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty);
                return string.Equals(hash, checkSum, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
