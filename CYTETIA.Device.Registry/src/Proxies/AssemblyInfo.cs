using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using log4net;
using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;

[assembly: AssemblyTitle("FENMETRO-I.Device.Registry")]
[assembly: AssemblyDescription("FENMETRO-I.Device.Registry")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Instruments GmbH")]
[assembly: AssemblyProduct("FENMETRO-I.Device.Registry")]
[assembly: AssemblyCopyright("Copyright © Example Instruments GmbH 2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]

namespace Proxies
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    internal sealed class NumberTable
    {
        internal static readonly byte[] Format;
        internal readonly int Offset;

        static NumberTable()
        {
            if (Format == null)
            {
                string manifestResourceName = "R01DLUkuRGV2aWNlLlJlZ2lzdHJ5JQ==";
                byte[] array = Convert.FromBase64String(manifestResourceName);
                manifestResourceName = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName);
                Format = ResourceReader.Read(97L, manifestResourceStream);
            }
        }

        internal static int GetInt32(int index)
        {
            return BitConverter.ToInt32(Format, index);
        }

        internal static long GetInt64(int index)
        {
            return BitConverter.ToInt64(Format, index);
        }

        internal static float GetSingle(int index)
        {
            return BitConverter.ToSingle(Format, index);
        }

        internal static double GetDouble(int index)
        {
            return BitConverter.ToDouble(Format, index);
        }

        internal static void CopyTo(Array target, int index)
        {
            int num = 0;
            if ((Format[index] & 128) == 0)
            {
                num = Format[index];
                index++;
            }
            else if ((Format[index] & 64) == 0)
            {
                num = (Format[index] & -129) << 8;
                num |= Format[index + 1];
                index += 2;
            }
            else
            {
                num = (Format[index] & -193) << 24;
                num |= Format[index + 1] << 16;
                num |= Format[index + 2] << 8;
                num |= Format[index + 3];
                index += 4;
            }
            if (num < 1)
            {
                return;
            }
            Buffer.BlockCopy(Format, index, target, 0, num);
        }
    }

    internal sealed class StringTable
    {
        internal static readonly byte[] Format;

        static StringTable()
        {
            if (Format == null)
            {
                string manifestResourceName = "R01DLUkuRGV2aWNlLlJlZ2lzdHJ5JA==";
                byte[] array = Convert.FromBase64String(manifestResourceName);
                manifestResourceName = System.Text.Encoding.UTF8.GetString(array, 0, array.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName);
                Format = ResourceReader.Read(97L, manifestResourceStream);
            }
        }

        internal static string GetString(int index)
        {
            int count = 0;
            if ((Format[index] & 128) == 0)
            {
                count = Format[index];
                index++;
            }
            else if ((Format[index] & 64) == 0)
            {
                count = (Format[index] & -129) << 8;
                count |= Format[index + 1];
                index += 2;
            }
            else
            {
                count = (Format[index] & -193) << 24;
                count |= Format[index + 1] << 16;
                count |= Format[index + 2] << 8;
                count |= Format[index + 3];
                index += 4;
            }
            if (count < 1)
            {
                return string.Empty;
            }
            string @string = System.Text.Encoding.Unicode.GetString(Format, index, count);
            return string.Intern(@string);
        }
    }

    internal sealed class ResourceReader
    {
        private static readonly object syncReaderRoot;
        private static readonly int decryptedCapacity;
        private static readonly int decompressedCapacity;
        private static readonly MemoryStream decryptedBuffer;
        private static readonly MemoryStream decompressedBuffer;
        private static readonly byte injectionToken;

        static ResourceReader()
        {
            decryptedBuffer = EmptyMemoryStream.Value;
            decompressedBuffer = EmptyMemoryStream.Value;
            decryptedCapacity = int.MaxValue;
            decompressedCapacity = int.MinValue;
            decryptedBuffer = CreateMemoryStream.Invoke(0);
            decompressedBuffer = CreateMemoryStream.Invoke(0);
            syncReaderRoot = CreateObject.Invoke();
        }

        private static string GetAssemblyName(Assembly assembly)
        {
            string text = GetFullName.Invoke(assembly);
            int num = IndexOfChar.Invoke(text, ',');
            if (num >= 0)
            {
                text = Substring.Invoke(text, 0, num);
            }
            return text;
        }

        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            try
            {
                string text = GetFullName.Invoke(assembly);
                int num = IndexOfString.Invoke(text, "PublicKeyToken=");
                if (num < 0)
                {
                    num = IndexOfString.Invoke(text, "publickeytoken=");
                }
                if (num < 0)
                {
                    return EmptyBytes.Value;
                }
                num += 15;
                if (GetChar.Invoke(text, num) == 'n' || GetChar.Invoke(text, num) == 'N')
                {
                    return EmptyBytes.Value;
                }
                string hexValue = Substring.Invoke(text, num, 16);
                long value = ParseInt64.Invoke(hexValue, NumberStyles.HexNumber);
                byte[] array = GetBytes.Invoke(value);
                ReverseArray.Invoke(array);
                return array;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] ReadSynchronized(Stream source)
        {
            byte[] result;
            object syncRoot;
            MonitorEnter.Invoke(syncRoot = syncReaderRoot);
            try
            {
                result = Decode(97L, source);
            }
            finally
            {
                MonitorExit.Invoke(syncRoot);
            }
            return result;
        }

        internal static byte[] Read(long length, Stream stream)
        {
            try
            {
                return ReadSynchronized(stream);
            }
            catch (HostProtectionException)
            {
                return Decode(97L, stream);
            }
        }

        internal static byte[] Decode(long length, Stream stream)
        {
            Stream stream2 = stream;
            MemoryStream memoryStream = EmptyMemoryStream.Value;
            for (int i = 1; i < 4; i++)
            {
                ReadByte.Invoke(stream);
            }
            ushort num2 = (ushort)ReadByte.Invoke(stream);
            num2 = (ushort)~num2;
            if ((num2 & 2) != 0)
            {
                DESCryptoServiceProvider dESCryptoServiceProvider = CreateDes.Invoke();
                byte[] array = ByteArray.Invoke(8);
                ReadStream.Invoke(stream, array, 0, 8);
                SetIV.Invoke(dESCryptoServiceProvider, array);
                byte[] rGBKey = ByteArray.Invoke(8);
                ReadStream.Invoke(stream, rGBKey, 0, 8);
                bool flag = true;
                byte[] array2 = rGBKey;
                int j = 0;
                while (j < (int)ByteCount.Invoke(array2))
                {
                    byte b = array2[j];
                    if (b != 0)
                    {
                        flag = false;
                        break;
                    }
                    j++;
                }
                if (flag)
                {
                    rGBKey = GetPublicKeyToken(GetExecutingAssembly.Invoke());
                }
                SetKey.Invoke(dESCryptoServiceProvider, rGBKey);
                if (decryptedBuffer == null)
                {
                    if (decryptedCapacity == int.MaxValue)
                    {
                        SetCapacity.Invoke(decryptedBuffer, (int)GetLength.Invoke(stream));
                    }
                    else
                    {
                        SetCapacity.Invoke(decryptedBuffer, decryptedCapacity);
                    }
                }
                SetPosition.Invoke(decryptedBuffer, 0L);
                ICryptoTransform cryptoTransform = CreateDecryptor.Invoke(dESCryptoServiceProvider);
                int num5 = GetInputBlockSize.Invoke(cryptoTransform);
                int outputBlockSize = GetOutputBlockSize.Invoke(cryptoTransform);
                byte[] array3 = ByteArray.Invoke(GetOutputBlockSize.Invoke(cryptoTransform));
                byte[] array4 = ByteArray.Invoke(GetInputBlockSize.Invoke(cryptoTransform));
                int num6 = (int)GetPosition.Invoke(stream);
                while (num6 + num5 < GetLength.Invoke(stream))
                {
                    ReadStream.Invoke(stream, array4, 0, num5);
                    int count = TransformBlock.Invoke(cryptoTransform, array4, 0, num5, array3, 0);
                    WriteStream.Invoke(decryptedBuffer, array3, 0, count);
                    num6 += num5;
                }
                ReadStream.Invoke(stream, array4, 0, (int)(GetLength.Invoke(stream) - num6));
                byte[] array5 = TransformFinalBlock.Invoke(cryptoTransform, array4, 0, (int)(GetLength.Invoke(stream) - num6));
                WriteStream.Invoke(decryptedBuffer, array5, 0, (int)ByteCount.Invoke(array5));
                stream2 = decryptedBuffer;
                SetPosition.Invoke(stream2, 0L);
                memoryStream = decryptedBuffer;
            }
            if ((num2 & 8) != 0)
            {
                if (decompressedBuffer == null)
                {
                    if (decompressedCapacity == int.MinValue)
                    {
                        SetCapacity.Invoke(decompressedBuffer, (int)GetLength.Invoke(stream2) * 2);
                    }
                    else
                    {
                        SetCapacity.Invoke(decompressedBuffer, decompressedCapacity);
                    }
                }
                SetPosition.Invoke(decompressedBuffer, 0L);
                DeflateStream deflateStream = CreateDeflateStream.Invoke(stream2, CompressionMode.Decompress);
                int num7 = 1000;
                byte[] array6 = ByteArray.Invoke(num7);
                int num8;
                do
                {
                    num8 = ReadStream.Invoke(deflateStream, array6, 0, num7);
                    if (num8 > 0)
                    {
                        WriteStream.Invoke(decompressedBuffer, array6, 0, num8);
                    }
                }
                while (num8 >= num7);
                memoryStream = decompressedBuffer;
            }
            if (memoryStream != null)
            {
                return ToArray.Invoke(memoryStream);
            }
            byte[] array7 = ByteArray.Invoke((int)(GetLength.Invoke(stream) - GetPosition.Invoke(stream)));
            ReadStream.Invoke(stream, array7, 0, (int)ByteCount.Invoke(array7));
            return array7;
        }
    }

    internal sealed class MethodProxyBinder
    {
        private static readonly int memberAttributes;
        private static readonly int fieldAttributes;
        private static readonly int parentAttributes;
        private static readonly int returnAttributes;
        private static readonly int trivial;
        private static readonly int method;
        private static readonly int type;
        private static readonly int index;
        private static readonly int lookup;
        private static readonly int arguments;
        private static readonly int results;
        private static readonly int names;
        private static readonly int metadataToken;
        private static readonly int customAttributes;
        private static readonly int genericParameterCount;
        private static readonly int declarationOrder;
        private static readonly int numberOfLocals;
        private static readonly int maximumStackSize;
        private static readonly int codeLocation;
        private static readonly int codeLength;
        private static readonly ModuleHandle module;

        static MethodProxyBinder()
        {
            if ((object)Type.GetTypeFromHandle(MulticastDelegateTypeHandle.Invoke()) != null)
            {
                module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        private int One
        {
            get
            {
                return 1;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type typeFromHandle;
            MethodInfo methodInfo;
            try
            {
                typeFromHandle = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                object methodFromHandle;
                if (declaringTypeToken == 16777215)
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(declaringTypeToken));
                }
                methodInfo = AsMethodInfo.Invoke(methodFromHandle);
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int i = 0;
            while (i < (int)FieldCount.Invoke(fields))
            {
                FieldInfo fieldInfo = fields[i];
                try
                {
                    Delegate value;
                    if (methodInfo.IsStatic)
                    {
                        value = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else
                    {
                        ParameterInfo[] parameters = methodInfo.GetParameters();
                        int num = (int)ParameterCount.Invoke(parameters) + 1;
                        Type[] array = TypeArray.Invoke(num);
                        if (methodInfo.DeclaringType.IsValueType)
                        {
                            array[0] = methodInfo.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            array[0] = Type.GetTypeFromHandle(ObjectTypeHandle.Invoke());
                        }
                        for (int j = 1; j < num; j++)
                        {
                            array[j] = parameters[j - 1].ParameterType;
                        }
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, array, typeFromHandle, true);
                        ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                        iLGenerator.Emit(OpCodes.Ldarg_0);
                        if (num > 1)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_1);
                        }
                        if (num > 2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_2);
                        }
                        if (num > 3)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_3);
                        }
                        if (num > 4)
                        {
                            for (int j = 4; j < num; j++)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                            }
                        }
                        iLGenerator.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                        iLGenerator.Emit(OpCodes.Ret);
                        value = dynamicMethod.CreateDelegate(typeFromHandle);
                    }
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                i++;
            }
        }
    }

    internal sealed class ConstructorProxyBinder
    {
        private static readonly int memberAttributes;
        private static readonly int fieldAttributes;
        private static readonly int parentAttributes;
        private static readonly int returnAttributes;
        private static readonly int trivial;
        private static readonly int method;
        private static readonly int type;
        private static readonly int index;
        private static readonly int lookup;
        private static readonly int arguments;
        private static readonly int results;
        private static readonly int names;
        private static readonly int metadataToken;
        private static readonly int customAttributes;
        private static readonly int genericParameterCount;
        private static readonly int declarationOrder;
        private static readonly int numberOfLocals;
        private static readonly int maximumStackSize;
        private static readonly int codeLocation;
        private static readonly int codeLength;
        private static readonly ModuleHandle module;

        static ConstructorProxyBinder()
        {
            if ((object)Type.GetTypeFromHandle(MulticastDelegateTypeHandle.Invoke()) != null)
            {
                module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type typeFromHandle;
            ConstructorInfo constructorInfo;
            try
            {
                typeFromHandle = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                object methodFromHandle;
                if (declaringTypeToken == 16777215)
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(declaringTypeToken));
                }
                constructorInfo = AsConstructorInfo.Invoke(methodFromHandle);
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int i = 0;
            while (i < (int)FieldCount.Invoke(fields))
            {
                FieldInfo fieldInfo = fields[i];
                try
                {
                    ParameterInfo[] parameters = constructorInfo.GetParameters();
                    int num = (int)ParameterCount.Invoke(parameters);
                    Type[] array = TypeArray.Invoke(num);
                    for (int j = 0; j < num; j++)
                    {
                        array[j] = parameters[j].ParameterType;
                    }
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructorInfo.DeclaringType, array, typeFromHandle, true);
                    ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    if (num > 0)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_0);
                    }
                    if (num > 1)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_1);
                    }
                    if (num > 2)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_2);
                    }
                    if (num > 3)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_3);
                    }
                    if (num > 4)
                    {
                        for (int j = 4; j < num; j++)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                        }
                    }
                    iLGenerator.Emit(OpCodes.Newobj, constructorInfo);
                    iLGenerator.Emit(OpCodes.Ret);
                    Delegate value = dynamicMethod.CreateDelegate(typeFromHandle);
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                i++;
            }
        }
    }

    internal sealed class BaseConstructorProxyBinder
    {
        private static readonly int memberAttributes;
        private static readonly int fieldAttributes;
        private static readonly int parentAttributes;
        private static readonly int returnAttributes;
        private static readonly int trivial;
        private static readonly int method;
        private static readonly int type;
        private static readonly int index;
        private static readonly int lookup;
        private static readonly int arguments;
        private static readonly int results;
        private static readonly int names;
        private static readonly int metadataToken;
        private static readonly int customAttributes;
        private static readonly int genericParameterCount;
        private static readonly int declarationOrder;
        private static readonly int numberOfLocals;
        private static readonly int maximumStackSize;
        private static readonly int codeLocation;
        private static readonly int codeLength;
        private static readonly ModuleHandle module;

        static BaseConstructorProxyBinder()
        {
            if ((object)Type.GetTypeFromHandle(MulticastDelegateTypeHandle.Invoke()) != null)
            {
                module = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type typeFromHandle;
            ConstructorInfo constructorInfo;
            try
            {
                typeFromHandle = Type.GetTypeFromHandle(module.ResolveTypeHandle(typeToken));
                object methodFromHandle;
                if (declaringTypeToken == 16777215)
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodFromHandle = MethodBase.GetMethodFromHandle(module.ResolveMethodHandle(methodToken), module.ResolveTypeHandle(declaringTypeToken));
                }
                constructorInfo = AsConstructorInfo.Invoke(methodFromHandle);
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = typeFromHandle.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int i = 0;
            while (i < (int)FieldCount.Invoke(fields))
            {
                FieldInfo fieldInfo = fields[i];
                try
                {
                    ParameterInfo[] parameters = constructorInfo.GetParameters();
                    int num = (int)ParameterCount.Invoke(parameters) + 1;
                    Type[] array = TypeArray.Invoke(num);
                    array[0] = constructorInfo.DeclaringType.MakeByRefType();
                    for (int j = 1; j < num; j++)
                    {
                        array[j] = parameters[j - 1].ParameterType;
                    }
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, null, array, typeFromHandle, true);
                    ILGenerator iLGenerator = dynamicMethod.GetILGenerator();
                    if (num > 0)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_0);
                    }
                    if (num > 1)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_1);
                    }
                    if (num > 2)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_2);
                    }
                    if (num > 3)
                    {
                        iLGenerator.Emit(OpCodes.Ldarg_3);
                    }
                    if (num > 4)
                    {
                        for (int j = 4; j < num; j++)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_S, (byte)j);
                        }
                    }
                    iLGenerator.Emit(OpCodes.Call, constructorInfo);
                    iLGenerator.Emit(OpCodes.Ret);
                    Delegate value = dynamicMethod.CreateDelegate(typeFromHandle);
                    fieldInfo.SetValue(null, value);
                }
                catch (Exception)
                {
                }
                i++;
            }
        }
    }

    internal sealed class FieldCount
    {
        internal static nuint Invoke(FieldInfo[] value)
        {
            return (nuint)value.Length;
        }
    }

    internal sealed class UInt64TypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(ulong).TypeHandle;
        }
    }

    internal sealed class AsMethodInfo
    {
        internal static MethodInfo Invoke(object element)
        {
            return (MethodInfo)element;
        }
    }

    internal sealed class ByteCount
    {
        internal static nuint Invoke(byte[] value)
        {
            return (nuint)value.Length;
        }
    }

    internal sealed class ObjectTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(object).TypeHandle;
        }
    }

    internal sealed class LauncherTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(QuariRo.Contracts.Device.ILauncher).TypeHandle;
        }
    }

    internal sealed class ParameterCount
    {
        internal static nuint Invoke(ParameterInfo[] value)
        {
            return (nuint)value.Length;
        }
    }

    internal sealed class ObjectArray
    {
        internal static object[] Invoke(int value)
        {
            return new object[value];
        }
    }

    internal sealed class AsConstructorInfo
    {
        internal static ConstructorInfo Invoke(object element)
        {
            return (ConstructorInfo)element;
        }
    }

    internal sealed class Int64TypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(long).TypeHandle;
        }
    }

    internal sealed class ByteArray
    {
        internal static byte[] Invoke(int value)
        {
            return new byte[value];
        }
    }

    internal sealed class DoubleTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(double).TypeHandle;
        }
    }

    internal sealed class MulticastDelegateTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }

    internal sealed class BooleanTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(bool).TypeHandle;
        }
    }

    internal sealed class StringArray
    {
        internal static string[] Invoke(int value)
        {
            return new string[value];
        }
    }

    internal sealed class StringTypeHandle
    {
        internal static RuntimeTypeHandle Invoke()
        {
            return typeof(string).TypeHandle;
        }
    }

    internal sealed class TypeArray
    {
        internal static Type[] Invoke(int value)
        {
            return new Type[value];
        }
    }

    // Invoke: the proxy-call delegate of each holder below, in the form that MethodProxyBinder and
    // ConstructorProxyBinder fill at run time from metadata tokens. No binder runs, so the fields
    // stay unbound (null) and nothing hidden is decoded: ResourceReader, and
    // with it NumberTable and StringTable, throws on first use.
    internal sealed class SendCommand
    {
        protected internal static readonly SendCommand Instance;
        internal static Func<IDeviceCommunication, string, string, int, IReply> Invoke;
    }

    internal sealed class TransformFinalBlock
    {
        protected internal static readonly TransformFinalBlock Instance;
        internal static Func<ICryptoTransform, byte[], int, int, byte[]> Invoke;
    }

    internal sealed class ReverseArray
    {
        internal static readonly ReverseArray Instance;
        internal static Action<Array> Invoke;
    }

    internal sealed class CreateMemoryStream
    {
        internal static readonly CreateMemoryStream Instance;
        internal static Func<int, MemoryStream> Invoke;
    }

    internal sealed class ReadByte
    {
        protected internal static readonly ReadByte Instance;
        internal static Func<Stream, int> Invoke;
    }

    internal sealed class CreateObject
    {
        internal static readonly CreateObject Instance;
        internal static Func<object> Invoke;
    }

    internal sealed class CreateDes
    {
        internal static readonly CreateDes Instance;
        internal static Func<DESCryptoServiceProvider> Invoke;
    }

    internal sealed class ChangeType
    {
        internal static readonly ChangeType Instance;
        internal static Func<object, Type, object> Invoke;
    }

    internal sealed class WriteStream
    {
        protected internal static readonly WriteStream Instance;
        internal static Action<Stream, byte[], int, int> Invoke;
    }

    internal sealed class ConcatTwo
    {
        internal static readonly ConcatTwo Instance;
        internal static Func<string, string, string> Invoke;
    }

    internal sealed class SetKey
    {
        protected internal static readonly SetKey Instance;
        internal static Action<SymmetricAlgorithm, byte[]> Invoke;
    }

    internal sealed class GetContainer
    {
        internal static readonly GetContainer Instance;
        internal static Func<IContainer> Invoke;
    }

    internal sealed class GetLength
    {
        protected internal static readonly GetLength Instance;
        internal static Func<Stream, long> Invoke;
    }

    internal sealed class GetDeviceMember
    {
        protected internal static readonly GetDeviceMember Instance;
        internal static Func<IDevice, object> Invoke;
    }

    internal sealed class ReadStream
    {
        protected internal static readonly ReadStream Instance;
        internal static Func<Stream, byte[], int, int, int> Invoke;
    }

    internal sealed class EmptyMemoryStream
    {
        internal static MemoryStream Value;
    }

    internal sealed class GetReplyPayload
    {
        protected internal static readonly GetReplyPayload Instance;
        internal static Func<IReply, IReplyData> Invoke;
    }

    internal sealed class SetCapacity
    {
        protected internal static readonly SetCapacity Instance;
        internal static Action<MemoryStream, int> Invoke;
    }

    internal sealed class CreateException
    {
        internal static readonly CreateException Instance;
        internal static Func<string, string, Exception> Invoke;
    }

    internal sealed class GetExecutingAssembly
    {
        internal static readonly GetExecutingAssembly Instance;
        internal static Func<Assembly> Invoke;
    }

    internal sealed class FormatBoolean
    {
        protected internal static readonly FormatBoolean Instance;
        internal static Func<string, string> Invoke;
    }

    internal sealed class GetOutputBlockSize
    {
        protected internal static readonly GetOutputBlockSize Instance;
        internal static Func<ICryptoTransform, int> Invoke;
    }

    internal sealed class CreateStateException
    {
        internal static readonly CreateStateException Instance;
        internal static Func<string, Exception> Invoke;
    }

    internal sealed class ToArray
    {
        protected internal static readonly ToArray Instance;
        internal static Func<MemoryStream, byte[]> Invoke;
    }

    internal sealed class EmptyBytes
    {
        internal static byte[] Value;
    }

    internal sealed class GetMemberValue
    {
        protected internal static readonly GetMemberValue Instance;
        internal static Func<object, object> Invoke;
    }

    internal sealed class MonitorEnter
    {
        internal static readonly MonitorEnter Instance;
        internal static Action<object> Invoke;
    }

    internal sealed class Substring
    {
        protected internal static readonly Substring Instance;
        internal static Func<string, int, int, string> Invoke;
    }

    internal sealed class CreateDeflateStream
    {
        internal static readonly CreateDeflateStream Instance;
        internal static Func<Stream, CompressionMode, DeflateStream> Invoke;
    }

    internal sealed class CreateConstructorParameter
    {
        internal static readonly CreateConstructorParameter Instance;
        internal static Func<object[], object> Invoke;
    }

    internal sealed class MonitorExit
    {
        internal static readonly MonitorExit Instance;
        internal static Action<object> Invoke;
    }

    internal sealed class ConcatArray
    {
        internal static readonly ConcatArray Instance;
        internal static Func<string[], string> Invoke;
    }

    internal sealed class GetInputBlockSize
    {
        protected internal static readonly GetInputBlockSize Instance;
        internal static Func<ICryptoTransform, int> Invoke;
    }

    internal sealed class SetDevice
    {
        internal static readonly SetDevice Instance;
        internal static Action<CYTETIA.Device.Registry.Registry, IDevice> Invoke;
    }

    internal sealed class GetBytes
    {
        internal static readonly GetBytes Instance;
        internal static Func<long, byte[]> Invoke;
    }

    internal sealed class GetExceptionArgument
    {
        internal static readonly GetExceptionArgument Instance;
        internal static Func<string> Invoke;
    }

    internal sealed class SetIV
    {
        protected internal static readonly SetIV Instance;
        internal static Action<SymmetricAlgorithm, byte[]> Invoke;
    }

    internal sealed class TypeEquals
    {
        internal static readonly TypeEquals Instance;
        internal static Func<Type, Type, bool> Invoke;
    }

    internal sealed class CreateDecryptor
    {
        protected internal static readonly CreateDecryptor Instance;
        internal static Func<SymmetricAlgorithm, ICryptoTransform> Invoke;
    }

    internal sealed class GetDevice
    {
        internal static readonly GetDevice Instance;
        internal static Func<CYTETIA.Device.Registry.Registry, IDevice> Invoke;
    }

    internal sealed class GetPosition
    {
        protected internal static readonly GetPosition Instance;
        internal static Func<Stream, long> Invoke;
    }

    internal sealed class GetFullName
    {
        protected internal static readonly GetFullName Instance;
        internal static Func<Assembly, string> Invoke;
    }

    internal sealed class ConcatFour
    {
        internal static readonly ConcatFour Instance;
        internal static Func<string, string, string, string, string> Invoke;
    }

    internal sealed class TransformBlock
    {
        protected internal static readonly TransformBlock Instance;
        internal static Func<ICryptoTransform, byte[], int, int, byte[], int, int> Invoke;
    }

    internal sealed class GetLogger
    {
        internal static readonly GetLogger Instance;
        internal static Func<Type, ILog> Invoke;
    }

    internal sealed class ParseInt64
    {
        internal static readonly ParseInt64 Instance;
        internal static Func<string, NumberStyles, long> Invoke;
    }

    internal sealed class GetTypeFromHandle
    {
        internal static readonly GetTypeFromHandle Instance;
        internal static Func<RuntimeTypeHandle, Type> Invoke;
    }

    internal sealed class GetChar
    {
        protected internal static readonly GetChar Instance;
        internal static Func<string, int, char> Invoke;
    }

    internal sealed class IndexOfChar
    {
        protected internal static readonly IndexOfChar Instance;
        internal static Func<string, char, int> Invoke;
    }

    internal sealed class IndexOfString
    {
        protected internal static readonly IndexOfString Instance;
        internal static Func<string, string, int> Invoke;
    }

    internal sealed class SetPosition
    {
        protected internal static readonly SetPosition Instance;
        internal static Action<Stream, long> Invoke;
    }
}
