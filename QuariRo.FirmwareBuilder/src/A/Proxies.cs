// Obfuscator helpers that Package and Md5Hasher call. Each one stands for a single call of the framework
// or of log4net; no binder runs, so they are declared as unbound proxy fields (null, as the proxy holders of 045), and a call through one of them
// throws. WAU, the string table's proxy, is unbound like the others: nothing hidden is decoded.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using log4net;

namespace A
{
    internal sealed class WAU { internal static Func<int, string> S; }

    internal sealed class XTB { internal static Func<RuntimeTypeHandle> S; }
    internal sealed class WTB { internal static Func<RuntimeTypeHandle> S; }
    internal sealed class GAU { internal static Func<RuntimeTypeHandle, Type> S; }
    internal sealed class TAU { internal static Func<Type, ILog> S; }
    internal sealed class MPU { internal static Action<ILog, object> S; }
    internal sealed class TDB { internal static Action<string> S; }
    internal sealed class CPU { internal static Func<string, string, string> S; }
    internal sealed class GDB { internal static Func<string> S; }
    internal sealed class NAU { internal static Func<string, string> S; }
    internal sealed class MKU { internal static Func<string, long> S; }
    internal sealed class LDB { internal delegate string Proxy(ref long value); internal static Proxy S; }

    internal sealed class BDB { internal static Func<HashAlgorithm, Stream, byte[]> S; }
    internal sealed class XDB { internal static Func<string, Stream> S; }
    internal sealed class ODB { internal static Func<byte[], Stream> S; }
    internal sealed class QDB { internal static Func<byte[], string> S; }
    internal sealed class WDB { internal static Func<string, string> S; }
    internal sealed class LFB { internal static Func<string, string, string, string> S; }
    internal sealed class MDB { internal static Func<Encoding, string, byte[]> S; }
    internal sealed class HDB { internal static Func<Encoding> S; }
}
