/*
 * Wraps the Windows SetupAPI to list present hardware devices, read their registry properties and
 * list their drivers. A singleton builds one device information set of all present devices on
 * first use and shares it. HardwareDevice objects find their own SP_DEVINFO_DATA in that set by
 * device instance number and cache it. They then pass it, with the shared handle, to the static
 * getDeviceRegistryPropertyValue, which sizes a buffer and converts the raw bytes by registry
 * type. GetDeviceInstancesByDeviceInterfaceClass builds and frees its own set, filtered by an
 * interface class GUID, and returns the instance numbers that HardwareDevice is constructed from;
 * Dispose frees the shared set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using QuariRo.Extentions;

namespace RealBootloader
{
    /// <summary>
    /// Provides P/Invoke functions of the Windows SetupAPI.
    /// In addition, it also provides a way to enumerate hardware devices installed on windows.
    /// </summary>
    public class SetupAPI : IDisposable
    {
        #region Win API Constants

        public const int INSTALLFLAG_FORCE = 1;
        public const int INSTALLFLAG_READONLY = 2;
        public const int INSTALLFLAG_NONINTERACTIVE = 4;//0x00000004
        /// <summary>
        /// 7 is 1 | 2 | 4, the mask that covers all three install flags above.
        /// </summary>
        public const int INSTALLFLAG_BITS = 7; //0x00000007

        public const int DIGCF_DEFAULT = 0x00000001; // only valid with DIGCF_DEVICEINTERFACE
        /// <summary>
        /// The DIGCF flags combine by OR. The shared set uses DIGCF_PRESENT | DIGCF_ALLCLASSES (6),
        /// and the interface search uses DIGCF_DEVICEINTERFACE | DIGCF_PRESENT (0x12).
        /// </summary>
        public const int DIGCF_PRESENT = 0x00000002;
        public const int DIGCF_ALLCLASSES = 0x00000004;
        public const int DIGCF_PROFILE = 0x00000008;
        public const int DIGCF_DEVICEINTERFACE = 0x00000010;
        #endregion

        /// <summary>
        /// The shared device information set. IntPtr.Zero means it has not been requested yet;
        /// HandleToDeviceInformationSet creates it and Dispose releases it.
        /// </summary>
        private IntPtr mDeviceInformationSet = IntPtr.Zero;

        public IntPtr HandleToDeviceInformationSet
        {
            get
            {
                // The set is built only once and later reads return the cached handle. So the set
                // holds the devices that were present at the first access, not those attached
                // afterwards.
                if (mDeviceInformationSet == IntPtr.Zero)
                {
                    // A null class GUID together with DIGCF_ALLCLASSES asks for every setup class,
                    // and DIGCF_PRESENT limits the result to devices that are currently attached.
                    mDeviceInformationSet = SetupDiGetClassDevs(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, DIGCF_PRESENT | DIGCF_ALLCLASSES);
                }
                // A failed creation is cached as INVALID_HANDLE_VALUE, not as Zero, so the Zero
                // check above does not retry. Every later read throws again.
                if (mDeviceInformationSet == new IntPtr(INVALID_HANDLE_VALUE))
                {
                    // Win32Exception(string) takes the last Win32 error as its NativeErrorCode,
                    // which SetLastError = true on the import keeps available.
                    throw new Win32Exception("SetupApi.SetupDiGetClassDevs");
                }
                return mDeviceInformationSet;
            }
        }

        /// <summary>
        /// Returns the distinct device instance numbers of present devices that expose the given
        /// interface class; each number can be passed to the HardwareDevice constructor. A null
        /// class (DeviceInterfaceClass.NULL) enumerates with no class GUID. The result is an empty
        /// array when the set cannot be built or when nothing matches.
        /// </summary>
        public static int[] GetDeviceInstancesByDeviceInterfaceClass(DeviceInterfaceClass deviceInterfaceClass)
        {
            var result = new List<int>();
            // An unmanaged copy of the class GUID, because SetupDiGetClassDevs takes the GUID as a
            // pointer. It stays Zero for a null class and is freed in the outer finally.
            IntPtr ptrGuid = IntPtr.Zero;
            try
            {
                if (deviceInterfaceClass != null)
                {
                    // Marshal.SizeOf on a Guid gives 16 bytes, so the block holds exactly one
                    // GUID.
                    ptrGuid = Marshal.AllocHGlobal(Marshal.SizeOf(deviceInterfaceClass.ClassGuid));
                    // fDeleteOld is false because the block is newly allocated and holds no
                    // earlier structure to release.
                    Marshal.StructureToPtr(deviceInterfaceClass.ClassGuid, ptrGuid, false);
                }
                // Starts as Zero so that the variable is definitely assigned when the inner
                // finally reads it.
                IntPtr hardwareDeviceInfoSet = IntPtr.Zero;
                try
                {
                    // This set belongs to this call only and is independent of the singleton's
                    // shared set; the inner finally destroys it.
                    hardwareDeviceInfoSet = SetupDiGetClassDevs(ptrGuid, IntPtr.Zero, IntPtr.Zero, DIGCF_DEVICEINTERFACE | DIGCF_PRESENT);
                    if (hardwareDeviceInfoSet != new IntPtr(INVALID_HANDLE_VALUE))
                    {
                        bool success = true;
                        // The position of the interface within the set. It advances on every pass,
                        // and the loop ends at the first index for which
                        // SetupDiEnumDeviceInterfaces returns false, normally one past the last
                        // interface.
                        uint memberIndex = 0;
                        while (success)
                        {
                            var deviceInterfaceData = new SP_DEVICE_INTERFACE_DATA();
                            // cbSize must be the marshaled size. That is 28 bytes in a 32-bit
                            // process (4 + 16 + 4 + 4) and 32 in a 64-bit one, where the
                            // pointer-sized Reserved field is aligned to offset 24.
                            deviceInterfaceData.cbSize = (uint)Marshal.SizeOf(deviceInterfaceData);
                            deviceInterfaceData.InterfaceClassGuid = Guid.Empty;
                            // Copied into a local because the P/Invoke takes the GUID by ref, and
                            // a property cannot be passed by ref. Without a class the empty GUID is
                            // passed.
                            Guid interfaceClassGuid = deviceInterfaceClass != null ? deviceInterfaceClass.ClassGuid : Guid.Empty;
                            // Passing Zero for DeviceInfoData enumerates the interfaces of every
                            // device in the set, not of a single device.
                            success = SetupDiEnumDeviceInterfaces(hardwareDeviceInfoSet, IntPtr.Zero, ref interfaceClassGuid, memberIndex, ref deviceInterfaceData);
                            if (success)
                            {
                                // Receives the data of the device that owns the interface,
                                // including the DevInst recorded below.
                                var deviceInformationData = new SP_DEVINFO_DATA();
                                deviceInformationData.cbSize = (uint)Marshal.SizeOf(deviceInformationData);
                                uint dwRequiredSize = 0;
                                // The first call passes no buffer, so it only asks for the size.
                                // It is expected to fail with ERROR_INSUFFICIENT_BUFFER and report
                                // the size needed in dwRequiredSize. If it fails with any other
                                // error, or succeeds, this interface adds nothing to the result.
                                if (!SetupDiGetDeviceInterfaceDetail(hardwareDeviceInfoSet, ref deviceInterfaceData, IntPtr.Zero, 0, out dwRequiredSize, ref deviceInformationData))
                                {
                                    if (Marshal.GetLastWin32Error() == ERROR_INSUFFICIENT_BUFFER)
                                    {
                                        var deviceInterfaceDetailData = new SP_DEVICE_INTERFACE_DETAIL_DATA();
                                        // cbSize here is the size of the native fixed header, not
                                        // the marshaled size of this struct. In a 32-bit process
                                        // it is 4 plus the character size (6 with two-byte
                                        // characters), because the native struct is byte-packed
                                        // there; in a 64-bit process alignment makes it 8.
                                        if (IntPtr.Size == 4)
                                            deviceInterfaceDetailData.cbSize = (uint)(4 + Marshal.SystemDefaultCharSize);
                                        else
                                            deviceInterfaceDetailData.cbSize = 8;
                                        // The second call fills the fixed 256-character DevicePath
                                        // and, through deviceInformationData, the DevInst of the
                                        // owning device, which is the only value kept.
                                        SetupDiGetDeviceInterfaceDetail(hardwareDeviceInfoSet, ref deviceInterfaceData, ref deviceInterfaceDetailData, dwRequiredSize, out dwRequiredSize, ref deviceInformationData);

                                        // One device can expose several interfaces of the same
                                        // class, and each gives the same DevInst, so repeated
                                        // numbers are skipped. List.Contains makes each check
                                        // linear in the result size.
                                        if (!result.Contains((int)deviceInformationData.DevInst))
                                        {
                                            result.Add((int)deviceInformationData.DevInst);
                                        }
                                    }
                                }
                            }
                            memberIndex += 1;
                        }
                    }
                }
                finally
                {
                    // Frees the local set whether the enumeration finished or threw; only a failed
                    // creation (INVALID_HANDLE_VALUE) is skipped.
                    if (hardwareDeviceInfoSet != new IntPtr(INVALID_HANDLE_VALUE))
                    {
                        bool success = SetupDiDestroyDeviceInfoList(hardwareDeviceInfoSet);
                    }
                }
            }
            finally
            {
                // The outer finally runs after the inner one, so the GUID block outlives the set
                // that was created from it.
                if (ptrGuid != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(ptrGuid);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Reads one device registry property and converts it by its registry type: byte[] for
        /// REG_BINARY, a boxed uint for REG_DWORD, string[] for REG_MULTI_SZ and string for REG_SZ
        /// or REG_EXPAND_SZ. It returns null when SetupAPI reports any error other than a buffer
        /// that is too small, such as a property the device lacks. It throws NotSupportedException
        /// for other types and for DWORD lengths other than 1, 2 or 4.
        /// </summary>
        private static object getDeviceRegistryPropertyValue(IntPtr hwndDevInfoSet, ref SP_DEVINFO_DATA deviceInformationData, SPDRP_CODE code)
        {
            // Both Zero and INVALID_HANDLE_VALUE are rejected before any native call is made.
            if (hwndDevInfoSet == IntPtr.Zero)
                throw new ArgumentException();
            if (hwndDevInfoSet == new IntPtr(INVALID_HANDLE_VALUE))
                throw new ArgumentException();

            // This method owns the buffer. A resize frees it, and the finally frees it on every
            // exit, including the returns inside the switch.
            IntPtr pBuff = IntPtr.Zero;
            try
            {
                uint dataType;
                // The buffer starts null with a size of 0, so the first call only reports the size
                // it needs.
                uint buffSize = 0;
                // Each call that fails with ERROR_INSUFFICIENT_BUFFER writes the needed size into
                // buffSize, and the next pass retries with a new buffer. For example, a list
                // needing 60 bytes gets a 120-byte allocation; the retry passes 60 as the size,
                // succeeds, and leaves buffSize at the reported 60.
                while (!SetupDiGetDeviceRegistryProperty(hwndDevInfoSet, ref deviceInformationData, (uint)code, out dataType, pBuff, buffSize, out buffSize))
                {
                    if (Marshal.GetLastWin32Error() == ERROR_INSUFFICIENT_BUFFER)
                    {
                        // change the buffer size.
                        if (pBuff != IntPtr.Zero)
                            Marshal.FreeHGlobal(pBuff);
                        // Double the size to avoid problems.
                        pBuff = Marshal.AllocHGlobal((int)(buffSize * 2));
                    }
                    else
                    {
                        // Any other error ends with null. Callers cast that to a nullable or
                        // reference type, so a missing property comes back as null, not as an
                        // exception.
                        return null;
                    }
                }

                // dataType and buffSize come from the last, successful call, so buffSize is the
                // byte length of the property.
                switch (dataType)
                {
                    case 3: // REG_BINARY, System.Byte[]
                        // Copies exactly the reported length, not the larger allocated block.
                        byte[] bValue = new byte[buffSize];
                        Marshal.Copy(pBuff, bValue, 0, (int)buffSize);
                        return bValue;

                    case 4: // REG_DWORD
                        // The reported length selects the read width. Each read is widened to uint
                        // before boxing, so every DWORD result unboxes with (uint?) in the
                        // HardwareDevice properties.
                        switch (buffSize)
                        {
                            case 1:
                                return (uint)Marshal.ReadByte(pBuff);
                            case 2:
                                return (uint)Marshal.ReadInt16(pBuff);
                            case 4:
                                return (uint)Marshal.ReadInt32(pBuff);
                        }

                        // A REG_DWORD of any other length, for example 0 or 3 bytes, ends here.
                        throw new NotSupportedException();

                    case 7: // REG_MULTI_SZ
                        // Decoded by hand from the raw bytes, not with a string marshaler.
                        var sArray = new List<string>();
                        var bArray = new byte[buffSize];
                        Marshal.Copy(pBuff, bArray, 0, (int)buffSize);
                        var buffString = new StringBuilder();
                        // Marks every second byte. Only bytes at even offsets are read, each taken
                        // as a character code from 0 to 255; bytes at odd offsets are skipped.
                        var isHighByte = false;
                        foreach (byte b in bArray)
                        {
                            if (!isHighByte)
                            {
                                // A zero byte ends the current string. Example: A, NUL, B, NUL,
                                // NUL in two-byte characters is the bytes 41 00 00 00 42 00 00 00
                                // 00 00. Its even-offset bytes 41, 00, 42, 00, 00 produce "A", "B"
                                // and a final empty string.
                                if (b == 0)
                                {
                                    sArray.Add(buffString.ToString());
                                    buffString = new StringBuilder();
                                }
                                else
                                {
                                    buffString.Append((char)b);
                                }
                            }
                            isHighByte = !isHighByte;
                        }
                        // Remove last

                        if (sArray.Count > 0)
                        {
                            // Drops the empty string that the list's closing double terminator
                            // produces, which leaves ["A", "B"] in the example above. An empty
                            // list stays empty.
                            sArray.RemoveAt(sArray.Count - 1);
                        }
                        return sArray.ToArray();
                    case 1: // REG_SZ
                    case 2: // REG_EXPAND_SZ
                        // Reads up to the first terminator, using the system default character
                        // size, which matches the wide entry points that CharSet.Auto selects on
                        // the imports.
                        return Marshal.PtrToStringAuto(pBuff);
                    default:
                        // Any other registry type, such as REG_QWORD (11), is not converted.
                        throw new NotSupportedException();
                }
            }
            finally
            {
                if (pBuff != IntPtr.Zero)
                    Marshal.FreeHGlobal(pBuff);
            }
        }

        #region Win32 Structures

        /// <summary>
        /// Filled by SetupDiEnumDeviceInterfaces, which requires cbSize to be set before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVICE_INTERFACE_DATA
        {
            public uint cbSize;
            public Guid InterfaceClassGuid;
            public uint Flags;
            /// <summary>
            /// Pointer-sized, so the marshaled size of the struct, and with it the required cbSize,
            /// differs between 32-bit and 64-bit processes.
            /// </summary>
            private UIntPtr Reserved;
        }

        /// <summary>
        /// Identifies one device within a set. DevInst is the number that HardwareDevice matches
        /// against and that GetDeviceInstancesByDeviceInterfaceClass returns. Like the interface
        /// data, it marshals to 28 bytes in 32-bit processes and 32 in 64-bit ones.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVINFO_DATA
        {
            public uint cbSize;
            public Guid ClassGuid;
            public uint DevInst;
            private UIntPtr Reserved;
        }

        /// <summary>
        /// The path field is a fixed 256 characters. GetDeviceInstancesByDeviceInterfaceClass keeps
        /// only the DevInst from the companion SP_DEVINFO_DATA and never reads DevicePath.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            public uint cbSize;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string DevicePath;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct USB_STRING_DESCRIPTOR
        {
            public byte bLength;
            public byte bDescriptorType;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string bString;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DRVINFO_DETAIL_DATA
        {
            public uint cbSize;
            public System.Runtime.InteropServices.ComTypes.FILETIME InfDate;
            public uint CompatIDsOffset;
            public uint CompatIDsLength;
            private IntPtr Reserved;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string SectionName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public string InfFileName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string DrvDescription;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public string HardwareID;
        }

        /// <summary>
        /// Pack = 4 caps field alignment at four bytes. In a 32-bit process with two-byte
        /// characters the marshaled size is 4 + 4 + 4 + 3 × 512 + 8 + 8 = 1564 bytes, which
        /// GetCompatibleDrivers and GetDrivers write into cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Auto)]
        private struct SP_DRVINFO_DATA
        {
            public uint cbSize;
            public uint DriverType;
            private IntPtr Reserved;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string Description;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string MfgName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string ProviderName;

            public System.Runtime.InteropServices.ComTypes.FILETIME DriverDate;
            public ulong DriverVersion;
        }

        /// <summary>
        /// Default field alignment matches the native layout, which sets the marshaled size used
        /// for cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVINSTALL_PARAMS
        {
            /// <summary>
            /// Must equal Marshal.SizeOf of this struct before SetupDiGetDeviceInstallParams is
            /// called. That is 556 bytes in a 32-bit process with two-byte characters: nine
            /// four-byte fields plus 260 × 2 bytes for DriverPath.
            /// </summary>
            public uint cbSize;
            public uint Flags;
            /// <summary>
            /// GetCompatibleDrivers and GetDrivers OR bits into this field and then write the whole
            /// struct back.
            /// </summary>
            public uint FlagsEx;
            public IntPtr hwndParent;
            public IntPtr InstallMsgHandler;
            public IntPtr InstallMsgHandlerContext;
            public IntPtr FileQueue;
            private IntPtr ClassInstallReserved;
            private uint Reserved;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public string DriverPath;
        }
        /// <summary>
        /// Has no StructLayout attribute, so it is sequential with natural alignment: 4 bytes for
        /// FunctionCode plus the 8-byte parameters gives 12 bytes.
        /// </summary>
        private struct DI_FUNCTION
        {
            public int FunctionCode;
            public SP_FUNCTION_PARAMS Parameters;
        }
        /// <summary>
        /// Pack = 1 removes all padding, so the fields are back to back in 18 bytes, with Step at
        /// offset 2, MinPeriod at offset 8 and GatewayAvail at offset 17.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct CAB
        {
            public byte First;
            public byte Last;
            public short Step;
            public byte PortClass;
            public byte BasePort;
            public byte IRQ;
            public byte DMA;
            public short MinPeriod;
            public short MaxPeriod;
            public short Precision;
            public byte TxDelay;
            public byte TCPIP;
            public byte TelnetSupport;
            public byte GatewayAvail;
        }
        /// <summary>
        /// Has no StructLayout attribute, so it is sequential with natural alignment. Offsets are
        /// 0, 1, 2, 4 and 6, giving 8 bytes.
        /// </summary>
        private struct SP_FUNCTION_PARAMS
        {
            public byte First;
            public byte Last;
            public short Step;
            public short MinPeriod;
            public short MaxPeriod;
        }

        #endregion

        /// <summary>
        /// Strings marshal as ANSI and the reboot flag as a four-byte BOOL. An entry point obtained
        /// through GetProcAddress can be called through this type with
        /// Marshal.GetDelegateForFunctionPointer.
        /// </summary>
        private delegate bool UpdateDriverForPlugAndPlayDevices(IntPtr hwndParent, [MarshalAs(UnmanagedType.LPStr)] string HardwareId, [MarshalAs(UnmanagedType.LPStr)] string FullInfPath, uint InstallFlags, [MarshalAs(UnmanagedType.Bool)] out bool bRebootRequired);

        #region Win32 P/Invoke declarations

        /// <summary>
        /// CharSet.Auto binds this import to the wide-character LoadLibraryW on current Windows.
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPTStr)] string lpFileName);

        [DllImport("KERNEL32.DLL", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// GetProcAddress exists only in an ANSI form, hence ExactSpelling and CharSet.Ansi; with
        /// CharSet.Ansi, LPTStr also marshals the name as an ANSI string.
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPTStr)] string procName);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupUninstallOEMInf([MarshalAs(UnmanagedType.LPStr)] string InfFileName, uint Flags, IntPtr Reserved);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiBuildDriverInfoList(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint DriverType);

        /// <summary>
        /// ClassGuid is a raw pointer so that Zero can mean "no class". The function returns
        /// INVALID_HANDLE_VALUE, not Zero, on failure.
        /// </summary>
        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetupDiGetClassDevs(IntPtr ClassGuid, IntPtr Enumerator, IntPtr hwndParent, uint Flags);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiDestroyDriverInfoList(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint DriverType);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, uint MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

        /// <summary>
        /// InterfaceClassGuid is passed by reference, so callers need a Guid variable, not a
        /// property.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, uint MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiEnumDriverInfo(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint DriverType, uint MemberIndex, ref SP_DRVINFO_DATA DriverInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceInstallParams(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DEVINSTALL_PARAMS DeviceInstallParams);

        /// <summary>
        /// Three overloads of one entry point. This one fills a struct buffer; the next two pass a
        /// raw pointer (Zero for a size query), one with a device data struct and one with a device
        /// data pointer.
        /// </summary>
        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, ref SP_DEVICE_INTERFACE_DETAIL_DATA DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, out uint RequiredSize, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, out uint RequiredSize, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, out uint RequiredSize, IntPtr DeviceInfoData);

        /// <summary>
        /// The input size is copied at call time, so the same variable can also serve as the out
        /// RequiredSize, as getDeviceRegistryPropertyValue passes it.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDeviceRegistryProperty(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint Property, out uint PropertyRegDataType, IntPtr PropertyBuffer, uint PropertyBufferSize, out uint RequiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetDriverInfoDetail(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DRVINFO_DATA DriverInfoData, ref SP_DRVINFO_DETAIL_DATA DriverInfoDetailData, uint DriverInfoDetailDataSize, out uint RequiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiGetSelectedDriver(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, out SP_DRVINFO_DATA DriverInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetupDiSetDeviceInstallParams(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, ref SP_DEVINSTALL_PARAMS DeviceInstallParams);

        /// <summary>
        /// Returns a CONFIGRET as int; zero means success.
        /// </summary>
        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CM_Get_Parent(out IntPtr parent, uint dnDevInst, int ulFlags);

        [DllImport("SETUPAPI.DLL", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int CM_Get_Device_ID(uint dnDevInst, IntPtr buffer, int bufferLength, int ulFlags);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool DeviceIoControl(IntPtr hDevice, uint dwIoControlCode, IntPtr lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize, out int lpBytesReturned, IntPtr lpOverlapped);

        #endregion

        #region Win32 Constants/enumerators

        /// <summary>
        /// Device properties readable through the HardwareDevice indexer, valued as their SPDRP
        /// codes.
        /// </summary>
        public enum EnumDeviceProperty : uint
        {
            HardwareId = (uint)SPDRP_CODE.SPDRP_HARDWAREID
        }

        /// <summary>
        /// Values 0 to 3 follow the numbering of the SPDRP_INSTALL_STATE property. The value
        /// unknown, which is 4, is what DeviceInstallState returns when the property is missing.
        /// </summary>
        public enum DEVICE_INSTALL_STATE
        {
            InstallStateInstalled = 0,
            InstallStateNeedsReinstall,
            InstallStateFailedInstall,
            InstallStateFinishInstall,
            unknown
        }

        /// <summary>
        /// Each value is passed as the Property argument of SetupDiGetDeviceRegistryProperty;
        /// EnumDeviceProperty reuses these values.
        /// </summary>
        private enum SPDRP_CODE : uint
        {
            /// (R/W)
            SPDRP_DEVICEDESC = 0x00000000,
            /// (R/W)
            SPDRP_HARDWAREID = 0x00000001,
            /// (R/W)
            SPDRP_COMPATIBLEIDS = 0x00000002,
            /// (R--)
            SPDRP_UNUSED0 = 0x00000003,
            /// (R/W)
            SPDRP_SERVICE = 0x00000004,
            /// (R--)
            SPDRP_UNUSED1 = 0x00000005,
            /// (R--)
            SPDRP_UNUSED2 = 0x00000006,
            /// (R/W)
            SPDRP_CLASS = 0x00000007,
            /// (R/W)
            SPDRP_CLASSGUID = 0x00000008,
            /// (R/W)
            SPDRP_DRIVER = 0x00000009,
            /// (R/W)
            SPDRP_CONFIGFLAGS = 0x0000000A,
            /// (R--)
            SPDRP_MFG = 0x0000000B,
            /// (R/W)
            SPDRP_FRIENDLYNAME = 0x0000000C,
            /// (R/W)
            SPDRP_LOCATION_INFORMATION = 0x0000000D,
            /// (R--)
            SPDRP_PHYSICAL_DEVICE_OBJECT_NAME = 0x0000000E,
            /// (R--)
            SPDRP_CAPABILITIES = 0x0000000F,
            /// (R--)
            SPDRP_UI_NUMBER = 0x00000010,
            /// (R/W)
            SPDRP_UPPERFILTERS = 0x00000011,
            /// (R/W)
            SPDRP_LOWERFILTERS = 0x00000012,
            /// (R--)
            SPDRP_BUSTYPEGUID = 0x00000013,
            /// (R--)
            SPDRP_LEGACYBUSTYPE = 0x00000014,
            /// (R--)
            SPDRP_BUSNUMBER = 0x00000015,
            /// (R--)
            SPDRP_ENUMERATOR_NAME = 0x00000016,
            /// (R/W)
            SPDRP_SECURITY = 0x00000017,
            /// (R--)
            SPDRP_SECURITY_SDS = 0x00000018,
            /// (R--)
            SPDRP_DEVTYPE = 0x00000019,
            /// (R--)
            SPDRP_EXCLUSIVE = 0x0000001A,
            /// (R--)
            SPDRP_CHARACTERISTICS = 0x0000001B,
            /// (R/W)
            SPDRP_ADDRESS = 0x0000001C,
            /// (R--)
            SPDRP_UI_NUMBER_DESC_FORMAT = 0X0000001D,
            /// (R--)
            SPDRP_DEVICE_POWER_DATA = 0x0000001E,
            /// (R--)
            SPDRP_REMOVAL_POLICY = 0x0000001F,
            /// (R--)
            SPDRP_REMOVAL_POLICY_HARDWARE_DEFAULT = 0x00000020,
            /// (R--)
            SPDRP_REMOVAL_POLICY_OVERRIDE = 0x00000021,
            /// (R--)
            SPDRP_INSTALL_STATE = 0x00000022,
            /// (R/W)
            SPDRP_LOCATION_PATHS = 0x00000023
        }

        [Flags]
        private enum DICFG : uint
        {
            DI_CFGCLASS_INSTALLER = 0x00000001,
            DI_CFGCLASS_COINSTALLER = 0x00000002,
            DI_CFGCLASS_PARAMETERS = 0x00000004,
            DI_CFGCLASS_HWPARAM = 0x00000008,
            DI_CFGPARAM_CONTROL = 0x00000010,
            DI_CFGPARAM_HW = 0x00000020,
            DI_CFGPARAM_COMPLETE = 0x00000040,
            DI_CFGPARAM_MANUALLY = 0x00000080,
            DI_CFGPARAM_FULL = 0x00000100,
            DI_CFGPARAM_STATE = 0x00000200,
            DI_CFGPARAM_VERIFY = 0x00000400,
            DI_CFGPARAM_INSTALLED = 0x00000800,
            DI_CFGOBJECT = 0x00001000,
            DI_CFGOBJ_UI = 0x00002000,
            DI_CFGOBJ_WIZARD = 0x00004000,
            DI_CFGOBJ_PROPS = 0x00008000,
            DI_CFGOBJ_FILE = 0x00010000,
            DI_CFGOBJ_LOC = 0x00020000,
            DI_CFGOBJ_DRIVER = 0x00040000,
            DI_CFGOBJ_INSTALL = 0x00080000,
            DI_CFGOBJ_BOOT = 0x00100000,
            DI_CFGOBJ_COMM = 0x00200000,
            DI_CFGACT_TYPE_POST = 0x00400000,
            DI_CFGACT_TYPE_PRE = 0x00800000,
            DI_CFGACT_DEL = 0x01000000,
            DI_CFGACT_ADD = 0x02000000,
            DI_CFGACT_UPD = 0x04000000,
            DI_CFGACT_RESERVED1 = 0x08000000,
            DI_CFGACT_RESERVED2 = 0x10000000,
            DI_CFGACT_RESERVED3 = 0x20000000,
            DI_CFGACT_RESERVED4 = 0x40000000,
            DI_CFGACT_RESERVED5 = 0x80000000
        }

        /// <summary>
        /// GetCompatibleDrivers passes the literal 2 and GetDrivers the literal 1, which equal
        /// SPDIT_COMPATDRIVER and SPDIT_CLASSDRIVER.
        /// </summary>
        private enum SPDIT : uint
        {
            SPDIT_NODRIVER = 0,
            SPDIT_CLASSDRIVER = 1,
            SPDIT_COMPATDRIVER = 2
        }

        /// <summary>
        /// Win32 error 122, the failure a size query returns when the buffer is too small; the
        /// SetupAPI size queries rely on it.
        /// </summary>
        private const int ERROR_INSUFFICIENT_BUFFER = 0x0000007A;
        private const int MAX_PATH = 260;
        private const int LINE_LEN = 256;
        private const int DICS_FLAG_GLOBAL = 1;
        private const int FILE_SHARE_READ = 1;
        private const int FILE_SHARE_WRITE = 2;
        /// <summary>
        /// Wrapped in new IntPtr for comparison with returned handles. new IntPtr(-1) is the
        /// all-ones value in both 32-bit and 64-bit processes.
        /// </summary>
        private const int INVALID_HANDLE_VALUE = -1;
        private const uint IOCTL_DEVICE_SPECIFIC = 0x80002018;
        private const int GENERIC_WRITE_F = unchecked((int)0x40000000);
        private const int OPEN_EXISTING = 3;
        private const int IOCTL_USB_GET_NODE_CONNECTION_INFORMATION_EX = 0x00220448;
        private const int BUFFER_SIZE = 1024;
        #endregion

        #region Singleton

        /// <summary>
        /// Created on the first read of Singleton and never reassigned, so every HardwareDevice
        /// shares this instance's device information set.
        /// </summary>
        private static SetupAPI mInstance;

        public static SetupAPI Singleton
        {
            get { return mInstance ?? (mInstance = new SetupAPI()); }
        }

        /// <summary>
        /// Private, so Singleton is the only way to get an instance.
        /// </summary>
        private SetupAPI()
        {
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Frees the shared set only if it was created successfully. Zero (never requested) and
        /// INVALID_HANDLE_VALUE (failed creation) are left alone.
        /// </summary>
        public void Dispose()
        {
            if (mDeviceInformationSet != IntPtr.Zero)
            {
                if (mDeviceInformationSet != new IntPtr(INVALID_HANDLE_VALUE))
                {
                    bool success = SetupDiDestroyDeviceInfoList(mDeviceInformationSet);
                }
            }
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Wrapper class around Device interface class guids.
        /// </summary>
        public class DeviceInterfaceClass
        {
            private string mIdentifier;
            private Guid mClassGuid;

            /// <summary>
            /// Private: instances come only from the static properties below.
            /// </summary>
            private DeviceInterfaceClass(string identifier, Guid classGuid)
            {
                Identifier = identifier;
                ClassGuid = classGuid;
            }

            public string Identifier { get { return mIdentifier; } private set { mIdentifier = value; } }

            public Guid ClassGuid { get { return mClassGuid; } private set { mClassGuid = value; } }

            /// <summary>
            /// Returns null, which GetDeviceInstancesByDeviceInterfaceClass treats as "no class
            /// filter".
            /// </summary>
            public static DeviceInterfaceClass NULL { get { return null; } }

            /// <summary>
            /// Each property read builds a new object, and the class does not override Equals. Two
            /// reads of the same property therefore compare unequal; compare ClassGuid to test for
            /// the same class.
            /// </summary>
            public static DeviceInterfaceClass Brightness { get { return new DeviceInterfaceClass("Brightness", new Guid("{FDE5BBA4-B3F9-46FB-BDAA-0728CE3100B4}")); } }


            public static DeviceInterfaceClass CdChanger { get { return new DeviceInterfaceClass("CDChanger", new Guid("{53F56312-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass CdRom { get { return new DeviceInterfaceClass("CDROM", new Guid("{53F56308-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass ComPort { get { return new DeviceInterfaceClass("COM_Port", new Guid("{86E0D1E0-8089-11D0-9CE4-08003E301F73}")); } }

            public static DeviceInterfaceClass Disk { get { return new DeviceInterfaceClass("Disk", new Guid("{53F56307-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass DisplayAdapter { get { return new DeviceInterfaceClass("Display_Adapter", new Guid("{5B45201D-F2F2-4F3B-85BB-30FF1F953599}")); } }

            public static DeviceInterfaceClass Floppy { get { return new DeviceInterfaceClass("Floppy", new Guid("{53F56311-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass HID { get { return new DeviceInterfaceClass("HID", new Guid("{4D1E55B2-F16F-11CF-88CB-001111000030}")); } }

            public static DeviceInterfaceClass I2C { get { return new DeviceInterfaceClass("I2C", new Guid("{2564AA4F-DDDB-4495-B497-6AD4A84163D7}")); } }

            public static DeviceInterfaceClass Image { get { return new DeviceInterfaceClass("Image", new Guid("{E5323777-F976-4F5B-9B55-B94699C46E44}")); } }

            public static DeviceInterfaceClass Keyboard { get { return new DeviceInterfaceClass("Keyboard", new Guid("{884b96c3-56ef-11d1-bc8c-00a0c91405dd}")); } }

            public static DeviceInterfaceClass MediumChanger { get { return new DeviceInterfaceClass("MediumChanger", new Guid("{53F56310-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass Modem { get { return new DeviceInterfaceClass("Modem", new Guid("{2C7089AA-2E0E-11D1-B114-00C04FC2AAE4}")); } }

            public static DeviceInterfaceClass Monitor { get { return new DeviceInterfaceClass("Monitor", new Guid("{E6F07B5F-EE97-4a90-B076-33F57BF4EAA7}")); } }

            public static DeviceInterfaceClass Mouse { get { return new DeviceInterfaceClass("Mouse", new Guid("{378DE44C-56EF-11D1-BC8C-00A0C91405DD}")); } }

            public static DeviceInterfaceClass Net { get { return new DeviceInterfaceClass("Net", new Guid("{cac88484-7515-4c03-82e6-71a87abac361}")); } }

            public static DeviceInterfaceClass OPM { get { return new DeviceInterfaceClass("OPM", new Guid("{BF4672DE-6B4E-4BE4-A325-68A91EA49C09}")); } }

            public static DeviceInterfaceClass Parallel { get { return new DeviceInterfaceClass("Parallel", new Guid("{97F76EF0-F883-11D0-AF1F-0000F800845C}")); } }

            public static DeviceInterfaceClass ParClass { get { return new DeviceInterfaceClass("ParClass", new Guid("{811FC6A5-F728-11D0-A537-0000F8753ED1}")); } }

            public static DeviceInterfaceClass Partition { get { return new DeviceInterfaceClass("Partition", new Guid("{53F5630A-B6BF-11D0-94F2-00A0C91EFB8B}")); } }


            public static DeviceInterfaceClass SerEnumBusEnumerator { get { return new DeviceInterfaceClass("Ser_Enum_Bus_Enumerator", new Guid("{4D36E978-E325-11CE-BFC1-08002BE10318}")); } }

            public static DeviceInterfaceClass SideShow { get { return new DeviceInterfaceClass("SideShow", new Guid("{152E5811-FEB9-4B00-90F4-D32947AE1681}")); } }

            public static DeviceInterfaceClass StoragePort { get { return new DeviceInterfaceClass("Storage_Port", new Guid("{2ACCFE60-C130-11D2-B082-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass Tape { get { return new DeviceInterfaceClass("Tape", new Guid("{53F5630B-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass UsbDevice { get { return new DeviceInterfaceClass("USB_Device", new Guid("{36fc9e60-c465-11cf-8056-444553540000}")); } }

            public static DeviceInterfaceClass UsbHub { get { return new DeviceInterfaceClass("USB_Hub", new Guid("{f18a0e88-c30c-11d0-8815-00a0c906bed8}")); } }


            public static DeviceInterfaceClass UsbHostController { get { return new DeviceInterfaceClass("USBHostController", new Guid("{3ABF6F2D-71C4-462A-8A92-1E6861E6AF27}")); } }

            public static DeviceInterfaceClass VideoOutputArrival { get { return new DeviceInterfaceClass("VideoOutputArrival", new Guid("{1AD9E4F0-F404-11D0-ABBD-00C04FC30DF3}")); } }

            public static DeviceInterfaceClass Volume { get { return new DeviceInterfaceClass("Volume", new Guid("{53F5630D-B6BF-11D0-94F2-00A0C91EFB8B}")); } }

            public static DeviceInterfaceClass WriteOnceDisk { get { return new DeviceInterfaceClass("Write_Once_Disk", new Guid("{53F5630C-B6BF-11D0-94F2-00A0C91EFB8B}")); } }


            public static DeviceInterfaceClass FENMETRO_Thesycon_CDC { get { return new DeviceInterfaceClass("USBDevices_CDC", new Guid("{B7C6FCA2-8E09-4C8C-8C11-5A3C5C837C26}")); } }

            public static DeviceInterfaceClass FENMETRO_Thesycon_VCOM { get { return new DeviceInterfaceClass("USBDevices_VCOM", new Guid("{6C7ADA51-0988-4087-ABE2-237BAC9CC7E7}")); } }
        }

        /// <summary>
        /// Wrapper class around setup device class guids.
        /// </summary>
        public class DeviceSetupClass
        {
            private string mClass;
            private Guid mGuid;
            private string mDescription;

            /// <summary>
            /// The two-argument form leaves Description empty, not null. Every property below uses
            /// the three-argument form.
            /// </summary>
            private DeviceSetupClass(string Class, Guid guid)
            {
                Description = string.Empty;
                this.Class = Class;
                ClassGuid = guid;
            }

            private DeviceSetupClass(string Class, Guid guid, string description)
                : this(Class, guid)
            {
                Description = description;
            }

            public string Class { get { return mClass; } private set { mClass = value; } }

            public Guid ClassGuid { get { return mGuid; } private set { mGuid = value; } }

            public string Description { get { return mDescription; } private set { mDescription = value; } }

            /// <summary>
            /// Returns null, like DeviceInterfaceClass.NULL.
            /// </summary>
            public static DeviceSetupClass NULL { get { return null; } }


            /// <summary>
            /// Like the interface classes, each read returns a new instance, and instances compare
            /// by reference.
            /// </summary>
            public static DeviceSetupClass BatteryDevices { get { return new DeviceSetupClass("Battery", new Guid("{72631E54-78A4-11D0-BCF7-00AA00B7B32A}"), "BatteryDevices"); } }

            public static DeviceSetupClass BiometricDevices { get { return new DeviceSetupClass("Biometric", new Guid("{53D29EF7-377C-4D14-864B-EB3A85769359}"), "BiometricDevices"); } }

            public static DeviceSetupClass BluetoothDevices { get { return new DeviceSetupClass("Bluetooth", new Guid("{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}"), "BluetoothDevices"); } }

            public static DeviceSetupClass CDROMDrives { get { return new DeviceSetupClass("CDROM", new Guid("{4D36E965-E325-11CE-BFC1-08002BE10318}"), "CdromDrives"); } }

            public static DeviceSetupClass DiskDrives { get { return new DeviceSetupClass("DiskDrive", new Guid("{4D36E967-E325-11CE-BFC1-08002BE10318}"), "DiskDrives"); } }

            public static DeviceSetupClass DisplayAdapters { get { return new DeviceSetupClass("Display", new Guid("{4D36E968-E325-11CE-BFC1-08002BE10318}"), "DisplayAdapters"); } }

            public static DeviceSetupClass FloppyDiskControllers { get { return new DeviceSetupClass("FDC", new Guid("{4D36E969-E325-11CE-BFC1-08002BE10318}"), "FloppyDiskControllers"); } }

            public static DeviceSetupClass FloppyDiskDrives { get { return new DeviceSetupClass("FloppyDisk", new Guid("{4D36E980-E325-11CE-BFC1-08002BE10318}"), "FloppyDiskDrives"); } }

            public static DeviceSetupClass HardDiskControllers { get { return new DeviceSetupClass("HDC", new Guid("{4D36E96A-E325-11CE-BFC1-08002BE10318}"), "HardDiskControllers"); } }

            public static DeviceSetupClass HumanInterfaceDevices { get { return new DeviceSetupClass("HIDClass", new Guid("{745a17a0-74d3-11d0-b6fe-00a0c90f57da}"), "HumanInterfaceDevices"); } }

            public static DeviceSetupClass IEEE_1284_4_Devices { get { return new DeviceSetupClass("1284.4", new Guid("{D48179BE-EC20-11D1-B6B8-00C04FA372A7}"), "IEEE1284.4Devices"); } }

            public static DeviceSetupClass IEEE_1284_4_PrintFunctions { get { return new DeviceSetupClass("1394Print", new Guid("{1394ABC1-F0FE-11D2-8E70-00C04F558C26}"), "IEEE1284.4PrintFunctions"); } }

            public static DeviceSetupClass IEEE_1394_DevicesThatSupportThe61883Protocol { get { return new DeviceSetupClass("1394Debug", new Guid("{66F250D6-7801-4a64-B139-EEA80A450B24}"), "IEEE1394DevicesThatSupportThe61883Protocol"); } }

            public static DeviceSetupClass IEEE_1394_DevicesThatSupportTheAVCProtocol { get { return new DeviceSetupClass("1394", new Guid("{6BDD1FC1-810F-11d0-BEC7-08002BE2092F}"), "IEEE1394DevicesThatSupportTheAVCProtocol"); } }

            public static DeviceSetupClass IEEE_1394_DevicesThatSupportTheSBP2Protocol { get { return new DeviceSetupClass("1394SBP2", new Guid("{d48179be-ec20-11d1-b6b8-00c04fa372a7}"), "IEEE1394DevicesThatSupportTheSBP-2Protocol"); } }

            public static DeviceSetupClass IEEE_1394_HostBusController { get { return new DeviceSetupClass("1394", new Guid("{6BDD1FC1-810F-11D0-BEC7-08002BE2092F}"), "IEEE1394HostBusController"); } }

            public static DeviceSetupClass ImagingDevices { get { return new DeviceSetupClass("Image", new Guid("{6bdd1fc6-810f-11d0-bec7-08002be2092f}"), "ImagingDevices"); } }

            public static DeviceSetupClass IrDADevices { get { return new DeviceSetupClass("Infrared", new Guid("{6BDD1FC5-810F-11d0-BEC7-08002BE2092F}"), "IrDADevices"); } }

            public static DeviceSetupClass Keyboard { get { return new DeviceSetupClass("Keyboard", new Guid("{4D36E96B-E325-11CE-BFC1-08002BE10318}"), "Keyboards"); } }

            public static DeviceSetupClass MediaChangers { get { return new DeviceSetupClass("AMS", new Guid("{6D807884-7D21-11CF-801C-08002BE10318}"), "MediaChangers"); } }

            public static DeviceSetupClass MemoryTechnologyDriver { get { return new DeviceSetupClass("MTD", new Guid("{4D36E969-E325-11CE-BFC1-08002BE10318}"), "MemoryTechnologyDrivers"); } }

            public static DeviceSetupClass Modems { get { return new DeviceSetupClass("Modem", new Guid("{4D36E96D-E325-11CE-BFC1-08002BE10318}"), "Modems"); } }

            public static DeviceSetupClass Monitors { get { return new DeviceSetupClass("Monitor", new Guid("{4D36E96E-E325-11CE-BFC1-08002BE10318}"), "Monitors"); } }

            public static DeviceSetupClass Mouses { get { return new DeviceSetupClass("Mouse", new Guid("{4D36E96F-E325-11CE-BFC1-08002BE10318}"), "Mouses"); } }

            public static DeviceSetupClass MultifunctionDevices { get { return new DeviceSetupClass("MultifunctionDevices", new Guid("{4d36e971-e325-11ce-bfc1-08002be10318}"), "MultifunctionDevices"); } }

            public static DeviceSetupClass Multimedia { get { return new DeviceSetupClass("MEDIA", new Guid("{4D36E96C-E325-11CE-BFC1-08002BE10318}"), "Multimedia"); } }

            public static DeviceSetupClass MultiportSerialAdapters { get { return new DeviceSetupClass("MultiportSerial", new Guid("{50906cb8-ba12-11d1-bf5d-0000f805f530}"), "MultiportSerialAdapters"); } }

            public static DeviceSetupClass NetworkAdapters { get { return new DeviceSetupClass("Net", new Guid("{4D36E972-E325-11CE-BFC1-08002BE10318}"), "NetworkAdapters"); } }

            public static DeviceSetupClass NetworkClients { get { return new DeviceSetupClass("NetClient", new Guid("{4D36E973-E325-11CE-BFC1-08002BE10318}"), "NetworkClients"); } }

            public static DeviceSetupClass NetworkServices { get { return new DeviceSetupClass("NetService", new Guid("{4D36E974-E325-11CE-BFC1-08002BE10318}"), "NetworkServices"); } }

            public static DeviceSetupClass NetworkTransport { get { return new DeviceSetupClass("NetTrans", new Guid("{4D36E975-E325-11CE-BFC1-08002BE10318}"), "NetworkTransport"); } }

            public static DeviceSetupClass PCI_SSL_Accelerators { get { return new DeviceSetupClass("LegacyDriver", new Guid("{8ECC055D-047F-11D1-A537-0000F8753ED1}"), "Non-PlugAndPlayDrivers"); } }

            public static DeviceSetupClass PCMCIA_Adapters { get { return new DeviceSetupClass("PCMCIA", new Guid("{4D36E977-E325-11CE-BFC1-08002BE10318}"), "PCMCIAAdapters"); } }

            public static DeviceSetupClass Ports { get { return new DeviceSetupClass("Ports", new Guid("{4D36E978-E325-11CE-BFC1-08002BE10318}"), "Ports"); } }

            public static DeviceSetupClass Printers { get { return new DeviceSetupClass("Printer", new Guid("{4D36E979-E325-11CE-BFC1-08002BE10318}"), "Printers"); } }

            public static DeviceSetupClass Printers_Bus_specific_class_drivers { get { return new DeviceSetupClass("PrintQueue", new Guid("{4D36E97C-E325-11CE-BFC1-08002be10318}"), "Printers(buspec.classdrivers)"); } }

            public static DeviceSetupClass Processors { get { return new DeviceSetupClass("Processor", new Guid("{50127DC3-0F36-415E-A6CC-4CB3BE910B65}"), "Processors"); } }

            public static DeviceSetupClass SCSI_and_RAID_Controllers { get { return new DeviceSetupClass("SCSIAdapter", new Guid("{4D36E97B-E325-11CE-BFC1-08002BE10318}"), "SCSIandRAIDControllers"); } }

            public static DeviceSetupClass SmartCardReaders { get { return new DeviceSetupClass("SmartCardReader", new Guid("{50DD5230-BA8A-11D1-BF5D-0000F805F530}"), "SmartCardReaders"); } }

            public static DeviceSetupClass StorageVolumes { get { return new DeviceSetupClass("Volume", new Guid("{71a27cdd-812a-11d0-bec7-08002be2092f}"), "StorageVolume"); } }

            public static DeviceSetupClass SystemDevices { get { return new DeviceSetupClass("System", new Guid("{4D36E97D-E325-11CE-BFC1-08002BE10318}"), "SystemDevices"); } }

            public static DeviceSetupClass TapeDrives { get { return new DeviceSetupClass("TapeDrive", new Guid("{6D807885-7D21-11CF-801C-08002BE10318}"), "TapeDrives"); } }

            public static DeviceSetupClass USB { get { return new DeviceSetupClass("USB", new Guid("{36FC9E60-C465-11CF-8056-444553540000}"), "USB"); } }

            public static DeviceSetupClass WindowsCE_USB_ActiveSyncDevices { get { return new DeviceSetupClass("WCEUSBS", new Guid("{25dbce51-6c8f-4a72-8a6d-b54c2b4fc835}"), "WindowsCEUSBActiveSyncDevices"); } }

            public static DeviceSetupClass WindowsSideShow { get { return new DeviceSetupClass("WpdBusEnumRoot", new Guid("{C460E2B4-E199-412A-8456-84DC03E4338A}"), "WindowsSideShow"); } }
        }

        /// <summary>
        /// A class that provides quite easy to use methods in order to retreive information about devices on the local computer.
        /// It is based on using the Windows API functions from SetupAPI package.
        /// </summary>
        public class HardwareDevice
        {
            private int mDeviceInstance;
            /// <summary>
            /// A cached copy of this device's entry in the shared set. It is valid only once
            /// mDeviceInformationRetrieved is true.
            /// </summary>
            private SP_DEVINFO_DATA mDeviceInformationData;
            /// <summary>
            /// Set only when the scan finds the device. After a failed scan it stays false, so the
            /// next read scans again.
            /// </summary>
            private bool mDeviceInformationRetrieved = false;

            /// <summary>
            /// Only stores the number and makes no native call. A number that matches no present
            /// device shows up later, as a Win32Exception on the first property read.
            /// </summary>
            public HardwareDevice(int deviceInstance)
            {
                DeviceInstance = deviceInstance;
            }

            /// <summary>
            /// Every property read queries SetupAPI again, so this may make two queries. It returns
            /// null when the device has neither a description nor a friendly name.
            /// </summary>
            public override string ToString()
            {
                string desc = DeviceDescription;
                if (desc == null)
                {
                    desc = FriendlyName;
                }
                return desc;
            }

            #region Device Properties

            public int DeviceInstance { get { return mDeviceInstance; } private set { mDeviceInstance = value; } }

            #endregion

            #region RetrieveInformation

            /// <summary>
            /// Finds this device in the shared set by scanning entries from index 0 and comparing
            /// DevInst. The first match is cached, so later reads return it without scanning.
            /// </summary>
            private SP_DEVINFO_DATA DeviceInformationData
            {
                get
                {
                    if (!mDeviceInformationRetrieved)
                    {
                        bool success = true;
                        uint nIndex = 0;
                        while (success)
                        {
                            var deviceInformationData = new SP_DEVINFO_DATA();
                            deviceInformationData.cbSize = (uint)Marshal.SizeOf(deviceInformationData);
                            // Inside the loop, but after the first creation this is the cached
                            // handle, so every pass reads the same set.
                            IntPtr handleToDeviceInformationSet = SetupAPI.Singleton.HandleToDeviceInformationSet;
                            // Returns false once the index passes the last entry, which ends the
                            // scan.
                            success = SetupAPI.SetupDiEnumDeviceInfo(handleToDeviceInformationSet, nIndex, ref deviceInformationData);
                            if (success)
                            {
                                // The uint DevInst and the int DeviceInstance are both widened to
                                // long for the comparison.
                                if (deviceInformationData.DevInst == DeviceInstance)
                                {
                                    mDeviceInformationData = deviceInformationData;
                                    mDeviceInformationRetrieved = true;
                                    break; // found!
                                }
                            }
                            nIndex += 1; // next
                        }
                        // Not found: the set built at the first access does not hold this
                        // instance, for example because the device was attached after the set was
                        // built. Nothing is cached.
                        if (!mDeviceInformationRetrieved)
                        {
                            string exceptionMessage = "DeviceInstance:" + DeviceInstance + " SetupApi.SetupDiEnumDeviceInfo";
                            Exception ex = new Win32Exception(exceptionMessage);
                            throw ex;
                        }
                    }
                    return mDeviceInformationData;
                }
            }

            /// <summary>
            /// Copies the cached struct into a local because a property cannot be passed by ref.
            /// </summary>
            private object GetDeviceRegistryPropertyValue(SPDRP_CODE code)
            {
                SP_DEVINFO_DATA deviceInformationData = DeviceInformationData;
                // The handle and the struct belong to the same set, because DeviceInformationData
                // enumerated this same singleton handle.
                return SetupAPI.getDeviceRegistryPropertyValue(Singleton.HandleToDeviceInformationSet, ref deviceInformationData, code);
            }

            /// <summary>
            /// Turns any value that getDeviceRegistryPropertyValue can return into text. A string
            /// list is joined with commas; bytes become hyphen-separated hex pairs ({1, 10, 255}
            /// gives 01-0A-FF); a boxed number goes through ToString; null stays null.
            /// </summary>
            private static string ToPropertyString(object value)
            {
                var values = value as string[];
                if (values != null) return string.Join(",", values);
                var bytes = value as byte[];
                if (bytes != null) return BitConverter.ToString(bytes);
                return value == null ? null : value.ToString();
            }


            /// <summary>
            /// Retrieves the device description.
            /// </summary>
            public string DeviceDescription { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_DEVICEDESC); } }

            /// <summary>
            /// Retrieves a list of hardware IDs.
            /// </summary>
            public string[] HardwareIDs { get { return (string[])GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_HARDWAREID); } }

            /// <summary>
            /// Retrieves a list of compatible IDs.
            /// </summary>
            public string[] CompatibleIDs { get { return (string[])GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_COMPATIBLEIDS); } }

            /// <summary>
            /// Retrieves the name of the service.
            /// </summary>
            public string Service { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_SERVICE); } }

            /// <summary>
            /// Retrieves the class.
            /// </summary>
            public string Class { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_CLASS); } }

            /// <summary>
            /// Assigns the GUID value for the class.
            /// </summary>
            public Guid ClassGUID { get { try { return new Guid((string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_CLASSGUID)); } catch (Exception) { return Guid.Empty; } } }

            /// <summary>
            /// Retrieves the key name.
            /// </summary>
            public string DriverKey { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_DRIVER); } }

            /// <summary>
            /// Retrieves the configuration flags.
            /// </summary>
            public uint? ConfigFlags { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_CONFIGFLAGS); } }

            /// <summary>
            /// Retrieves the name of the manufacturer.
            /// </summary>
            public string Manufacturer { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_MFG); } }

            /// <summary>
            /// Retrieves the friendly name.
            /// </summary>
            public string FriendlyName { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_FRIENDLYNAME); } }

            /// <summary>
            /// Retrieves the location information.
            /// </summary>
            public string LocationInformation { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_LOCATION_INFORMATION); } }

            /// <summary>
            /// Retrieves the physical device object name.
            /// </summary>
            public string PhysicalDeviceObjectName { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_PHYSICAL_DEVICE_OBJECT_NAME); } }

            /// <summary>
            /// Retrieves the capabilities.
            /// </summary>
            public uint? Capabilities { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_CAPABILITIES); } }

            /// <summary>
            /// Retrieves the UI number.
            /// </summary>
            public uint? UiNumber { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_UI_NUMBER); } }

            /// <summary>
            /// Retrieves the upper filters.
            /// </summary>
            public string UpperFilters { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_UPPERFILTERS)); } }

            /// <summary>
            /// Retrieves the lower filters.
            /// </summary>
            public string LowerFilters { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_LOWERFILTERS)); } }

            /// <summary>
            /// Retrieves the bustype GUID.
            /// </summary>
            public Guid BusTypeGUID { get { try { return new Guid((byte[])GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_BUSTYPEGUID)); } catch { return Guid.Empty; } } }

            /// <summary>
            /// Retrieves the legacy bus type.
            /// </summary>
            public uint? LegacyBusType { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_LEGACYBUSTYPE); } }

            /// <summary>
            /// Retrieves the bus number.
            /// </summary>
            public uint? BusNumber { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_BUSNUMBER); } }

            /// <summary>
            /// Retrieves the enumerator name.
            /// </summary>
            public string EnumeratorName { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_ENUMERATOR_NAME); } }

            /// <summary>
            /// Retrieves the security information.
            /// </summary>
            public string Security { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_SECURITY)); } }

            /// <summary>
            /// Retrieves the device type.
            /// </summary>
            public string DeviceType { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_DEVTYPE)); } }

            /// <summary>
            /// Retrieves the exclusive access value.
            /// </summary>
            public string ExclusiveAccess { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_EXCLUSIVE)); } }

            /// <summary>
            /// Retrieves the device characteristics.
            /// </summary>
            public string DeviceCharacteristics { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_CHARACTERISTICS)); } }

            /// <summary>
            /// Retrieves the device address.
            /// </summary>
            public uint? DeviceAddress { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_ADDRESS); } }

            /// <summary>
            /// Retrieves the UI number description format.
            /// </summary>
            public string UiNumberDescFormat { get { return (string)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_UI_NUMBER_DESC_FORMAT); } }

            /// <summary>
            /// Retrieves the device power data.
            /// </summary>
            public byte[] DevicePowerData { get { return (byte[])GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_DEVICE_POWER_DATA); } }

            /// <summary>
            /// Retrieves the removal policy.
            /// </summary>
            public uint? RemovalPolicy { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_REMOVAL_POLICY); } }

            /// <summary>
            /// Retrieve the hardware removal policy.
            /// </summary>
            public uint? HardwareRemovalPolicy { get { return (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_REMOVAL_POLICY_HARDWARE_DEFAULT); } }

            /// <summary>
            /// Retrieves the removal policy override.
            /// </summary>
            public string RemovalPolicyOverride { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_REMOVAL_POLICY_OVERRIDE)); } }

            /// <summary>
            /// Retrieves the device install state.
            /// </summary>
            public DEVICE_INSTALL_STATE DeviceInstallState
            {
                get
                {
                    // A missing property gives null and so unknown. A present value is a boxed
                    // uint, which unboxes directly into uint?.
                    uint? objValue = (uint?)GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_INSTALL_STATE);
                    if (objValue.HasValue)
                    {
                        // Enum.ToObject maps the number onto the enum, for example 0 to
                        // InstallStateInstalled and 3 to InstallStateFinishInstall. A number
                        // outside 0 to 4 becomes an unnamed enum value.
                        object value = Enum.ToObject(typeof(DEVICE_INSTALL_STATE), objValue);
                        if (value == null) return DEVICE_INSTALL_STATE.unknown; // not found
                        return (DEVICE_INSTALL_STATE)value;
                    }
                    else
                        return DEVICE_INSTALL_STATE.unknown;
                }
            }

            /// <summary>
            /// True only for install state 0. A missing property reads as unknown and gives false.
            /// </summary>
            public bool IsInstalled
            { get { return DeviceInstallState == DEVICE_INSTALL_STATE.InstallStateInstalled; } }

            /// <summary>
            /// Retrieves the device location paths.
            /// </summary>
            public string DeviceLocationPaths { get { return ToPropertyString(GetDeviceRegistryPropertyValue(SPDRP_CODE.SPDRP_LOCATION_PATHS)); } }

            /// <summary>
            /// Reads one property as text; of a list (such as the hardware ids) the first entry,
            /// which is the most specific one.
            /// </summary>
            public string this[EnumDeviceProperty property]
            {
                get
                {
                    // HardwareId is the only value in EnumDeviceProperty, and it converts directly
                    // to SPDRP_CODE because both enums share the same number.
                    object value = GetDeviceRegistryPropertyValue((SPDRP_CODE)property);
                    string[] values = value as string[];
                    // An empty list gives null. A boxed number or byte array also ends as null,
                    // through the as cast below.
                    if (values != null)
                        return values.Length > 0 ? values[0] : null;
                    return value as string;
                }
            }

            /// <summary>
            /// The name under which Windows lists the device; for a serial port it ends with the
            /// port in parentheses, e.g. "USB Serial Device (COM5)".
            /// </summary>
            public string ID { get { return FriendlyName; } }

            /// <summary>
            /// True when the USB bus enumerated the device.
            /// </summary>
            public bool IsUsbDevice { get { return EnumeratorName == "USB"; } }

            /// <summary>
            /// True for devices of the setup class "Ports" (COM and LPT ports).
            /// </summary>
            public bool IsSerialInterface { get { return Class == "Ports"; } }

            /// <summary>
            /// The USB vendor id from the "VID_xxxx" part of the hardware ids, or 0 when there is
            /// none.
            /// </summary>
            public int VendorId
            {
                get
                {
                    // Null when the device has no hardware id property, which then gives 0.
                    string[] hardwareIds = HardwareIDs;
                    if (hardwareIds != null)
                    {
                        foreach (string hardwareId in hardwareIds)
                        {
                            // Case-insensitive, so "vid_" also matches. Only the first occurrence
                            // within each id is tried.
                            int index = hardwareId.IndexOf("VID_", StringComparison.OrdinalIgnoreCase);
                            int vendorId;
                            // Requires four characters after VID_ and parses them as hex. Example:
                            // USB\VID_1A2B&PID_0001 gives index 4, the substring 1A2B and 6699
                            // (0x1A2B). An id with non-hex characters there is skipped and the
                            // next id is tried.
                            if (index >= 0 && hardwareId.Length >= index + 8 && int.TryParse(hardwareId.Substring(index + 4, 4), System.Globalization.NumberStyles.HexNumber, null, out vendorId))
                                return vendorId;
                        }
                    }
                    // Returned when no id carries a parsable VID_ part, so this value cannot be
                    // told apart from a vendor id of 0.
                    return 0;
                }
            }

            #endregion

            /// <summary>
            /// A fixed snapshot of one driver-list entry. The setters are private, and the values
            /// come from SP_DRVINFO_DATA through the internal constructor.
            /// </summary>
            public class Driver
            {
                private string mDescription;
                private string mManufacturer;
                private string mProvider;
                private DateTime mDate;
                private Version mVersion;

                /// <summary>
                /// Internal, so only code in this assembly creates drivers; here that is
                /// GetCompatibleDrivers and GetDrivers.
                /// </summary>
                internal Driver(string driverDescription, string driverManufacturer, string driverProvider, DateTime date, Version version)
                {
                    Description = driverDescription;
                    Manufacturer = driverManufacturer;
                    Provider = driverProvider;
                    Date = date;
                    Version = version;
                }

                public override string ToString()
                {
                    return Description + " (Version:" + Version + ")";
                }

                public string Description { get { return mDescription; } private set { mDescription = value; } }

                public string Manufacturer { get { return mManufacturer; } private set { mManufacturer = value; } }

                public string Provider { get { return mProvider; } private set { mProvider = value; } }

                public DateTime Date { get { return mDate; } private set { mDate = value; } }

                public Version Version { get { return mVersion; } private set { mVersion = value; } }
            }

            #region Retrieve Drivers

            /// <summary>
            /// Lists the compatible drivers (driver type 2) of this device. It reads the device
            /// install parameters, ORs 4 into FlagsEx, writes them back, builds the driver list,
            /// reads entries by index until SetupDiEnumDriverInfo fails, then destroys the list. A
            /// failing native step before the enumeration gives an empty array; a device missing
            /// from the shared set still throws from DeviceInformationData.
            /// </summary>
            public Driver[] GetCompatibleDrivers()
            {
                var driverList = new List<Driver>();
                // A local copy, because the native calls below take it by ref.
                SP_DEVINFO_DATA deviceInformationData = DeviceInformationData;
                var deviceInstallationParameters = new SP_DEVINSTALL_PARAMS();
                // Despite the name, this holds the shared device information set handle, not a
                // window.
                IntPtr hwnd = Singleton.HandleToDeviceInformationSet;
                // Must be the marshaled size before the get call, because the call checks it; 556
                // bytes in a 32-bit process with two-byte characters.
                deviceInstallationParameters.cbSize = (uint)Marshal.SizeOf(deviceInstallationParameters);
                if (SetupDiGetDeviceInstallParams(hwnd, ref deviceInformationData, ref deviceInstallationParameters))
                {
                    // Only FlagsEx changes on the struct that was read back, so the set call
                    // writes every other install parameter back unchanged.
                    deviceInstallationParameters.FlagsEx |= 4;
                    if (SetupDiSetDeviceInstallParams(hwnd, ref deviceInformationData, ref deviceInstallationParameters))
                    {
                        // Enumeration runs only when the list was built; otherwise nothing needs
                        // to be destroyed and the result is empty.
                        if (SetupDiBuildDriverInfoList(hwnd, ref deviceInformationData, (uint)2)) // #define SPDIT_COMPATDRIVER      (0x00000002)
                        {
                            try
                            {
                                bool stillHasMoreDataToRead = true;
                                uint driverEnumIndex = 0; // A 0-based index of the specified driver in the list
                                while (stillHasMoreDataToRead)
                                {
                                    var driverInformation = new SP_DRVINFO_DATA();
                                    // Set again on every pass because a new struct is created each
                                    // time; 1564 bytes in a 32-bit process with two-byte
                                    // characters.
                                    driverInformation.cbSize = (uint)Marshal.SizeOf(driverInformation);
                                    // Fails once the index passes the last entry, which ends the
                                    // loop. The index still increments once more, but that value
                                    // is never used.
                                    stillHasMoreDataToRead = SetupDiEnumDriverInfo(hwnd, ref deviceInformationData, 2, driverEnumIndex, ref driverInformation);
                                    if (stillHasMoreDataToRead)
                                    {
                                        // ToDateTime and ToVersion are extension methods from
                                        // QuariRo.Extentions, applied to the native date and to
                                        // the version number.
                                        driverList.Add(new Driver(driverInformation.Description, driverInformation.MfgName, driverInformation.ProviderName, driverInformation.DriverDate.ToDateTime(), driverInformation.DriverVersion.ToVersion()));
                                    }
                                    driverEnumIndex += 1; // next
                                }
                            }
                            finally
                            {
                                // In a finally, so the list is released once it has been built,
                                // even if building a Driver throws.
                                bool success = SetupDiDestroyDriverInfoList(hwnd, ref deviceInformationData, 2);
                            }
                        }
                    }
                }
                return driverList.ToArray();
            }

            /// <summary>
            /// Follows the same sequence as GetCompatibleDrivers but for class drivers (type 1). It
            /// also ORs 0x80000 into FlagsEx before writing the parameters back.
            /// </summary>
            public Driver[] GetDrivers()
            {
                var driverList = new List<Driver>();
                SP_DEVINFO_DATA deviceInformationData = DeviceInformationData;
                var deviceInstallationParameters = new SP_DEVINSTALL_PARAMS();
                IntPtr hwnd = Singleton.HandleToDeviceInformationSet;
                deviceInstallationParameters.cbSize = (uint)Marshal.SizeOf(deviceInstallationParameters);
                if (SetupDiGetDeviceInstallParams(hwnd, ref deviceInformationData, ref deviceInstallationParameters))
                {
                    deviceInstallationParameters.FlagsEx |= 4;
                    // Both bits are set before the single SetupDiSetDeviceInstallParams call, so
                    // the order of the two ORs does not matter.
                    deviceInstallationParameters.FlagsEx |= 0x80000;
                    if (SetupDiSetDeviceInstallParams(hwnd, ref deviceInformationData, ref deviceInstallationParameters))
                    {
                        if (SetupDiBuildDriverInfoList(hwnd, ref deviceInformationData, (uint)1)) // #define SPDIT_CLASSDRIVER       (0x00000001)
                        {
                            try
                            {
                                bool stillHasMoreDataToRead = true;
                                uint driverEnumIndex = 0; // A 0-based index of the specified driver in the list
                                while (stillHasMoreDataToRead)
                                {
                                    var driverInformation = new SP_DRVINFO_DATA();
                                    driverInformation.cbSize = (uint)Marshal.SizeOf(driverInformation);
                                    // Must use the same driver type as the list built above, or
                                    // the enumeration reads a list that was not built.
                                    stillHasMoreDataToRead = SetupDiEnumDriverInfo(hwnd, ref deviceInformationData, (uint)1, driverEnumIndex, ref driverInformation);
                                    if (stillHasMoreDataToRead)
                                    {
                                        driverList.Add(new Driver(driverInformation.Description, driverInformation.MfgName, driverInformation.ProviderName, driverInformation.DriverDate.ToDateTime(), driverInformation.DriverVersion.ToVersion()));
                                    }
                                    driverEnumIndex += 1; // next
                                }
                            }
                            finally
                            {
                                // Destroys the type 1 list. The type passed must match the one
                                // that was built.
                                bool success = SetupDiDestroyDriverInfoList(hwnd, ref deviceInformationData, (uint)1);
                            }
                        }
                    }
                }


                return driverList.ToArray();
            }

            #endregion
        }

        /// <summary>
        /// Pack = 1 places the fields back to back: 4 + 18 (the packed header) + 1 + 1 + 1 + 2 + 4
        /// + 4 = 35 bytes, with version at offset 25 and devinstFieldsLength at offset 31.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct CF
        {
            public int idx;
            public SetupAPI.CAB header;
            public byte headerExtensionLength;
            public byte nfields;
            public byte sizeOfField;
            public short version;
            public int extensionsLength;
            public int devinstFieldsLength;
        }
        #endregion
    }
}
