using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml.Serialization;
using CYTETIA.Device.Reply;
using Xunit;

namespace QuariRo.Tests.Device
{
    public class ReplyTests
    {
        // As the newer communication reads each reply of the instrument.
        private static Reply Read(string xml) => (Reply)new XmlSerializer(typeof(Reply)).Deserialize(new StringReader(xml));

        [Fact]
        public void An_xml_reply_gives_its_command_checksum_error_and_data()
        {
            Reply reply = Read("<reply><command>FS:LS</command><md5>5d41402abc4b2a76b9719d911017c592</md5>"
                + "<error>0</error><data type=\"string\">hello</data></reply>");

            Assert.Equal("FS:LS", reply.Command);
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", reply.MD5);
            Assert.Equal(0, reply.ErrorCode);
            Assert.Equal("hello", reply.Data.GetValue<string>());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Binary_reply_data_is_base64_and_gzip_inside_it_when_compressed(bool compressed)
        {
            byte[] content = Encoding.ASCII.GetBytes("ABC"), wire = content;
            if (compressed)
            {
                var packed = new MemoryStream();
                using (var gzip = new GZipStream(packed, CompressionMode.Compress))
                    gzip.Write(content, 0, content.Length);
                wire = packed.ToArray();
            }

            Reply reply = Read("<reply><error>0</error><data type=\"base64\" compressed=\"" + (compressed ? "true" : "false")
                + "\">" + Convert.ToBase64String(wire) + "</data></reply>");

            Assert.Equal(content, reply.Data.GetValue<byte[]>());
        }
    }
}
