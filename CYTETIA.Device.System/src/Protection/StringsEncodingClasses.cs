// S: the proxy-call delegate of each holder, in the form that MethodProxyBinder and
// ConstructorProxyBinder fill at run time from metadata tokens. No binder runs, so the fields stay
// unbound (null) and nothing hidden is decoded: ResourceDecoder, and with
// it ConstantData and StringData, throws on first use.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;

namespace Protection
{
    /// <summary>
    /// Each class below holds a static field of its own type and its proxy delegate S.
    /// </summary>
    internal sealed class DesKeySetter
    {
        /// <summary>
        /// No initializer sets this readonly field, and no static constructor in this class does
        /// either, so it stays null. The same holds for every instance field in this document.
        /// </summary>
        protected internal static readonly DesKeySetter instance;
        /// <summary>
        /// The algorithm object comes first, where an instance call would have its receiver, and
        /// the byte array follows it. Calling this field while it is null throws
        /// NullReferenceException, as with every S field here.
        /// </summary>
        internal static Action<SymmetricAlgorithm, byte[]> S;
    }

    internal sealed class MemoryStreamCreator
    {
        internal static readonly MemoryStreamCreator instance;
        /// <summary>
        /// If bound to the MemoryStream(int) constructor, the argument is an initial capacity, not
        /// a length. A stream made with 256 still reports Length 0 until something writes to it.
        /// </summary>
        internal static Func<int, MemoryStream> S;
    }

    internal sealed class StreamPositionGetter
    {
        protected internal static readonly StreamPositionGetter instance;
        /// <summary>
        /// This getter pairs with StreamPositionSetter.S and StreamLengthGetter.S. All three take
        /// the stream as their first argument and use long values, so positions past int.MaxValue
        /// still fit.
        /// </summary>
        internal static Func<Stream, long> S;
    }

    internal sealed class FactoryDefaultsDeviceSetter
    {
        internal static readonly FactoryDefaultsDeviceSetter instance;
        /// <summary>
        /// The device types carry their full namespace. Inside namespace Protection, with System
        /// imported, the plain name System would mean the System namespace and not the
        /// CYTETIA.Device.System.System class.
        /// </summary>
        internal static Action<CYTETIA.Device.System.FactoryDefaults, IDevice> S;
    }

    internal sealed class MonitorExit
    {
        internal static readonly MonitorExit instance;
        internal static Action<object> S;
    }

    internal sealed class FactoryDefaultsCreator
    {
        internal static readonly FactoryDefaultsCreator instance;
        /// <summary>
        /// The result is typed as the IFactoryDefaults interface, not the concrete FactoryDefaults
        /// class. The device comes before its communication in the argument list.
        /// </summary>
        internal static Func<IDevice, IDeviceCommunication, IFactoryDefaults> S;
    }

    internal sealed class StringIndexOf
    {
        protected internal static readonly StringIndexOf instance;
        internal static Func<string, string, int> S;
    }

    internal sealed class SystemErrorCreator
    {
        internal static readonly SystemErrorCreator instance;
        internal static Func<string, Exception> S;
    }

    internal sealed class NoBytes
    {
        /// <summary>
        /// This field is neither readonly nor initialized, so it holds null until something assigns
        /// it. No code in this document assigns it.
        /// </summary>
        internal static byte[] Value;
    }

    internal sealed class OutputBlockSizeGetter
    {
        protected internal static readonly OutputBlockSizeGetter instance;
        /// <summary>
        /// If bound to ICryptoTransform.OutputBlockSize, a DES decryptor gives 8, the DES block
        /// size in bytes.
        /// </summary>
        internal static Func<ICryptoTransform, int> S;
    }

    internal sealed class DeviceInfoGetter
    {
        protected internal static readonly DeviceInfoGetter instance;
        internal static Func<IDevice, object> S;
    }

    internal sealed class Int64BytesGetter
    {
        internal static readonly Int64BytesGetter instance;
        /// <summary>
        /// If bound to BitConverter.GetBytes(long), the result always has 8 bytes, ordered as
        /// BitConverter.IsLittleEndian says. On a little-endian machine, 1 gives 01 00 00 00 00 00
        /// 00 00.
        /// </summary>
        internal static Func<long, byte[]> S;
    }

    internal sealed class DeviceComponentGetter
    {
        protected internal static readonly DeviceComponentGetter instance;
        internal static Func<IDevice, object> S;
    }

    internal sealed class NoStream
    {
        /// <summary>
        /// Like NoBytes.Value, this field is not readonly and has no initializer, so it is null
        /// unless assigned.
        /// </summary>
        internal static MemoryStream Value;
    }

    internal sealed class BlockTransformer
    {
        protected internal static readonly BlockTransformer instance;
        /// <summary>
        /// The signature fits ICryptoTransform.TransformBlock with the transform first: input
        /// array, input offset, input count, output array and output offset. The int result is the
        /// number of bytes written to the output array.
        /// </summary>
        internal static Func<ICryptoTransform, byte[], int, int, byte[], int, int> S;
    }

    internal sealed class DeviceInfoMatcher
    {
        internal static readonly DeviceInfoMatcher instance;
        internal static Func<string, string, bool> S;
    }

    internal sealed class CapacitySetter
    {
        protected internal static readonly CapacitySetter instance;
        internal static Action<MemoryStream, int> S;
    }

    internal sealed class FactoryDefaultsCommunicationGetter
    {
        internal static readonly FactoryDefaultsCommunicationGetter instance;
        internal static Func<CYTETIA.Device.System.FactoryDefaults, IDeviceCommunication> S;
    }

    internal sealed class ExecutingAssemblyGetter
    {
        internal static readonly ExecutingAssemblyGetter instance;
        internal static Func<Assembly> S;
    }

    internal sealed class LockObjectCreator
    {
        internal static readonly LockObjectCreator instance;
        internal static Func<object> S;
    }

    internal sealed class Int64Parser
    {
        internal static readonly Int64Parser instance;
        /// <summary>
        /// If bound to long.Parse(string, NumberStyles), the input "1A" with NumberStyles.HexNumber
        /// returns 26. A string that is not a number in that style throws FormatException.
        /// </summary>
        internal static Func<string, NumberStyles, long> S;
    }

    internal sealed class SystemDeviceGetter
    {
        internal static readonly SystemDeviceGetter instance;
        /// <summary>
        /// CYTETIA.Device.System.System is written out in full so that it resolves to the class and
        /// not to the System namespace.
        /// </summary>
        internal static Func<CYTETIA.Device.System.System, IDevice> S;
    }

    internal sealed class AssemblyFullNameGetter
    {
        protected internal static readonly AssemblyFullNameGetter instance;
        internal static Func<Assembly, string> S;
    }

    internal sealed class ConstructorParameterCreator
    {
        internal static readonly ConstructorParameterCreator instance;
        internal static Func<object[], object> S;
    }

    internal sealed class InputBlockSizeGetter
    {
        protected internal static readonly InputBlockSizeGetter instance;
        /// <summary>
        /// For DES, the input block size is also 8, so a TransformBlock count should be a multiple
        /// of 8.
        /// </summary>
        internal static Func<ICryptoTransform, int> S;
    }

    internal sealed class DeviceInfoValueGetter
    {
        protected internal static readonly DeviceInfoValueGetter instance;
        internal static Func<object, string> S;
    }

    internal sealed class StreamPositionSetter
    {
        protected internal static readonly StreamPositionSetter instance;
        internal static Action<Stream, long> S;
    }

    internal sealed class CommandSender
    {
        protected internal static readonly CommandSender instance;
        /// <summary>
        /// The communication object comes first, then two strings and an int. The IReply it returns
        /// is what ReplyValueGetter.S takes.
        /// </summary>
        internal static Func<IDeviceCommunication, string, string, int, IReply> S;
    }

    internal sealed class DecryptorCreator
    {
        protected internal static readonly DecryptorCreator instance;
        internal static Func<SymmetricAlgorithm, ICryptoTransform> S;
    }

    internal sealed class FactoryDefaultsDeviceGetter
    {
        internal static readonly FactoryDefaultsDeviceGetter instance;
        internal static Func<CYTETIA.Device.System.FactoryDefaults, IDevice> S;
    }

    internal sealed class DeflateStreamCreator
    {
        internal static readonly DeflateStreamCreator instance;
        /// <summary>
        /// If bound to the DeflateStream constructor, CompressionMode.Decompress gives a stream to
        /// read inflated bytes from, and Compress gives one to write into.
        /// </summary>
        internal static Func<Stream, CompressionMode, DeflateStream> S;
    }

    internal sealed class ReplyValueGetter
    {
        protected internal static readonly ReplyValueGetter instance;
        internal static Func<IReply, IReplyData> S;
    }

    internal sealed class ByteReader
    {
        protected internal static readonly ByteReader instance;
        /// <summary>
        /// If bound to Stream.ReadByte, the int result is 0 to 255 for a byte and -1 at the end of
        /// the stream.
        /// </summary>
        internal static Func<Stream, int> S;
    }

    internal sealed class CharIndexOf
    {
        protected internal static readonly CharIndexOf instance;
    }

    internal sealed class SystemCommunicationSetter
    {
        internal static readonly SystemCommunicationSetter instance;
        internal static Action<CYTETIA.Device.System.System, IDeviceCommunication> S;
    }

    internal sealed class StreamLengthGetter
    {
        protected internal static readonly StreamLengthGetter instance;
        internal static Func<Stream, long> S;
    }

    internal sealed class StatusErrorCreator
    {
        internal static readonly StatusErrorCreator instance;
        internal static Func<int, Exception> S;
    }

    internal sealed class CharAt
    {
        protected internal static readonly CharAt instance;
        /// <summary>
        /// If bound to the string indexer, an index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static Func<string, int, char> S;
    }

    internal sealed class ContainerProvider
    {
        internal static readonly ContainerProvider instance;
        internal static Func<IContainer> S;
    }

    internal sealed class ArrayReverser
    {
        internal static readonly ArrayReverser instance;
        /// <summary>
        /// If bound to Array.Reverse(Array), the array is reversed in place. Reversing the 8 bytes
        /// of 1 from Int64BytesGetter.S turns 01 00 ... 00 into 00 ... 00 01.
        /// </summary>
        internal static Action<Array> S;
    }

    internal sealed class ComponentManagerGetter
    {
        protected internal static readonly ComponentManagerGetter instance;
        internal static Func<object, object> S;
    }

    internal sealed class FinalBlockTransformer
    {
        protected internal static readonly FinalBlockTransformer instance;
        /// <summary>
        /// If bound to TransformFinalBlock, the result is a new array holding the last transformed
        /// bytes, and any padding is handled there.
        /// </summary>
        internal static Func<ICryptoTransform, byte[], int, int, byte[]> S;
    }

    internal sealed class FactoryDefaultsErrorCreator
    {
        internal static readonly FactoryDefaultsErrorCreator instance;
        internal static Func<string, Exception> S;
    }

    internal sealed class StreamBlockReader
    {
        protected internal static readonly StreamBlockReader instance;
        /// <summary>
        /// If bound to Stream.Read, the result can be smaller than the requested count, and 0 means
        /// end of stream. A caller that needs an exact count must loop.
        /// </summary>
        internal static Func<Stream, byte[], int, int, int> S;
    }

    internal sealed class FactoryDefaultsCommunicationSetter
    {
        internal static readonly FactoryDefaultsCommunicationSetter instance;
        internal static Action<CYTETIA.Device.System.FactoryDefaults, IDeviceCommunication> S;
    }

    internal sealed class DesCreator
    {
        internal static readonly DesCreator instance;
        internal static Func<DESCryptoServiceProvider> S;
    }

    internal sealed class SubstringGetter
    {
        protected internal static readonly SubstringGetter instance;
        /// <summary>
        /// If bound to Substring(start, length), "abcdef" with 2 and 3 gives "cde". A start plus
        /// length beyond the string throws ArgumentOutOfRangeException.
        /// </summary>
        internal static Func<string, int, int, string> S;
    }

    internal sealed class SystemDeviceSetter
    {
        internal static readonly SystemDeviceSetter instance;
        internal static Action<CYTETIA.Device.System.System, IDevice> S;
    }

    internal sealed class StreamArrayGetter
    {
        protected internal static readonly StreamArrayGetter instance;
        internal static Func<MemoryStream, byte[]> S;
    }

    internal sealed class StatusParser
    {
        internal static readonly StatusParser instance;
        /// <summary>
        /// The int result has the same type that StatusErrorCreator.S takes as its argument.
        /// </summary>
        internal static Func<string, int> S;
    }

    internal sealed class StreamBlockWriter
    {
        protected internal static readonly StreamBlockWriter instance;
        internal static Action<Stream, byte[], int, int> S;
    }

    internal sealed class StringSplitter
    {
        protected internal static readonly StringSplitter instance;
        /// <summary>
        /// If bound to string.Split(string[], StringSplitOptions), "a,,b" split on "," gives "a",
        /// "", "b" with None. With RemoveEmptyEntries it gives only "a" and "b".
        /// </summary>
        internal static Func<string, string[], StringSplitOptions, string[]> S;
    }

    internal sealed class MonitorEnter
    {
        internal static readonly MonitorEnter instance;
        /// <summary>
        /// MonitorEnter.S and MonitorExit.S each take a single object. If bound to Monitor.Enter
        /// and Monitor.Exit, every enter needs a matching exit on the same object, or the lock
        /// stays held.
        /// </summary>
        internal static Action<object> S;
    }

    internal sealed class SystemCommunicationGetter
    {
        internal static readonly SystemCommunicationGetter instance;
        internal static Func<CYTETIA.Device.System.System, IDeviceCommunication> S;
    }

    internal sealed class DesIvSetter
    {
        protected internal static readonly DesIvSetter instance;
        /// <summary>
        /// If bound to the IV setter of a DES algorithm, the array must be 8 bytes long, or the
        /// setter throws CryptographicException. The same length rule holds for DesKeySetter.S.
        /// </summary>
        internal static Action<SymmetricAlgorithm, byte[]> S;
    }

    internal sealed class CommandFormatter
    {
        internal static readonly CommandFormatter instance;
        /// <summary>
        /// Two strings in and one string out.
        /// </summary>
        internal static Func<string, string, string> S;
    }
}
