using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Protection
{
    /// <summary>
    /// Each class below holds only a static field of its own type.
    /// </summary>
    internal sealed class DesKeySetter
    {
        protected internal static readonly DesKeySetter instance;
    }

    internal sealed class MemoryStreamCreator
    {
        internal static readonly MemoryStreamCreator instance;
    }

    internal sealed class StreamPositionGetter
    {
        protected internal static readonly StreamPositionGetter instance;
    }

    internal sealed class FactoryDefaultsDeviceSetter
    {
        internal static readonly FactoryDefaultsDeviceSetter instance;
    }

    internal sealed class MonitorExit
    {
        internal static readonly MonitorExit instance;
    }

    internal sealed class FactoryDefaultsCreator
    {
        internal static readonly FactoryDefaultsCreator instance;
    }

    internal sealed class StringIndexOf
    {
        protected internal static readonly StringIndexOf instance;
    }

    internal sealed class SystemErrorCreator
    {
        internal static readonly SystemErrorCreator instance;
    }

    internal sealed class NoBytes
    {
        internal static byte[] Value;
    }

    internal sealed class OutputBlockSizeGetter
    {
        protected internal static readonly OutputBlockSizeGetter instance;
    }

    internal sealed class DeviceInfoGetter
    {
        protected internal static readonly DeviceInfoGetter instance;
    }

    internal sealed class Int64BytesGetter
    {
        internal static readonly Int64BytesGetter instance;
    }

    internal sealed class DeviceComponentGetter
    {
        protected internal static readonly DeviceComponentGetter instance;
    }

    internal sealed class NoStream
    {
        internal static MemoryStream Value;
    }

    internal sealed class BlockTransformer
    {
        protected internal static readonly BlockTransformer instance;
    }

    internal sealed class DeviceInfoMatcher
    {
        internal static readonly DeviceInfoMatcher instance;
    }

    internal sealed class CapacitySetter
    {
        protected internal static readonly CapacitySetter instance;
    }

    internal sealed class FactoryDefaultsCommunicationGetter
    {
        internal static readonly FactoryDefaultsCommunicationGetter instance;
    }

    internal sealed class ExecutingAssemblyGetter
    {
        internal static readonly ExecutingAssemblyGetter instance;
    }

    internal sealed class LockObjectCreator
    {
        internal static readonly LockObjectCreator instance;
    }

    internal sealed class Int64Parser
    {
        internal static readonly Int64Parser instance;
    }

    internal sealed class SystemDeviceGetter
    {
        internal static readonly SystemDeviceGetter instance;
    }

    internal sealed class AssemblyFullNameGetter
    {
        protected internal static readonly AssemblyFullNameGetter instance;
    }

    internal sealed class ConstructorParameterCreator
    {
        internal static readonly ConstructorParameterCreator instance;
    }

    internal sealed class InputBlockSizeGetter
    {
        protected internal static readonly InputBlockSizeGetter instance;
    }

    internal sealed class DeviceInfoValueGetter
    {
        protected internal static readonly DeviceInfoValueGetter instance;
    }

    internal sealed class StreamPositionSetter
    {
        protected internal static readonly StreamPositionSetter instance;
    }

    internal sealed class CommandSender
    {
        protected internal static readonly CommandSender instance;
    }

    internal sealed class DecryptorCreator
    {
        protected internal static readonly DecryptorCreator instance;
    }

    internal sealed class FactoryDefaultsDeviceGetter
    {
        internal static readonly FactoryDefaultsDeviceGetter instance;
    }

    internal sealed class DeflateStreamCreator
    {
        internal static readonly DeflateStreamCreator instance;
    }

    internal sealed class ReplyValueGetter
    {
        protected internal static readonly ReplyValueGetter instance;
    }

    internal sealed class ByteReader
    {
        protected internal static readonly ByteReader instance;
    }

    internal sealed class CharIndexOf
    {
        protected internal static readonly CharIndexOf instance;
    }

    internal sealed class SystemCommunicationSetter
    {
        internal static readonly SystemCommunicationSetter instance;
    }

    internal sealed class StreamLengthGetter
    {
        protected internal static readonly StreamLengthGetter instance;
    }

    internal sealed class StatusErrorCreator
    {
        internal static readonly StatusErrorCreator instance;
    }

    internal sealed class CharAt
    {
        protected internal static readonly CharAt instance;
    }

    internal sealed class ContainerProvider
    {
        internal static readonly ContainerProvider instance;
    }

    internal sealed class ArrayReverser
    {
        internal static readonly ArrayReverser instance;
    }

    internal sealed class ComponentManagerGetter
    {
        protected internal static readonly ComponentManagerGetter instance;
    }

    internal sealed class FinalBlockTransformer
    {
        protected internal static readonly FinalBlockTransformer instance;
    }

    internal sealed class FactoryDefaultsErrorCreator
    {
        internal static readonly FactoryDefaultsErrorCreator instance;
    }

    internal sealed class StreamBlockReader
    {
        protected internal static readonly StreamBlockReader instance;
    }

    internal sealed class FactoryDefaultsCommunicationSetter
    {
        internal static readonly FactoryDefaultsCommunicationSetter instance;
    }

    internal sealed class DesCreator
    {
        internal static readonly DesCreator instance;
    }

    internal sealed class SubstringGetter
    {
        protected internal static readonly SubstringGetter instance;
    }

    internal sealed class SystemDeviceSetter
    {
        internal static readonly SystemDeviceSetter instance;
    }

    internal sealed class StreamArrayGetter
    {
        protected internal static readonly StreamArrayGetter instance;
    }

    internal sealed class StatusParser
    {
        internal static readonly StatusParser instance;
    }

    internal sealed class StreamBlockWriter
    {
        protected internal static readonly StreamBlockWriter instance;
    }

    internal sealed class StringSplitter
    {
        protected internal static readonly StringSplitter instance;
    }

    internal sealed class MonitorEnter
    {
        internal static readonly MonitorEnter instance;
    }

    internal sealed class SystemCommunicationGetter
    {
        internal static readonly SystemCommunicationGetter instance;
    }

    internal sealed class DesIvSetter
    {
        protected internal static readonly DesIvSetter instance;
    }

    internal sealed class CommandFormatter
    {
        internal static readonly CommandFormatter instance;
    }
}
