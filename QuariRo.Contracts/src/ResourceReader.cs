using System.Globalization;
using System.Reflection;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.IO.Compression;
using A;


namespace QuariRo.Contracts
{
    /// <summary>
    /// Turns a resource stream into raw bytes, first decrypting it and then inflating it, depending
    /// on flag bits in its header.
    /// </summary>
    internal sealed class ResourceReader
    {
        private static readonly object syncRoot;
        private static readonly int decryptedCapacity;
        private static readonly int inflatedCapacity;
        private static readonly MemoryStream decryptedStream;
        private static readonly MemoryStream inflatedStream;
        static ResourceReader()
        {
            ResourceReader.decryptedStream = OBU.S;
            ResourceReader.inflatedStream = OBU.S;
            ResourceReader.decryptedCapacity = 2147483647;
            ResourceReader.inflatedCapacity = -2147483648;
            ResourceReader.decryptedStream = AYU.S(0);
            ResourceReader.inflatedStream = AYU.S(0);
            ResourceReader.syncRoot = IYU.S();
        }
        public ResourceReader()
        {
        }
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string s = KYU.S(assembly);
                int num = DUU.S(s, "PublicKeyToken=");
                if (num < 0)
                {
                    num = DUU.S(s, "publickeytoken=");
                }
                if (num < 0)
                {
                    return TBU.S;
                }
                // 15 is the length of "PublicKeyToken=", so num now points at the first character
                // of the token value.
                num += 15;
                // A token value starting with 'n' or 'N' means there is no token, and an empty
                // result is returned in that case.
                if (RUU.S(s, num) == 'n' || RUU.S(s, num) == 'N')
                {
                    return TBU.S;
                }
                string s2 = VYU.S(s, num, 16);
                long num2 = JUU.S(s2, NumberStyles.HexNumber);
                byte[] array = FUU.S(num2);
                SUU.S(array);
                return array;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Holds syncRoot so that only one caller at a time uses the shared static MemoryStreams.
        /// </summary>
        internal static byte[] ReadLocked(Stream input)
        {
            byte[] result;
            object obj;
            YUU.S(obj = ResourceReader.syncRoot);
            try
            {
                result = ResourceReader.Decode(97L, input);
            }
            finally
            {
                CUU.S(obj);
            }
            return result;
        }
        /// <summary>
        /// The seed is not used; Decode is always called with 97. If taking the lock throws
        /// HostProtectionException, decoding runs without the lock.
        /// </summary>
        internal static byte[] Read(long seed, Stream input)
        {
            try
            {
                return ResourceReader.ReadLocked(input);
            }
            catch (HostProtectionException)
            {
            }
            return ResourceReader.Decode(97L, input);
        }
        internal static byte[] Decode(long seed, Stream input)
        {
            Stream stream = input;
            MemoryStream memoryStream = OBU.S;
            // Three header values are read and thrown away; only the fourth, once inverted, holds
            // the flags.
            for (int i = 1; i < 4; i++)
            {
                int num = PUU.S(input);
            }
            ushort num2 = (ushort)PUU.S(input);
            num2 = (ushort)~num2;
            // Flag bit 2 means the payload is DES-encrypted. The header holds 8 bytes of key and
            // then 8 bytes of IV.
            if ((num2 & 2) != 0)
            {
                DESCryptoServiceProvider dESCryptoServiceProvider = VUU.S();
                byte[] array = MBU.S(8);
                int num3 = UUU.S(input, array, 0, 8);
                AUU.S(dESCryptoServiceProvider, array);
                byte[] array2 = MBU.S(8);
                UUU.S(input, array2, 0, 8);
                bool flag = true;
                byte[] array3 = array2;
                int j = 0;
                while (j < (int)HBU.S(array3))
                {
                    byte b = array3[j];
                    if (b != 0)
                    {
                        flag = false;
                        break;
                    }
                    j++;
                }
                // An IV of all zero bytes means the assembly's public key token is used as the IV
                // instead.
                if (flag)
                {
                    array2 = ResourceReader.GetPublicKeyToken(IUU.S());
                }
                ZUU.S(dESCryptoServiceProvider, array2);
                if (ResourceReader.decryptedStream == null)
                {
                    if (ResourceReader.decryptedCapacity == 2147483647)
                    {
                        HUU.S(ResourceReader.decryptedStream, (int)QUU.S(input));
                    }
                    else
                    {
                        HUU.S(ResourceReader.decryptedStream, ResourceReader.decryptedCapacity);
                    }
                }
                MUU.S(ResourceReader.decryptedStream, 0L);
                ICryptoTransform cryptoTransform = NUU.S(dESCryptoServiceProvider);
                int num4 = LUU.S(cryptoTransform);
                int j2 = EUU.S(cryptoTransform);
                byte[] array4 = MBU.S(EUU.S(cryptoTransform));
                byte[] array5 = MBU.S(LUU.S(cryptoTransform));
                int num5 = (int)BUU.S(input);
                // Whole blocks are transformed one at a time. The rest of the stream goes through
                // TransformFinalBlock, which also removes the padding.
                while (num5 + num4 < QUU.S(input))
                {
                    int num6 = UUU.S(input, array5, 0, num4);
                    int count = GUU.S(cryptoTransform, array5, 0, num4, array4, 0);
                    XUU.S(ResourceReader.decryptedStream, array4, 0, count);
                    num5 += num4;
                }
                UUU.S(input, array5, 0, (int)(QUU.S(input) - num5));
                byte[] array6 = TUU.S(cryptoTransform, array5, 0, (int)(QUU.S(input) - num5));
                XUU.S(ResourceReader.decryptedStream, array6, 0, (int)HBU.S(array6));
                stream = ResourceReader.decryptedStream;
                MUU.S(stream, 0L);
                memoryStream = ResourceReader.decryptedStream;
            }
            // Flag bit 8 means the payload is deflate-compressed. This runs on the decrypted
            // stream if bit 2 was also set.
            if ((num2 & 8) != 0)
            {
                if (ResourceReader.inflatedStream == null)
                {
                    if (ResourceReader.inflatedCapacity == -2147483648)
                    {
                        HUU.S(ResourceReader.inflatedStream, (int)QUU.S(stream) * 2);
                    }
                    else
                    {
                        HUU.S(ResourceReader.inflatedStream, ResourceReader.inflatedCapacity);
                    }
                }
                MUU.S(ResourceReader.inflatedStream, 0L);
                DeflateStream deflateStream = OUU.S(stream, CompressionMode.Decompress);
                int num7 = 1000;
                byte[] buffer = MBU.S(num7);
                int count2;
                do
                {
                    count2 = UUU.S(deflateStream, buffer, 0, num7);
                    if (count2 > 0)
                    {
                        XUU.S(ResourceReader.inflatedStream, buffer, 0, count2);
                    }
                }
                while (count2 >= num7);
                memoryStream = ResourceReader.inflatedStream;
            }
            if (memoryStream != null)
            {
                return WUU.S(memoryStream);
            }
            // With neither flag set, the rest of the input is returned as it is; checked makes a
            // stream over 2 GB throw instead of wrapping.
            byte[] array7 = MBU.S(checked((int)unchecked(QUU.S(input) - BUU.S(input))));
            int num8 = UUU.S(input, array7, 0, (int)HBU.S(array7));
            return array7;
        }
    }
}
