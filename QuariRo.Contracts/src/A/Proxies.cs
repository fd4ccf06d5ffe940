// Proxy-call holders of the obfuscator, in the form that MethodProxyBinder,
// ConstructorProxyBinder and ValueTypeConstructorProxyBinder fill: one static delegate field S per
// class, bound at run time to a framework member found by metadata tokens. No binder runs, so the
// fields stay unbound (null) and nothing hidden is decoded: ResourceReader, and with it EmbeddedStrings and Language_switching, throws on first use.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace A
{
    internal sealed class IBU { internal static Func<RuntimeTypeHandle> S; }
    internal sealed class NBU { internal static Func<RuntimeTypeHandle> S; }
    internal sealed class ABU { internal static Func<object, ConstructorInfo> S; }
    internal sealed class GBU { internal static Func<object, MethodInfo> S; }
    internal sealed class ZBU { internal static Func<Array, int> S; }
    internal sealed class LBU { internal static Func<Array, int> S; }
    internal sealed class EBU { internal static Func<int, Type[]> S; }

    internal sealed class OBU { internal static MemoryStream S; }
    internal sealed class TBU { internal static byte[] S; }
    internal sealed class AYU { internal static Func<int, MemoryStream> S; }
    internal sealed class IYU { internal static Func<object> S; }
    internal sealed class KYU { internal static Func<Assembly, string> S; }
    internal sealed class IUU { internal static Func<Assembly> S; }
    internal sealed class DUU { internal static Func<string, string, int> S; }
    internal sealed class RUU { internal static Func<string, int, char> S; }
    internal sealed class VYU { internal static Func<string, int, int, string> S; }
    internal sealed class JUU { internal static Func<string, NumberStyles, long> S; }
    internal sealed class FUU { internal static Func<long, byte[]> S; }
    internal sealed class SUU { internal static Action<Array> S; }
    internal sealed class YUU { internal static Action<object> S; }
    internal sealed class CUU { internal static Action<object> S; }
    internal sealed class MBU { internal static Func<int, byte[]> S; }
    internal sealed class HBU { internal static Func<Array, int> S; }
    internal sealed class PUU { internal static Func<Stream, int> S; }
    internal sealed class UUU { internal static Func<Stream, byte[], int, int, int> S; }
    internal sealed class QUU { internal static Func<Stream, long> S; }
    internal sealed class BUU { internal static Func<Stream, long> S; }
    internal sealed class MUU { internal static Action<Stream, long> S; }
    internal sealed class XUU { internal static Action<Stream, byte[], int, int> S; }
    internal sealed class HUU { internal static Action<MemoryStream, int> S; }
    internal sealed class WUU { internal static Func<MemoryStream, byte[]> S; }
    internal sealed class VUU { internal static Func<DESCryptoServiceProvider> S; }
    internal sealed class AUU { internal static Action<SymmetricAlgorithm, byte[]> S; }
    internal sealed class ZUU { internal static Action<SymmetricAlgorithm, byte[]> S; }
    internal sealed class NUU { internal static Func<SymmetricAlgorithm, ICryptoTransform> S; }
    internal sealed class LUU { internal static Func<ICryptoTransform, int> S; }
    internal sealed class EUU { internal static Func<ICryptoTransform, int> S; }
    internal sealed class GUU { internal static Func<ICryptoTransform, byte[], int, int, byte[], int, int> S; }
    internal sealed class TUU { internal static Func<ICryptoTransform, byte[], int, int, byte[]> S; }
    internal sealed class OUU { internal static Func<Stream, CompressionMode, DeflateStream> S; }
}
