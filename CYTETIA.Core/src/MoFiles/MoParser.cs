/*
 * Reads a binary MO translation catalog into a MoTranslationList of original and translated string
 * pairs. The source can be a file path, a stream or an existing BinaryReader. Parsing waits until
 * FileDictionary is first read, which then decodes the header and both string tables through
 * StringReadNullTerminated. Dispose closes both the reader and the stream, including ones the
 * caller passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CYTETIA.Core.MoFiles
{
    public class MoParser : IDisposable
    {
        public const uint ByteOrderOne = 0x950412de;
        public const uint ByteOrderTwo = 0xde120495;

        private readonly BinaryReader Reader;
        private readonly Stream BaseStream;

        private MoTranslationList fileDictionary;

        public MoParser(string fileName)
        {
            BaseStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            Reader = new BinaryReader(BaseStream);
        }

        public MoParser(Stream stream)
        {
            BaseStream = stream;
            Reader = new BinaryReader(BaseStream);
        }

        public MoParser(BinaryReader reader)
        {
            Reader = reader;
            BaseStream = reader.BaseStream;
        }

        /// <summary>
        /// Parses on first access and caches the list. The header is read from the stream's current
        /// position, so the stream must still be at the start of the catalog at that point.
        /// </summary>
        public MoTranslationList FileDictionary
        {
            get
            {
                if (fileDictionary == null)
                {
                    var byteOrder = Reader.ReadUInt32();
                    var revisionNumber = Reader.ReadUInt16();
                    var reserved = Reader.ReadUInt16();
                    var stringCount = Reader.ReadUInt32();
                    var originalStringTable = Reader.ReadUInt32();
                    var translationStringTable = Reader.ReadUInt32();
                    var hashTableSize = Reader.ReadUInt32();
                    var hashTableOffset = Reader.ReadUInt32();

                    var originals = this.StringReadNullTerminated(stringCount, originalStringTable);

                    var translations = this.StringReadNullTerminated(stringCount, translationStringTable);

                    this.fileDictionary = new MoTranslationList();

                    // The two tables are paired by index: entry i of the originals becomes the Key
                    // and entry i of the translations becomes its Value.
                    this.fileDictionary.AddRange(originals.Select((original, index) => new MoTranslation { Key = original, Value = translations[index] }));
                }

                return this.fileDictionary;
            }

        }

        /// <summary>
        /// Each table entry is 8 bytes, a 32-bit length followed by a 32-bit absolute offset; for a
        /// count of 3 at offset 28, the entries sit at 28, 36 and 44. Exactly length bytes are
        /// decoded as UTF-8, so a trailing zero byte after the text is not included.
        /// </summary>
        private string[] StringReadNullTerminated(uint count, uint offset)
        {

            var return_value = new List<string>();

            for (uint i = 0; i < count; i++)
            {

                // Seeking back to the table is needed because reading the previous string moved
                // the stream position.
                var _ = this.BaseStream.Seek(offset + (i * 8), SeekOrigin.Begin);

                var length = this.Reader.ReadUInt32();
                var pos = this.Reader.ReadUInt32();

                _ = this.BaseStream.Seek(pos, SeekOrigin.Begin);

                var bytes = this.Reader.ReadBytes((int)length);

                var str = Encoding.UTF8.GetString(bytes);

                return_value.Add(str);
            }

            return return_value.ToArray();
        }

        public void Dispose()
        {
            this.Reader.Dispose();
            this.BaseStream.Dispose();
        }
    }
}
