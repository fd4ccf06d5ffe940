/*
 * Assembly attributes plus helpers that load byte tables from manifest resources when their types
 * initialize, then read values and length-prefixed strings out of them by byte offset.
 * EmbeddedConstants and EmbeddedStrings each open a named resource and hand the stream to
 * EmbeddedResourceReader.Read, keeping the result in a static array. The reader skips a header,
 * reads a flag byte and, depending on its bits, DES-decrypts and/or inflates the rest through
 * static memory streams shared across calls under a lock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.Versioning;

[assembly: AssemblyTitle("CYTETIA.Device.Communication2.0")]
[assembly: AssemblyDescription("CYTETIA.Device.Communication2.0")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("CYTETIA Example Instruments Ltd")]
[assembly: AssemblyProduct("CYTETIA.Device.Communication2.0")]
[assembly: AssemblyCopyright("Copyright © Example Instruments 2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: NeutralResourcesLanguage("de-DE")]
[assembly: TargetFramework(".NETFramework,Version=v4.7.2", FrameworkDisplayName = ".NET Framework 4.7.2")]
[module: SuppressMessage("Microsoft.Design", "CA1014:MarkAssembliesWithClsCompliant")]
namespace EmbeddedData
{
	/// <summary>
	/// The constructor takes a string and stores nothing.
	/// </summary>
	internal class AssemblyInfoAttribute : System.Attribute
	{
		public AssemblyInfoAttribute(string str) { }
	}

	internal sealed class EmbeddedConstants
	{
		/// <summary>
		/// Filled once by the static constructor; every getter indexes into it directly.
		/// </summary>
		internal static readonly byte[] s_data;
		internal readonly int m_reserved;
		static EmbeddedConstants()
		{
			if (s_data == null)
			{
				string str = "R01DLUkuRGV2aWNlLkNvbW11bmljYXRpb24yLjAl";
				var buff = Convert.FromBase64String(str);
				str = System.Text.Encoding.UTF8.GetString(buff, 0, buff.Length);
				// GetManifestResourceStream returns null when the assembly has no resource with
				// that name.
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
				s_data = EmbeddedResourceReader.Read(97L, stream);
			}
		}
		/// <summary>
		/// BitConverter uses the machine's byte order; GetInt32(4) reads bytes 4 to 7, and an
		/// offset too close to the end throws.
		/// </summary>
		internal static int GetInt32(int offset) { return BitConverter.ToInt32(s_data, offset); }
		internal static long GetInt64(int offset) { return BitConverter.ToInt64(s_data, offset); }
		internal static float GetSingle(int offset) { return BitConverter.ToSingle(s_data, offset); }
		internal static double GetDouble(int offset) { return BitConverter.ToDouble(s_data, offset); }
		/// <summary>
		/// The prefix length depends on the top bits of the first byte: 0x05 gives 5 in one byte;
		/// 0x81 0x20 gives (0x01&lt;&lt;8)|0x20 = 288 in two bytes; a first byte with both top bits
		/// set starts a four-byte length built from its low six bits and the next three bytes.
		/// </summary>
		internal static void CopyArray(System.Array target, int offset)
		{
			int i = 0;
			if ((s_data[offset] & 0x80) == 0)
			{
				i = s_data[offset]; offset += 1;
			}
			else if ((s_data[offset] & 0x40) == 0)
			{
				i = (s_data[offset] & ~0x80) << 8;
				i |= s_data[offset + 1];
				offset += 2;
			}
			else
			{
				i = (s_data[offset] & ~0xc0) << 24;
				i |= s_data[offset + 1] << 16;
				i |= s_data[offset + 2] << 8;
				i |= s_data[offset + 3];
				offset += 4;
			}
			// A zero length leaves the target untouched. Buffer.BlockCopy counts bytes, so the
			// target must be a primitive array holding at least that many bytes.
			if (i < 1) return;
			Buffer.BlockCopy(s_data, offset, target, 0, i);
		}
	}
	internal sealed class EmbeddedStrings
	{
		internal static readonly byte[] s_data;
		static EmbeddedStrings()
		{
			if (s_data == null)
			{
				string str = "R01DLUkuRGV2aWNlLkNvbW11bmljYXRpb24yLjAk";
				var buff = Convert.FromBase64String(str);
				str = System.Text.Encoding.UTF8.GetString(buff, 0, buff.Length);
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
				s_data = EmbeddedResourceReader.Read(97L, stream);
			}
		}
		/// <summary>
		/// Uses the same length prefix as CopyArray, then decodes that many bytes as UTF-16
		/// little-endian. For example, prefix 0x06 followed by six bytes yields three characters.
		/// </summary>
		internal static string Get(int offset)
		{
			int i = 0;
			if ((s_data[offset] & 0x80) == 0)
			{
				i = s_data[offset]; offset += 1;
			}
			else if ((s_data[offset] & 0x40) == 0)
			{
				i = (s_data[offset] & ~0x80) << 8;
				i |= s_data[offset + 1];
				offset += 2;
			}
			else
			{
				i = (s_data[offset] & ~0xc0) << 24;
				i |= s_data[offset + 1] << 16;
				i |= s_data[offset + 2] << 8;
				i |= s_data[offset + 3];
				offset += 4;
			}
			if (i < 1) return string.Empty;
			string ret = System.Text.Encoding.Unicode.GetString(s_data, offset, i);
			// Interning makes repeated lookups of the same offset return one shared string
			// instance.
			return String.Intern(ret);
		}
	}
	internal sealed class EmbeddedResourceReader
	{
		static EmbeddedResourceReader()
		{
			s_decryptStream = null;
			s_deflateStream = null;
			s_maxMemoryLength = int.MaxValue;
			s_maxDeflateLength = int.MinValue;
			s_decryptStream = new System.IO.MemoryStream(0);
			s_deflateStream = new System.IO.MemoryStream(0);
			s_lock = new object();
		}
		public EmbeddedResourceReader() { }
		static string GetAssemblyName(System.Reflection.Assembly a)
		{
			string name = a.FullName;
			int index = name.IndexOf(',');
			if (index >= 0)
				name = name.Substring(0, index);
			return name;
		}
		/// <summary>
		/// Skips the 15 characters of "PublicKeyToken=" and returns null for a "null" token, a
		/// missing token, or any parse failure. The 16 hex digits are parsed into a long, and its
		/// bytes are reversed to match digit order on a little-endian machine.
		/// </summary>
		static byte[] GetPublicKeyToken(System.Reflection.Assembly a)
		{
			try
			{
				string str = a.FullName;
				int num = str.IndexOf("PublicKeyToken=");
				if (num < 0)
				{
					num = str.IndexOf("publickeytoken=");
				}
				if (num < 0)
				{
					return null;
				}
				num += 15;
				if ((str[num] == 'n') || (str[num] == 'N'))
				{
					return null;
				}
				string sub = str.Substring(num, 16);
				long num4 = long.Parse(sub, System.Globalization.NumberStyles.HexNumber);
				byte[] bytes = BitConverter.GetBytes(num4);
				Array.Reverse(bytes);
				return bytes;
			}
			catch
			{
			}
			return null;
		}
		/// <summary>
		/// The lock is needed because Decode writes into the static memory streams shared by every
		/// caller.
		/// </summary>
		internal static byte[] ReadLocked(System.IO.Stream input)
		{
			byte[] baRet;
			lock (s_lock)
			{
				baRet = Decode(97L, input);
			}
			return baRet;
		}
		/// <summary>
		/// If the host forbids the lock with HostProtectionException, decoding runs without it.
		/// </summary>
		internal static byte[] Read(long unused, System.IO.Stream input)
		{
			try
			{
				return EmbeddedResourceReader.ReadLocked(input);
			}
			catch (System.Security.HostProtectionException)
			{
				return EmbeddedResourceReader.Decode(97L, input);
			}
		}
		internal static byte[] Decode(long unused, System.IO.Stream input)
		{
			System.IO.Stream str = input;
			System.IO.MemoryStream result = null;
			// The first three bytes are skipped. The fourth is read as the flag byte and inverted:
			// bit 0x2 then selects decryption and bit 0x8 selects inflation.
			for (int i = 1; i < 4; i++)
			{
				input.ReadByte();
			}
			ushort flg = (ushort)input.ReadByte();
			flg = (ushort)~flg;
			if ((flg & (ushort)0x2) != 0)
			{
				System.Security.Cryptography.DESCryptoServiceProvider des =
					new System.Security.Cryptography.DESCryptoServiceProvider();
				// An 8-byte IV and an 8-byte key follow the flag byte.
				byte[] IV = new byte[8];
				input.Read(IV, 0, 8);
				des.IV = IV;
				byte[] key = new byte[8];
				int len = input.Read(key, 0, 8);
				bool empty = true;
				foreach (byte b in key)
				{
					if (b != 0)
					{
						empty = false;
						break;
					}
				}

				// When every key byte read is zero, the key is taken from the executing assembly's
				// public key token.
				if (empty)
					key = EmbeddedResourceReader.GetPublicKeyToken(System.Reflection.Assembly.GetExecutingAssembly());

				des.Key = key;

				if (s_decryptStream == null)
				{
					if (s_maxMemoryLength == int.MaxValue)
					{
						s_decryptStream.Capacity = (int)input.Length;
					}
					else
					{
						s_decryptStream.Capacity = s_maxMemoryLength;
					}
				}
				s_decryptStream.Position = 0L;
				System.Security.Cryptography.ICryptoTransform ct = des.CreateDecryptor();

				int blockSize = ct.InputBlockSize;
				int outputBlockSize = ct.OutputBlockSize;

				byte[] baOut_buffer = new byte[ct.OutputBlockSize];
				byte[] baIn_buffer = new byte[ct.InputBlockSize];

				// Starting at 0, the header, flag, IV and key leave the position at 20.
				int nReadBytes = (int)input.Position;

				// Full blocks are transformed while more than one block remains, so the last block
				// goes to TransformFinalBlock for unpadding. With block size 8 and length 44,
				// blocks start at 20 and 28, and the final 8 bytes start at 36.
				while (nReadBytes + blockSize < input.Length)
				{
					int readCnt = input.Read(baIn_buffer, 0, blockSize);
					int cnt = ct.TransformBlock(baIn_buffer, 0, blockSize, baOut_buffer, 0);
					s_decryptStream.Write(baOut_buffer, 0, cnt);

					nReadBytes += blockSize;
				}
				{
					input.Read(baIn_buffer, 0, (int)(input.Length - nReadBytes));
					byte[] bar = ct.TransformFinalBlock(baIn_buffer, 0, (int)(input.Length - nReadBytes));
					s_decryptStream.Write(bar, 0, (int)bar.Length);
				}
				str = s_decryptStream;
				str.Position = 0L;
				result = s_decryptStream;
			}
			// Inflation reads from the decrypted stream when decryption ran, and otherwise from
			// the input directly.
			if ((flg & (ushort)0x8) != 0)
			{
				if (s_deflateStream == null)
				{
					if (s_maxDeflateLength == int.MinValue)
					{
						s_deflateStream.Capacity = (int)str.Length * 2;
					}
					else
					{
						s_deflateStream.Capacity = s_maxDeflateLength;
					}
				}
				s_deflateStream.Position = 0L;
				System.IO.Compression.DeflateStream df = new System.IO.Compression.DeflateStream(str, System.IO.Compression.CompressionMode.Decompress);

				// Output is read in 1000-byte chunks until a read returns fewer bytes than that.
				int bufSize = 1000;
				byte[] baBuffer = new byte[bufSize];
				int nRead;
				do
				{
					nRead = df.Read(baBuffer, 0, bufSize);
					if (nRead > 0)
					{
						s_deflateStream.Write(baBuffer, 0, nRead);
					}
				} while (nRead >= bufSize);
				result = s_deflateStream;
			}
			// With neither flag set, the remaining input bytes are returned as they are.
			if (result != null)
			{
				return result.ToArray();
			}
			byte[] bufferSpent = new byte[checked((int)(input.Length - input.Position))];
			input.Read(bufferSpent, 0, bufferSpent.Length);
			return bufferSpent;
		}
		private static readonly object s_lock;
		private static readonly int s_maxMemoryLength;
		private static readonly int s_maxDeflateLength;
		/// <summary>
		/// These streams are reused by every Decode call, which is why ReadLocked serializes
		/// access.
		/// </summary>
		private static readonly System.IO.MemoryStream s_decryptStream;
		private static readonly System.IO.MemoryStream s_deflateStream;
		private static readonly byte s_reserved;
	}
}
