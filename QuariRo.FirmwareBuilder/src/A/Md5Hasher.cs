/*
 * Computes MD5 hashes of streams, files, byte arrays and text, returning raw bytes or a string
 * form. Every method passes its input to BDB.S with the one MD5 instance made in the constructor,
 * so that instance is reused across calls. GetFileHashString forms its string through WDB.S and
 * removal of WAU.S(4457), unlike the other string methods.
 */
using System;

using System.Security.Cryptography;
using System.IO;
using System.Text;
using log4net;
namespace A
{
    public sealed class Md5Hasher : IDisposable
    {
        MD5 md5;
        private static ILog log = TAU.S(GAU.S(WTB.S()));
        public Md5Hasher() => md5 = new MD5CryptoServiceProvider();
        public byte[] ComputeStreamHash(FileStream stream) => BDB.S(md5, stream);
        public string GetStreamHashString(FileStream stream) => NAU.S(QDB.S(this.ComputeStreamHash(stream)));
        public string GetFileHashString(string path) => LFB.S(WDB.S(QDB.S(ComputeFileHash(path))), WAU.S(4457), string.Empty);
        public byte[] ComputeFileHash(string path) => BDB.S(md5, XDB.S(path));
        public string GetDataHashString(byte[] data) => NAU.S(QDB.S(ComputeDataHash(data)));
        public byte[] ComputeDataHash(byte[] data) => BDB.S(md5, ODB.S(data));
        public string GetTextHashString(string text, Encoding encoding = null) => NAU.S(QDB.S(ComputeTextHash(text, encoding)));
        /// <summary>
        /// A null encoding falls back to HDB.S(), so callers can leave it out.
        /// </summary>
        public byte[] ComputeTextHash(string text, Encoding encoding = null) => BDB.S(md5, ODB.S(MDB.S(encoding ?? HDB.S(), text)));
        public void Dispose() => md5 = null;
    }
}
