using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using A;
using log4net;

namespace QuariRo.FirmwareBuilder
{
    // CommandLineProcessor (the command line of the firmware builder tool) is left out of the build:
    // the per-argument parser S(string) of this partial class and the obfuscated classes it calls
    // (RAU, DAU, WIU, AZU, YAU, DVU, YPU, VZU, IVU, LVU, EVU, GVU, ...) are declared nowhere in the
    // build. Nothing in the build calls it.
#if FIRMWAREBUILDER_COMMANDLINE
    public sealed partial class CommandLineProcessor
    {
        private List<RAU> items;
        private FirmwareInformation firmwareInformation;
        private List<Package> packages;
        private List<FirmwareUpdateFile> updateFiles;
        private List<FirmwareUpdateFile> additionalUpdateFiles;
        private List<string> textValues;
        private List<string> otherTextValues;
        private PackageOptionHandler primarySetting;
        private PackageOptionHandler secondarySetting;
        private string[] arguments;
        private Md5Hasher helper = new Md5Hasher();
        private int firstPosition = ConstantTable.ReadInt32(340);
        private int argumentPosition = ConstantTable.ReadInt32(344);
        private RAU currentSection = (RAU)ConstantTable.ReadInt32(348);
        private RAU previousSection = (RAU)ConstantTable.ReadInt32(352);
        private DAU currentState = (DAU)ConstantTable.ReadInt32(356);
        private DAU nextState = (DAU)ConstantTable.ReadInt32(360);

        public CommandLineProcessor() { }

        private static ILog Log = LogManager.GetLogger(typeof(CommandLineProcessor));

        public void Run(string[] args)
        {
            // With no arguments, or a single version switch, the tool logs its file version and
            // exits.
            bool showVersion = args.Length == 0;
            if (!showVersion && args.Length == ConstantTable.ReadInt32(0))
            {
                List<string> versionSwitches = new List<string>();
                versionSwitches.Add(StringTable.Read(1));
                versionSwitches.Add(StringTable.Read(20));
                showVersion = versionSwitches.Contains(DVU.S(args[ConstantTable.ReadInt32(4)]));
            }
            if (showVersion)
            {
                AssemblyFileVersionAttribute versionAttribute = (AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), ConstantTable.ReadInt32(8) != 0).FirstOrDefault();
                Log.Info(StringTable.Read(37) + versionAttribute.Version);
                return;
            }

            if (args.Length > ConstantTable.ReadInt32(12))
            {
                if (StringTable.Read(62).Equals(args[ConstantTable.ReadInt32(16)], StringComparison.OrdinalIgnoreCase))
                {
                    String targetPrefix = String.Empty;
                    String sourceName = StringTable.Read(81);
                    // The full argument list is kept in a field for later use by the per-argument
                    // parser.
                    arguments = args;
                    List<String> remaining = args.ToList();
                    // The mode keyword is removed so only its options remain in the list.
                    remaining.RemoveAt(ConstantTable.ReadInt32(20));
                    if (remaining[ConstantTable.ReadInt32(24)].StartsWith(StringTable.Read(84)))
                    {
                        sourceName = remaining[ConstantTable.ReadInt32(28)];
                        // Leading characters are stripped one at a time until no separator
                        // remains, leaving only the final name part.
                        while (sourceName.Contains(StringTable.Read(81)) || sourceName.Contains(StringTable.Read(84)))
                        {
                            sourceName = sourceName.Substring(ConstantTable.ReadInt32(32));
                        }
                        sourceName = sourceName.Substring(ConstantTable.ReadInt32(36), sourceName.IndexOf(StringTable.Read(84)) + ConstantTable.ReadInt32(40));
                        if (YPU.S(remaining[ConstantTable.ReadInt32(44)], StringTable.Read(84)))
                        {
                            throw new Exception(StringTable.Read(87) + args[ConstantTable.ReadInt32(48)]);
                        }
                        targetPrefix = remaining[ConstantTable.ReadInt32(52)].Substring(remaining[ConstantTable.ReadInt32(56)].IndexOf(StringTable.Read(84)) + ConstantTable.ReadInt32(60));
                        targetPrefix = targetPrefix.Substring(ConstantTable.ReadInt32(64), targetPrefix.IndexOf(StringTable.Read(81)));
                    }
                    // A build always needs a target prefix; without one the run stops here before
                    // any package state is created.
                    if (String.IsNullOrEmpty(targetPrefix))
                    {
                        throw new Exception(StringTable.Read(156));
                    }
                    remaining.RemoveAt(ConstantTable.ReadInt32(68));
                    currentSection = (RAU)ConstantTable.ReadInt32(72);
                    previousSection = (RAU)ConstantTable.ReadInt32(76);
                    // All collections are recreated per build so that state from a previous Run on
                    // this instance is not carried over.
                    items = new List<RAU>();
                    packages = new List<Package>();
                    updateFiles = new List<FirmwareUpdateFile>();
                    additionalUpdateFiles = new List<FirmwareUpdateFile>();
                    textValues = new List<string>();
                    otherTextValues = new List<string>();
                    firmwareInformation = VZU.S();
                    IVU.S(firmwareInformation, packages);
                    firstPosition = ConstantTable.ReadInt32(80);
                    argumentPosition = ConstantTable.ReadInt32(84);
                    // Each argument is fed to the section parser in order, with argumentPosition
                    // advanced after each one so the parser can tell where it is.
                    foreach (String argument in remaining)
                    {
                        S(argument);
                        argumentPosition += ConstantTable.ReadInt32(88);
                    }
                    // A final empty argument lets the parser close the section it is still in.
                    S(String.Empty);
                    bool notesShortened = false;
                    // Release notes above the limit are shortened first; the emptiness check below
                    // is then skipped for shortened notes.
                    if (LVU.S(EVU.S(firmwareInformation), RHB.S) && GVU.S(firmwareInformation) != null)
                    {
                        if (TVU.S(GVU.S(firmwareInformation)) > ConstantTable.ReadInt32(92))
                        {
                            NVU.S(firmwareInformation, ZVU.S(ConstantTable.ReadInt32(96), ConstantTable.ReadInt32(100), TVU.S(GVU.S(firmwareInformation))));
                            notesShortened = true;
                        }
                    }
                    if (!notesShortened && LVU.S(EVU.S(firmwareInformation), RHB.S))
                    {
                        // For this kind of build, missing or empty release notes are an error.
                        if (GVU.S(firmwareInformation) == null || TVU.S(GVU.S(firmwareInformation)) == 0)
                        {
                            throw new Exception(StringTable.Read(207));
                        }
                    }
                    MVU.S(firmwareInformation, HVU.S());
                    OVU.S(firmwareInformation, ConstantTable.ReadInt32(104) != 0);
                    // The flag is set to true when either option name appears among the remaining
                    // arguments, compared case-insensitively.
                    OVU.S(firmwareInformation, remaining.Where(option =>
                    {
                        if (!StringTable.Read(874).Equals(option, StringComparison.OrdinalIgnoreCase))
                        {
                            return StringTable.Read(893).Equals(option, StringComparison.OrdinalIgnoreCase);
                        }
                        return ConstantTable.ReadInt32(1748) != 0;
                    }).Any());
                    XVU.S(WIU.a_, sourceName);
                    WVU.S(WIU.a_, sourceName);
                    QVU.S(WIU.a_, targetPrefix + StringTable.Read(369));
                    UVU.S(WIU.a_, targetPrefix + StringTable.Read(378));
                    WIU.a_.S(firmwareInformation, DHB.S);
                    // Duplicate update files are removed before they are handed on.
                    WIU.a_.S(updateFiles.Distinct().ToList());
                    return;
                }
            }
            if (args.Length > ConstantTable.ReadInt32(108))
            {
                if (StringTable.Read(393).Equals(args[ConstantTable.ReadInt32(112)], StringComparison.OrdinalIgnoreCase))
                {
                    List<String> remaining = args.ToList();
                    remaining.RemoveAt(ConstantTable.ReadInt32(116));
                    String inputFile = String.Empty;
                    foreach (String argument in remaining)
                    {
                        ProcessArgument(argument, ref inputFile);
                    }
                    // This mode only validates arguments; it succeeds silently when exactly one
                    // existing input file was named.
                    if (!String.IsNullOrEmpty(inputFile))
                    {
                        return;
                    }
                    throw new Exception(StringTable.Read(414));
                }
            }
            if (args.Length >= ConstantTable.ReadInt32(120))
            {
                if (StringTable.Read(447).Equals(args[ConstantTable.ReadInt32(124)], StringComparison.OrdinalIgnoreCase))
                {
                    AZU service = new AZU();
                    Console.WriteLine(StringTable.Read(458));
                    service.S(StringTable.Read(475), StringTable.Read(500));
                    return;
                }
            }
            if (args.Length >= ConstantTable.ReadInt32(128))
            {
                if (StringTable.Read(533).Equals(args[ConstantTable.ReadInt32(132)], StringComparison.OrdinalIgnoreCase))
                {
                    AZU service = new AZU();
                    Console.WriteLine(StringTable.Read(548));
                    service.S(StringTable.Read(569), StringTable.Read(475), CHB.S);
                    return;
                }
            }
            if (args.Length >= ConstantTable.ReadInt32(136))
            {
                if (StringTable.Read(600).Equals(args[ConstantTable.ReadInt32(140)], StringComparison.OrdinalIgnoreCase))
                {
                    List<String> remaining = args.ToList();
                    remaining.RemoveAt(ConstantTable.ReadInt32(144));
                    List<String> selected = new List<String>();
                    String firstValue = String.Empty;
                    String lastValue = String.Empty;
                    foreach (String argument in remaining)
                    {
                        selected.Add(argument);
                    }
                    // The last argument is taken first and the first argument second, so a single
                    // argument always ends up in lastValue.
                    if (selected.Count > ConstantTable.ReadInt32(148))
                    {
                        lastValue = selected.Last();
                        selected.RemoveAt(selected.Count - ConstantTable.ReadInt32(152));
                    }
                    if (selected.Count > ConstantTable.ReadInt32(156))
                    {
                        firstValue = selected.First();
                        selected.RemoveAt(ConstantTable.ReadInt32(160));
                    }
                    // With first, last and at least one middle argument, the middle arguments are
                    // joined into one string for the combined call.
                    if (!String.IsNullOrEmpty(firstValue))
                    {
                        if (!String.IsNullOrEmpty(lastValue))
                        {
                            if (selected.Count > ConstantTable.ReadInt32(164))
                            {
                                StringBuilder builder = new StringBuilder();
                                selected.ForEach(entry =>
                                {
                                    String text;
                                    // Entries that lack the prefix get it added; entries that
                                    // already have it are wrapped in both markers instead.
                                    if (!entry.StartsWith(StringTable.Read(2148)))
                                    {
                                        text = StringTable.Read(2148) + entry;
                                    }
                                    else
                                    {
                                        text = StringTable.Read(9653) + entry + StringTable.Read(8963);
                                    }
                                    builder.Append(text);
                                });
                                YAU.b_.J(firstValue, lastValue, EAU.S(builder.ToString()));
                                return;
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(firstValue))
                    {
                        if (!String.IsNullOrEmpty(lastValue))
                        {
                            YAU.b_.S(firstValue, lastValue);
                            return;
                        }
                    }
                    if (String.IsNullOrEmpty(firstValue))
                    {
                        if (!String.IsNullOrEmpty(lastValue))
                        {
                            YAU.b_.S(lastValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Small state machine. A switch moves the parser to another state, and in the default
        /// state the first argument must be an existing file.
        /// </summary>
        private void ProcessArgument(String argument, ref String inputFile)
        {
            try
            {
                List<String> switches = new List<String>();
                switches.Add(StringTable.Read(609));
                switches.Add(StringTable.Read(616));
                if (switches.Contains(DVU.S(argument)))
                {
                    nextState = (DAU)ConstantTable.ReadInt32(168);
                }
                else if (currentState == default(DAU) && String.IsNullOrEmpty(inputFile))
                {
                    if (!File.Exists(argument))
                    {
                        throw new FileNotFoundException(argument);
                    }
                    Console.WriteLine(StringTable.Read(627) + argument + StringTable.Read(668));
                    inputFile = argument;
                }
                else if (currentState == default(DAU) && !String.IsNullOrEmpty(inputFile))
                {
                    throw new Exception(StringTable.Read(671));
                }
                // The state change from a switch takes effect only after the current argument has
                // been handled, so the switch itself is never taken as a file name.
                currentState = nextState;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                throw ex;
            }
        }
    }
#endif

    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str) { }
    }

    /// <summary>
    /// Lookup table of 32-bit values read from an embedded resource; every ReadInt32 offset
    /// elsewhere indexes into its decoded bytes.
    /// </summary>
    internal sealed class ConstantTable
    {
        internal static readonly byte[] Data;
        internal readonly int Reserved;

        /// <summary>
        /// Runs once per AppDomain, before the first ReadInt32, so every field initializer in
        /// CommandLineProcessor depends on this resource loading successfully.
        /// </summary>
        static ConstantTable()
        {
            if (Data == null)
            {
                string resourceName = Encoding.UTF8.GetString(Convert.FromBase64String("R29zc2VuTWV0cmF3YXR0LkZpcm13YXJlQnVpbGRlciU="));
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecoder.Decode(97L, stream);
            }
        }

        public ConstantTable() { }

        /// <summary>
        /// Values are read in the machine's byte order, so a ReadInt32 at offset 4 returns the four
        /// bytes at offsets 4 to 7.
        /// </summary>
        internal static Int32 ReadInt32(int offset) { return BitConverter.ToInt32(Data, offset); }
        internal static Int64 ReadInt64(int offset) { return BitConverter.ToInt64(Data, offset); }
        internal static Single ReadSingle(int offset) { return BitConverter.ToSingle(Data, offset); }
        internal static Double ReadDouble(int offset) { return BitConverter.ToDouble(Data, offset); }

        /// <summary>
        /// Copies a length-prefixed block starting at offset into target; the prefix uses the same
        /// encoding as StringTable.Read.
        /// </summary>
        internal static void CopyBlock(Array target, int offset)
        {
            int length = 0;
            // A clear top bit means a one-byte length from 0 to 127.
            if ((Data[offset] & 128) == 0)
            {
                length = Data[offset];
                offset++;
            }
            else if ((Data[offset] & 64) == 0)
            {
                // Masking with -129 clears only bit 7, leaving the six low bits as the high part
                // of the length.
                length = ((Data[offset] & -129) << 8);
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                // A prefix starting with bits 11 carries a 30-bit big-endian length across four
                // bytes; masking with -193 clears bits 7 and 6.
                length = ((Data[offset] & -193) << 24);
                length |= (Data[offset + 1] << 16);
                length |= (Data[offset + 2] << 8);
                length |= Data[offset + 3];
                offset += 4;
            }
            // A zero length copies nothing and leaves target untouched.
            if (length < 1)
            {
                return;
            }
            // The length counts bytes, not array elements, because Buffer.BlockCopy works on the
            // raw byte layout of target.
            Buffer.BlockCopy(Data, offset, target, 0, length);
        }
    }

    /// <summary>
    /// Table of strings decoded from a second embedded resource; every StringTable.Read offset
    /// indexes into its decoded bytes.
    /// </summary>
    internal sealed class StringTable
    {
        internal static readonly byte[] Data;

        static StringTable()
        {
            if (Data == null)
            {
                string resourceName = Encoding.UTF8.GetString(Convert.FromBase64String("R29zc2VuTWV0cmF3YXR0LkZpcm13YXJlQnVpbGRlciQ="));
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceDecoder.Decode(97L, stream);
            }
        }

        public StringTable() { }

        /// <summary>
        /// The offset must point at a length prefix. The prefix is 1, 2 or 4 bytes and is read
        /// exactly as in ConstantTable.CopyBlock.
        /// </summary>
        internal static string Read(int offset)
        {
            int length = 0;
            if ((Data[offset] & 128) == 0)
            {
                length = Data[offset];
                offset++;
            }
            else if ((Data[offset] & 64) == 0)
            {
                length = ((Data[offset] & -129) << 8);
                length |= Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((Data[offset] & -193) << 24);
                length |= (Data[offset + 1] << 16);
                length |= (Data[offset + 2] << 8);
                length |= Data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            // The length counts bytes of UTF-16 text, so a length of 10 yields a 5-character
            // string.
            string text = Encoding.Unicode.GetString(Data, offset, length);
            // Interning makes repeated reads of the same offset return one shared instance.
            return string.Intern(text);
        }
    }

    /// <summary>
    /// Turns an embedded resource stream into plain bytes. A flag byte selects DES decryption,
    /// deflate decompression, both, or neither.
    /// </summary>
    internal sealed class ResourceDecoder
    {
        /// <summary>
        /// Both buffers are static and shared by every call, so concurrent decoding would
        /// interleave writes; the lock in DecodeLocked serialises access.
        /// </summary>
        private static readonly object SyncRoot;
        private static readonly MemoryStream DecryptBuffer;
        private static readonly MemoryStream InflateBuffer;

        static ResourceDecoder()
        {
            DecryptBuffer = new MemoryStream(0);
            InflateBuffer = new MemoryStream(0);
            SyncRoot = new Object();
        }

        public ResourceDecoder() { }

        /// <summary>
        /// Returns the 8-byte public key token of the assembly, or null if the name has none, shows
        /// "null", or cannot be parsed.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                String fullName = assembly.FullName;
                Int32 index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                {
                    index = fullName.IndexOf("publickeytoken=");
                }
                if (index < 0)
                {
                    return null;
                }
                // 15 is the length of "PublicKeyToken=", so index now points at the first hex
                // digit.
                index += 15;
                // An unsigned assembly shows "PublicKeyToken=null", caught here by its first
                // letter.
                if (fullName[index] == 'n' || fullName[index] == 'N')
                {
                    return null;
                }
                // The token is 16 hex digits, which is 8 bytes.
                String token = fullName.Substring(index, 16);
                Int64 value = Int64.Parse(token, NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(value);
                // BitConverter produces little-endian bytes on this platform, so they are reversed
                // to match the digit order of the printed token.
                Array.Reverse(bytes);
                return bytes;
            }
            catch { }
            return null;
        }

        internal static byte[] DecodeLocked(Stream stream)
        {
            lock (SyncRoot)
            {
                return DecodeCore(97L, stream);
            }
        }

        internal static byte[] Decode(Int64 seed, Stream stream)
        {
            try
            {
                // If the host forbids taking the lock, the same decode runs without it.
                return DecodeLocked(stream);
            }
            catch (HostProtectionException)
            {
                return DecodeCore(97L, stream);
            }
        }

        /// <summary>
        /// Expected layout: three bytes that are skipped, one flag byte, then an 8-byte IV and
        /// 8-byte key when encrypted, then the payload.
        /// </summary>
        internal static byte[] DecodeCore(Int64 seed, Stream stream)
        {
            Stream source = stream;
            MemoryStream result = null;
            for (Int32 index = 1; index < 4; index++)
            {
                stream.ReadByte();
            }
            UInt16 flags = (UInt16)stream.ReadByte();
            // The flag byte is stored bit-inverted, so a set bit in the inverted value enables
            // that step.
            flags = (UInt16)~flags;
            // Bit 2 selects DES decryption of the rest of the stream.
            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                Byte[] iv = new Byte[8];
                stream.Read(iv, 0, 8);
                des.IV = iv;
                Byte[] key = new Byte[8];
                stream.Read(key, 0, 8);
                Boolean keyIsEmpty = true;
                foreach (byte item in key)
                {
                    if (item != 0)
                    {
                        keyIsEmpty = false;
                        break;
                    }
                }
                // When every key byte read from the stream is zero, the assembly's public key
                // token is used as the key instead; a null token makes des.Key throw.
                if (keyIsEmpty)
                {
                    key = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.Key = key;
                DecryptBuffer.Position = 0L;
                ICryptoTransform decryptor = des.CreateDecryptor();
                Int32 inputBlockSize = decryptor.InputBlockSize;
                Byte[] output = new Byte[decryptor.OutputBlockSize];
                Byte[] input = new Byte[decryptor.InputBlockSize];
                Int32 position = (Int32)stream.Position;
                // The strict comparison always leaves the last block, full or partial, for
                // TransformFinalBlock so that padding is stripped there.
                while (position + inputBlockSize < stream.Length)
                {
                    stream.Read(input, 0, inputBlockSize);
                    Int32 written = decryptor.TransformBlock(input, 0, inputBlockSize, output, 0);
                    DecryptBuffer.Write(output, 0, written);
                    position += inputBlockSize;
                }
                stream.Read(input, 0, (Int32)(stream.Length - position));
                Byte[] finalBlock = decryptor.TransformFinalBlock(input, 0, (Int32)(stream.Length - position));
                DecryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                // Any later decompression step then reads the decrypted bytes from the start, not
                // the original stream.
                source = DecryptBuffer;
                source.Position = 0L;
                result = DecryptBuffer;
            }
            // Bit 8 selects deflate decompression of either the decrypted buffer or the raw
            // stream.
            if ((flags & 8) != 0)
            {
                InflateBuffer.Position = 0L;
                DeflateStream inflater = new DeflateStream(source, CompressionMode.Decompress);
                Int32 bufferSize = 1000;
                Byte[] buffer = new Byte[bufferSize];
                Int32 read;
                do
                {
                    read = inflater.Read(buffer, 0, bufferSize);
                    if (read > 0)
                    {
                        InflateBuffer.Write(buffer, 0, read);
                    }
                }
                while (read >= bufferSize);
                result = InflateBuffer;
            }
            if (result != null)
            {
                return result.ToArray();
            }
            // With neither flag set, the bytes after the flag byte are returned unchanged.
            Byte[] remainingBytes = new Byte[stream.Length - stream.Position];
            stream.Read(remainingBytes, 0, remainingBytes.Length);
            return remainingBytes;
        }
    }

    [Serializable]
    public class FirmwareInformation_2 : FirmwareInformation_1
    {
        public FirmwareInformation_2() { }
    }

    [Serializable]
    [XmlInclude(typeof(ReleaseNotes_1))]
    public class ReleaseNotes
    {
        public ReleaseNotes() { }

        [XmlElement(@"stylesheet")]
        public string Stylesheet { get; set; }

        [XmlIgnore]
        public string content { get; set; }

        [XmlElement(@"content")]
        public XmlCDataSection Content
        {
            // The text is written as CDATA so markup in the notes survives serialization without
            // escaping; the setter keeps only the text value.
            get { return new XmlDocument().CreateCDataSection(content); }
            set { content = value.Value; }
        }
    }

    [Serializable]
    public class ReleaseNotesEntry
    {
        public ReleaseNotesEntry() { }

        public ReleaseNotesEntry(DateTime dateTime, String message)
        {
            DateTime = dateTime;
            Message = message;
        }

        [XmlAttribute("datetime")]
        public DateTime DateTime { get; set; }

        [XmlAttribute("message")]
        public string Message { get; set; }
    }

    [Serializable]
    public abstract class PackageCommand : Package
    {
        protected PackageCommand() { }

        [XmlAttribute]
        public bool Ignore { get; set; }

        /// <summary>
        /// Size is excluded from the XML for commands, so it is never read from or written to a
        /// package file.
        /// </summary>
        [XmlIgnore]
        public override long Size { get; set; }

        /// <summary>
        /// Items are serialized as PackageCommandKey_1 because the base class is abstract and
        /// cannot be created by the serializer.
        /// </summary>
        [XmlArray("Commands")]
        [XmlArrayItem(Type = typeof(PackageCommandKey_1))]
        public List<PackageCommandKey> PackageCommands { get; set; }
    }

    [Serializable]
    [XmlRoot(@"Command")]
    public abstract class PackageCommandKey
    {
        [XmlIgnore]
        private string retryStr;
        private int retry;
        private string timeoutStr;
        private int timeout;

        /// <summary>
        /// Timeout and retry start from table defaults and are replaced only when the XML supplies
        /// the attributes.
        /// </summary>
        public PackageCommandKey()
        {
            timeout = ConstantTable.ReadInt32(364);
            retry = ConstantTable.ReadInt32(368);
            PackageCommandParameter = new List<PackageCommandElement>();
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(PackageCommandKey));

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "Retry")]
        public String RetryStr
        {
            get { return retryStr; }
            set
            {
                try
                {
                    // The integer is parsed before either field is assigned, so a bad value leaves
                    // both fields unchanged, is logged and stops deserialization.
                    retry = int.Parse(value);
                    retryStr = value;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    throw;
                }
            }
        }

        [XmlIgnore]
        public int Retry
        {
            get { return retry; }
            set
            {
                // The string and integer forms are kept in step so that serializing writes back
                // the current value.
                retryStr = value.ToString();
                retry = value;
            }
        }

        [XmlAttribute]
        public string OnError { get; set; }

        [XmlAttribute(AttributeName = "Timeout")]
        public String TimeoutStr
        {
            get { return timeoutStr; }
            set
            {
                try
                {
                    timeout = int.Parse(value);
                    timeoutStr = value;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    throw;
                }
            }
        }

        [XmlIgnore]
        public int Timeout
        {
            get { return timeout; }
            set
            {
                timeoutStr = value.ToString();
                timeout = value;
            }
        }

        /// <summary>
        /// Several item types are listed so the serializer can read and write each concrete element
        /// type in one list.
        /// </summary>
        [XmlArray("Parameters")]
        [XmlArrayItem(typeof(PackageCommandParameter_1))]
        [XmlArrayItem(typeof(ReturnValue))]
        [XmlArrayItem(typeof(ReturnValue_1))]
        public List<PackageCommandElement> PackageCommandParameter { get; set; }
    }

    [Serializable]
    public class PackageCommandKey_1 : PackageCommandKey
    {
        public PackageCommandKey_1() { }
    }

    [Serializable]
    [XmlInclude(typeof(PackageCommandParameter_1))]
    public abstract class PackageCommandParameter : PackageCommandElement
    {
        protected PackageCommandParameter() { }

        private static readonly ILog Log = LogManager.GetLogger(typeof(PackageCommandParameter));

        [XmlAttribute]
        public string Value { get; set; }

        [XmlAttribute]
        public string Format { get; set; }
    }

    [Serializable]
    public class PackageCommandParameter_1 : PackageCommandParameter
    {
        public PackageCommandParameter_1() { }
    }

    [Serializable]
    public class PackageCommand_1 : PackageCommand
    {
        public PackageCommand_1() { }
    }

    [Serializable]
    public class PackageFile_2 : PackageFile_1
    {
        public PackageFile_2() { }

        [System.Xml.Serialization.XmlAttribute]
        public string Path { get; set; }
    }

    [Serializable]
    public abstract class PackageRegistry : Package
    {
        public PackageRegistry()
        {
            Keys = new List<PackageRegistryKey>();
        }

        [XmlAttribute("Ignore")]
        public bool Ignore { get; set; }

        /// <summary>
        /// Only PackageRegistryKey_1 can be read, because PackageRegistryKey is abstract.
        /// </summary>
        [XmlArrayItem(typeof(PackageRegistryKey_1))]
        [XmlArray("Keys")]
        public List<PackageRegistryKey> Keys { get; set; }
    }

    [Serializable]
    [XmlInclude(typeof(PackageRegistryKey_1))]
    public abstract class PackageRegistryKey
    {
        protected PackageRegistryKey() { }

        private static readonly ILog Log = LogManager.GetLogger(typeof(PackageRegistryKey));

        [XmlAttribute("Method")]
        public string Method { get; set; }

        [XmlAttribute("Path")]
        public string Path { get; set; }

        [XmlAttribute("Type")]
        public string Type { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }

        [XmlAttribute("var")]
        public string Var { get; set; }
    }

    [Serializable]
    public class PackageRegistryKey_1 : PackageRegistryKey
    {
        public PackageRegistryKey_1() { }
    }

    [Serializable]
    public abstract class PackageFile : Package
    {
        protected PackageFile() { }

        [XmlAttribute]
        public string Mode { get; set; }

        [XmlAttribute]
        public string Volume { get; set; }
    }

    [Serializable]
    public abstract class PackageFlasher : Package
    {
        protected PackageFlasher() { }

        [System.Xml.Serialization.XmlAttribute]
        public string Address { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Chip { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool Ignore { get; set; }
    }

    [Serializable]
    public class ReleaseNotes_1 : ReleaseNotes
    {
        public ReleaseNotes_1() { }
    }

    [Serializable]
    public abstract class ReturnValue : PackageCommandElement
    {
        protected ReturnValue() { }

        private static readonly ILog Log = LogManager.GetLogger(typeof(ReturnValue));

        [XmlAttribute]
        public string Var { get; set; }
    }

    [Serializable]
    public class ReturnValue_1 : ReturnValue
    {
        public ReturnValue_1() { }
    }
}
