/*
 * Supplies numbers and strings read from embedded resources, and helpers that fill static delegate
 * fields at run time. ConstantData and StringData each decode their own resource once in a static
 * constructor through ResourceDecoder. The decoder skips a short header and can DES-decrypt and
 * deflate-decompress the rest; callers then read values at byte offsets in the result. Strings and
 * arrays share one length-prefixed layout. The three proxy binders resolve metadata tokens in the
 * first module and fill the static non-public fields of a type with delegates for method calls,
 * object creation or in-place construction.
 */
using System;
using System.Resources;

namespace Protection
{
    /// <summary>
    /// Holds decoded numeric data read by absolute byte offset, so every offset a caller passes
    /// must match the layout of the decoded resource.
    /// </summary>
    internal sealed class ConstantData
    {
        internal readonly int value;
        internal static readonly byte[] data;
        /// <summary>
        /// Runs once before the type is first used. The resource name is kept Base64-encoded and is
        /// converted back to UTF-8 text before the lookup.
        /// </summary>
        static ConstantData()
        {
            if (data == null)
            {
                string resourceName = "R01DLUkuRGV2aWNlLlN5c3RlbSU=";
                byte[] buf = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(buf, 0, buf.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().
                                GetManifestResourceStream(resourceName);
                data = ResourceDecoder.Decode(97L, stream);
            }
        }

        public ConstantData()
        {
        }

        /// <summary>
        /// Reads four bytes starting at offset in the platform's byte order; an offset closer than
        /// four bytes to the end of data throws.
        /// </summary>
        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(data, offset);
        }

        /// <summary>
        /// Same as ReadInt32, but reads eight bytes.
        /// </summary>
        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(data, offset);
        }

        /// <summary>
        /// Reads four bytes as an IEEE single in the platform's byte order.
        /// </summary>
        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(data, offset);
        }

        /// <summary>
        /// Reads eight bytes as an IEEE double in the platform's byte order.
        /// </summary>
        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(data, offset);
        }

        /// <summary>
        /// The first byte's top bits select the prefix size: 0xxxxxxx is a one-byte length from 0
        /// to 127, 10xxxxxx a two-byte length, and 11xxxxxx a four-byte length. The bytes after the
        /// prefix are copied unchanged.
        /// </summary>
        internal static void ReadArray(Array target, int offset)
        {
            int length = 0;
            if ((data[offset] & 128) == 0)
            {
                length = data[offset];
                offset++;
            }
            else if ((data[offset] & 64) == 0)
            {
                // -129 is ~0x80 and clears the flag bit. For example, prefix bytes 0x81 0x02 give
                // (0x01 << 8) | 0x02 = 258, and copying starts two bytes later.
                length = (data[offset] & -129) << 8;
                length |= data[offset + 1];
                offset += 2;
            }
            else
            {
                // -193 is ~0xC0 and clears both flag bits, so the four-byte form carries up to 30
                // bits of length.
                length = (data[offset] & -193) << 24;
                length |= data[offset + 1] << 16;
                length |= data[offset + 2] << 8;
                length |= data[offset + 3];
                offset += 4;
            }
            // A zero length leaves target untouched. Otherwise the length counts bytes, not
            // elements, so target must be a primitive array holding at least that many bytes.
            if (length >= 1)
            {
                Buffer.BlockCopy(data, offset, target, 0, length);
                return;
            }
        }
    }

    /// <summary>
    /// Uses the same resource scheme as ConstantData with a different resource; Get decodes UTF-16
    /// strings at byte offsets.
    /// </summary>
    internal sealed class StringData
    {
        internal static readonly byte[] data;
        static StringData()
        {
            if (data == null)
            {
                string resourceName = "R01DLUkuRGV2aWNlLlN5c3RlbSQ=";
                byte[] buf = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(buf, 0, buf.Length);
                System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().
                                GetManifestResourceStream(resourceName);
                data = ResourceDecoder.Decode(97L, stream);
            }
        }

        public StringData()
        {
        }

        /// <summary>
        /// Uses the same length prefix as ConstantData.ReadArray. The length is a byte count, so a
        /// prefix of 10 yields a five-character string.
        /// </summary>
        internal static string Get(int offset)
        {
            int length = 0;
            if ((data[offset] & 128) == 0)
            {
                length = data[offset];
                offset++;
            }
            else if ((data[offset] & 64) == 0)
            {
                length = (data[offset] & -129) << 8;
                length |= data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (data[offset] & -193) << 24;
                length |= data[offset + 1] << 16;
                length |= data[offset + 2] << 8;
                length |= data[offset + 3];
                offset += 4;
            }
            if (length < 1)
            {
                // A zero length returns the empty string without reading any bytes after the
                // prefix.
                return string.Empty;
            }
            string text = System.Text.Encoding.Unicode.GetString(data, offset, length);
            // Interning makes repeated Get calls for the same text return one shared instance.
            return string.Intern(text);
        }
    }

    /// <summary>
    /// Turns a resource stream into bytes and reuses two static MemoryStreams as scratch space for
    /// decryption and decompression. Because those buffers are shared, decoding normally runs while
    /// holding syncRoot.
    /// </summary>
    internal sealed class ResourceDecoder
    {
        private static readonly object syncRoot;
        private static readonly int decryptCapacity;
        private static readonly int inflateCapacity;
        private static readonly System.IO.MemoryStream decryptBuffer;
        private static readonly System.IO.MemoryStream inflateBuffer;
        /// <summary>
        /// The buffers start from the NoStream placeholders and are then reassigned from
        /// MemoryStreamCreator, so every decode writes into these two shared instances.
        /// </summary>
        static ResourceDecoder()
        {
            decryptBuffer = NoStream.Value;
            inflateBuffer = NoStream.Value;
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptBuffer = MemoryStreamCreator.S(0);
            inflateBuffer = MemoryStreamCreator.S(0);
            syncRoot = LockObjectCreator.S();
        }

        public ResourceDecoder()
        {
        }

        /// <summary>
        /// Reads the public key token from the assembly's display name; DecodeStream uses the
        /// result as the DES IV.
        /// </summary>
        private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
        {
            try
            {
                string fullName = AssemblyFullNameGetter.S(assembly);
                // The mixed-case spelling is tried first, then the all-lowercase one.
                int index = StringIndexOf.S(fullName, "PublicKeyToken=");
                if (index < 0)
                {
                    index = StringIndexOf.S(fullName, "publickeytoken=");
                }
                if (index < 0)
                {
                    return NoBytes.Value;
                }
                // 15 is the length of "PublicKeyToken=", so index now points at the first
                // character of the token.
                index += 15;
                // A value starting with n or N is read as "null", the token of an unsigned
                // assembly, and yields no bytes.
                if (CharAt.S(fullName, index) == 'n' || CharAt.S(fullName, index) == 'N')
                {
                    return NoBytes.Value;
                }
                // Sixteen hex digits encode the 8-byte token and are parsed into one long.
                string hex = SubstringGetter.S(fullName, index, 16);
                long token = Int64Parser.S(hex, System.Globalization.NumberStyles.HexNumber);
                byte[] array = Int64BytesGetter.S(token);
                ArrayReverser.S(array);
                return array;
            }
            catch
            {
            }
            // Any exception during lookup or parsing yields null, which is distinct from the empty
            // result returned for a missing or null token.
            return null;
        }

        /// <summary>
        /// Brackets DecodeStream with enter and exit calls on syncRoot, with the exit in finally so
        /// the lock is released even when decoding throws. This keeps two callers from interleaving
        /// writes into the shared buffers.
        /// </summary>
        internal static byte[] DecodeLocked(System.IO.Stream input)
        {
            byte[] result;
            object lockObject;
            MonitorEnter.S(lockObject = syncRoot);
            try
            {
                result = DecodeStream(97L, input);
            }
            finally
            {
                MonitorExit.S(lockObject);
            }
            return result;
        }

        /// <summary>
        /// Tries the locked path first; if that raises HostProtectionException, the stream is
        /// decoded by DecodeStream directly without the lock.
        /// </summary>
        internal static byte[] Decode(long seed, System.IO.Stream input)
        {
            try
            {
                return ResourceDecoder.DecodeLocked(input);
            }
            catch (System.Security.HostProtectionException)
            {
                return ResourceDecoder.DecodeStream(97L, input);
            }
        }

        /// <summary>
        /// Expected input layout: three ignored bytes, one flag byte stored inverted, then, when
        /// encrypted, an 8-byte DES key and an 8-byte IV, then the payload up to the end of the
        /// stream.
        /// </summary>
        internal static byte[] DecodeStream(long seed, System.IO.Stream input)
        {
            System.IO.Stream stream = input;
            System.IO.MemoryStream result = NoStream.Value;
            // i runs from 1 to 3, so exactly three header bytes are skipped.
            for (int i = 1; i < 4; i++)
            {
                int skipped = ByteReader.S(input);
            }
            ushort flags = (ushort)ByteReader.S(input);
            // The flag byte is stored inverted. For example, a stored 0xF5 becomes 0x0A in its low
            // byte after ~, which sets both the 2 bit (decrypt) and the 8 bit (inflate).
            flags = (ushort)~flags;
            if ((flags & 2) != 0)
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = DesCreator.S();
                byte[] block = ByteArrayCreator.Create(8);
                // The key and the IV are read as raw 8-byte blocks straight after the flag byte.
                int keyLength = StreamBlockReader.S(input, block, 0, 8);
                DesKeySetter.S(des, block);
                block = ByteArrayCreator.Create(8);
                int ivLength = StreamBlockReader.S(input, block, 0, 8);
                bool allZero = true;
                foreach (byte b in block)
                {
                    if (b != 0)
                    {
                        allZero = false;
                        break;
                    }
                }
                // An IV block made only of zero bytes is replaced by the public key token of the
                // executing assembly.
                if (allZero)
                {
                    block = GetPublicKeyToken(ExecutingAssemblyGetter.S());
                }
                DesIvSetter.S(des, block);
                if (decryptBuffer == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        CapacitySetter.S(decryptBuffer, (int)StreamLengthGetter.S(input));
                    }
                    else
                    {
                        CapacitySetter.S(decryptBuffer, decryptCapacity);
                    }
                }
                // Writing starts at position 0, so each decode writes the shared buffer from its
                // beginning.
                StreamPositionSetter.S(decryptBuffer, 0L);
                System.Security.Cryptography.ICryptoTransform transform = DecryptorCreator.S(des);
                int blockSize = InputBlockSizeGetter.S(transform);
                OutputBlockSizeGetter.S(transform);
                byte[] outputBlock = ByteArrayCreator.Create(OutputBlockSizeGetter.S(transform));
                byte[] inputBlock = ByteArrayCreator.Create(InputBlockSizeGetter.S(transform));
                int position;
                // Full blocks go through the loop only while more bytes follow them, so the last
                // block, full or not, always goes to TransformFinalBlock, which handles the
                // padding. For example, with a payload from byte 18 to byte 58 and 8-byte blocks,
                // the blocks at 18, 26, 34 and 42 pass through the loop and bytes 50 to 58 are
                // final.
                for (position = (int)StreamPositionGetter.S(input); position + blockSize < StreamLengthGetter.S(input); position += blockSize)
                {
                    StreamBlockReader.S(input, inputBlock, 0, blockSize);
                    int transformed = BlockTransformer.S(transform, inputBlock, 0, blockSize, outputBlock, 0);
                    StreamBlockWriter.S(decryptBuffer, outputBlock, 0, transformed);
                }
                int remaining = StreamBlockReader.S(input, inputBlock, 0, (int)(StreamLengthGetter.S(input) - position));
                byte[] finalBlock = FinalBlockTransformer.S(transform, inputBlock, 0, (int)(StreamLengthGetter.S(input) - position));
                StreamBlockWriter.S(decryptBuffer, finalBlock, 0, (int)ByteCounter.Count(finalBlock));
                // Later steps read the decrypted buffer, rewound to 0, instead of the input.
                stream = decryptBuffer;
                StreamPositionSetter.S(stream, 0L);
                result = decryptBuffer;
            }
            // Inflation reads whatever stream now holds: the decrypted buffer, or the original
            // input positioned after its header.
            if ((flags & 8) != 0)
            {
                if (inflateBuffer == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        CapacitySetter.S(inflateBuffer, (int)StreamLengthGetter.S(stream) * 2);
                    }
                    else
                    {
                        CapacitySetter.S(inflateBuffer, inflateCapacity);
                    }
                }
                StreamPositionSetter.S(inflateBuffer, 0L);
                System.IO.Compression.DeflateStream deflateStream = DeflateStreamCreator.S(stream, System.IO.Compression.CompressionMode.Decompress);
                // Output is copied in 1000-byte chunks, and the loop ends at the first read that
                // returns fewer than 1000 bytes.
                int chunkSize = 1000;
                byte[] chunk = ByteArrayCreator.Create(chunkSize);
                int count;
                do
                {
                    count = StreamBlockReader.S(deflateStream, chunk, 0, chunkSize);
                    if (count > 0)
                    {
                        StreamBlockWriter.S(inflateBuffer, chunk, 0, count);
                    }
                }
                while (count >= chunkSize);
                result = inflateBuffer;
            }
            // result is set only when at least one flag applied, and it names the last buffer
            // written, so the inflated data is returned when both flags are set.
            if (result != null)
            {
                return StreamArrayGetter.S(result);
            }
            // Without either flag, the rest of the input after the header is copied into a new
            // array and returned.
            byte[] plain = ByteArrayCreator.Create((int)(StreamLengthGetter.S(input) - StreamPositionGetter.S(input)));
            int read = StreamBlockReader.S(input, plain, 0, (int)ByteCounter.Count(plain));
            return plain;
        }
    }

    internal sealed class ObjectTypeHandle
    {
        internal static RuntimeTypeHandle Get()
        {
            return typeof(object).TypeHandle;
        }
    }

    internal sealed class MethodInfoCaster
    {
        internal static System.Reflection.MethodInfo Cast(object value)
        {
            return (System.Reflection.MethodInfo)value;
        }
    }

    /// <summary>
    /// Fills every static non-public field of a resolved type with a delegate that calls one method
    /// resolved from metadata tokens.
    /// </summary>
    internal sealed class MethodProxyBinder
    {
        private static readonly ModuleHandle module;
        /// <summary>
        /// Tokens are resolved against the first module of the executing assembly, and its handle
        /// is captured once here.
        /// </summary>
        static MethodProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                module = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public MethodProxyBinder()
        {
        }

        public static void Bind(int typeToken, int methodToken, int genericToken)
        {
            Type type;
            System.Reflection.MethodInfo methodInfo;
            try
            {
                // 16777215 marks the absence of a generic context token. Any other value is
                // resolved as a type and passed along, so the method resolves against that generic
                // context.
                if (genericToken == 16777215)
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    methodInfo = (System.Reflection.MethodInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    methodInfo = (System.Reflection.MethodInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(genericToken));
                }
            }
            catch (Exception)
            {
                throw;
            }
            System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            int index = 0;
            while (index < fields.Length)
            {
                System.Reflection.FieldInfo fieldInfo = fields[index];
                try
                {
                    Delegate value;
                    // A static method binds directly, with the field's own type as the delegate
                    // type.
                    if (methodInfo.IsStatic)
                    {
                        value = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else
                    {
                        // An instance method needs its target as an explicit first parameter. For
                        // structs that parameter is a by-ref of the declaring type, so the call
                        // acts on the caller's value; otherwise it is object. For example, an
                        // instance Foo(int) on a class gives the parameter types [object, int].
                        System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
                        int argumentCount = parameters.Length + 1;
                        Type[] argumentTypes = new Type[argumentCount];
                        if (methodInfo.DeclaringType.IsValueType)
                        {
                            argumentTypes[0] = methodInfo.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            argumentTypes[0] = typeof(object);
                        }
                        int argument = 1;
                        while (argument < argumentCount)
                        {
                            argumentTypes[argument] = parameters[argument - 1].ParameterType;
                            argument++;
                        }
                        // Making type the owner of the dynamic method and passing skipVisibility
                        // lets the emitted body call members that are not visible from type.
                        System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, methodInfo.ReturnType, argumentTypes, type, skipVisibility: true);
                        System.Reflection.Emit.ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
                        // Arguments 0 to 3 have short load opcodes. From index 4 on, Ldarg_S loads
                        // each remaining argument in order, so all argumentCount values are pushed
                        // before the call.
                        if (argumentCount > 1)
                        {
                            iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                        }
                        if (argumentCount > 2)
                        {
                            iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
                        }
                        if (argumentCount > 3)
                        {
                            iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_3);
                        }
                        if (argumentCount > 4)
                        {
                            int extra = 4;
                            while (extra < argumentCount)
                            {
                                iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_S, extra);
                                extra++;
                            }
                        }
                        // The field's protected-internal flag selects Callvirt over Call for the
                        // emitted call.
                        iLGenerator.Emit(fieldInfo.IsFamilyOrAssembly ? System.Reflection.Emit.OpCodes.Callvirt : System.Reflection.Emit.OpCodes.Call, methodInfo);
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ret);
                        // The delegate type here is the resolved type itself, while the static
                        // branch uses the field's type.
                        value = dynamicMethod.CreateDelegate(type);
                    }
                    // SetValue with a null target writes the static field. A failure on one field
                    // is caught and skipped, so the remaining fields are still processed.
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                index++;
            }
        }
    }

    /// <summary>
    /// Resolves tokens the same way as MethodProxyBinder, but each delegate creates a new object
    /// through the resolved constructor.
    /// </summary>
    internal sealed class ConstructorProxyBinder
    {
        private static readonly ModuleHandle module;
        static ConstructorProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                module = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public ConstructorProxyBinder()
        {
        }

        public static void Bind(int typeToken, int methodToken, int genericToken)
        {
            Type type;
            System.Reflection.ConstructorInfo constructorInfo;
            try
            {
                if (genericToken == 16777215)
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    constructorInfo = (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    constructorInfo = (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(genericToken));
                }
            }
            catch (Exception)
            {
                throw;
            }
            System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            int index = 0;
            while (index < fields.Length)
            {
                System.Reflection.FieldInfo fieldInfo = fields[index];
                try
                {
                    System.Reflection.ParameterInfo[] parameters = constructorInfo.GetParameters();
                    int argumentCount = parameters.Length;
                    Type[] argumentTypes = new Type[argumentCount];
                    for (int i = 0; i < argumentCount; i++)
                    {
                        argumentTypes[i] = parameters[i].ParameterType;
                    }
                    // The dynamic method takes the constructor's parameters and returns its
                    // declaring type. For example, a two-argument constructor emits ldarg.0,
                    // ldarg.1 and then newobj.
                    System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, constructorInfo.DeclaringType, argumentTypes, type, skipVisibility: true);
                    System.Reflection.Emit.ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    if (argumentCount > 0)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
                    }
                    if (argumentCount > 1)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                    }
                    if (argumentCount > 2)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
                    }
                    if (argumentCount > 3)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_3);
                    }
                    if (argumentCount > 4)
                    {
                        int extra = 4;
                        while (extra < argumentCount)
                        {
                            iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_S, extra);
                            extra++;
                        }
                    }
                    // Newobj consumes every loaded argument and pushes the new instance, which Ret
                    // returns.
                    iLGenerator.Emit(System.Reflection.Emit.OpCodes.Newobj, constructorInfo);
                    iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ret);
                    Delegate value = dynamicMethod.CreateDelegate(type);
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                index++;
            }
        }
    }

    /// <summary>
    /// Works like ConstructorProxyBinder, but each delegate runs the constructor on existing
    /// storage passed by reference instead of allocating new storage.
    /// </summary>
    internal sealed class InitializerProxyBinder
    {
        private static readonly ModuleHandle module;
        static InitializerProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                module = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public InitializerProxyBinder()
        {
        }

        public static void Bind(int typeToken, int methodToken, int genericToken)
        {
            Type type;
            System.Reflection.ConstructorInfo constructorInfo;
            try
            {
                if (genericToken == 16777215)
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    constructorInfo = (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    type = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                    constructorInfo = (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(genericToken));
                }
            }
            catch (Exception)
            {
                throw;
            }
            System.Reflection.FieldInfo[] fields = type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            int index = 0;
            while (index < fields.Length)
            {
                System.Reflection.FieldInfo fieldInfo = fields[index];
                try
                {
                    System.Reflection.ParameterInfo[] parameters = constructorInfo.GetParameters();
                    int argumentCount = parameters.Length + 1;
                    Type[] argumentTypes = new Type[argumentCount];
                    // The by-ref first argument is the storage the constructor initializes, so
                    // argumentCount is one more than the constructor's parameter count.
                    argumentTypes[0] = constructorInfo.DeclaringType.MakeByRefType();
                    for (int i = 1; i < argumentCount; i++)
                    {
                        argumentTypes[i] = parameters[i - 1].ParameterType;
                    }
                    // A null return type means void: the caller sees the result through the by-ref
                    // storage, not as a returned value.
                    System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(string.Empty, null, argumentTypes, type, skipVisibility: true);
                    System.Reflection.Emit.ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    if (argumentCount > 0)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
                    }
                    if (argumentCount > 1)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                    }
                    if (argumentCount > 2)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
                    }
                    if (argumentCount > 3)
                    {
                        iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_3);
                    }
                    if (argumentCount > 4)
                    {
                        int extra = 4;
                        while (extra < argumentCount)
                        {
                            iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ldarg_S, extra);
                            extra++;
                        }
                    }
                    // Call with a constructor and the loaded address runs the constructor in place
                    // on that storage.
                    iLGenerator.Emit(System.Reflection.Emit.OpCodes.Call, constructorInfo);
                    iLGenerator.Emit(System.Reflection.Emit.OpCodes.Ret);
                    Delegate value = dynamicMethod.CreateDelegate(type);
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                index++;
            }
        }
    }

    internal sealed class ByteArrayCreator
    {
        internal static byte[] Create(int length)
        {
            return new byte[length];
        }
    }

    internal sealed class ObjectArrayCreator
    {
        internal static object[] Create(int length)
        {
            return new object[length];
        }
    }

    /// <summary>
    /// Array lengths are never negative, so the unchecked conversion to UIntPtr keeps the value
    /// unchanged; the two counters below do the same.
    /// </summary>
    internal sealed class FieldCounter
    {
        internal static UIntPtr Count(System.Reflection.FieldInfo[] fields)
        {
            return unchecked((UIntPtr)fields.Length);
        }
    }

    internal sealed class ByteCounter
    {
        internal static UIntPtr Count(byte[] bytes)
        {
            return unchecked((UIntPtr)bytes.Length);
        }
    }

    internal sealed class StringArrayCreator
    {
        internal static string[] Create(int length)
        {
            return new string[length];
        }
    }

    internal sealed class TypeArrayCreator
    {
        internal static Type[] Create(int length)
        {
            return new Type[length];
        }
    }

    internal sealed class DelegateTypeHandle
    {
        internal static RuntimeTypeHandle Get()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }

    internal sealed class ConstructorInfoCaster
    {
        internal static System.Reflection.ConstructorInfo Cast(object value)
        {
            return (System.Reflection.ConstructorInfo)value;
        }
    }

    internal sealed class ParameterCounter
    {
        internal static UIntPtr Count(System.Reflection.ParameterInfo[] parameters)
        {
            return unchecked((UIntPtr)parameters.Length);
        }
    }
}
