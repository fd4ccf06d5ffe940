using System;
using System.Runtime.InteropServices;

namespace CYTETIA.Core.Security
{
    /// <summary>
    /// The WINTRUST_DATA block that WinVerifyTrust reads for one file: no UI, no revocation check,
    /// the file named by a WINTRUST_FILE_INFO held in unmanaged memory until disposal.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal sealed class WinTrustFileInfo : IDisposable
    {
        private const uint WTD_UI_NONE = 2;
        private const uint WTD_REVOKE_NONE = 0;
        private const uint WTD_CHOICE_FILE = 1;
        private const uint WTD_STATEACTION_IGNORE = 0;

        private uint cbStruct = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo));
        private IntPtr pPolicyCallbackData = IntPtr.Zero;
        private IntPtr pSIPClientData = IntPtr.Zero;
        private uint dwUIChoice = WTD_UI_NONE;
        private uint fdwRevocationChecks = WTD_REVOKE_NONE;
        private uint dwUnionChoice = WTD_CHOICE_FILE;
        private IntPtr pFile = IntPtr.Zero;
        private uint dwStateAction = WTD_STATEACTION_IGNORE;
        private IntPtr hWVTStateData = IntPtr.Zero;
        private IntPtr pwszURLReference = IntPtr.Zero;
        private uint dwProvFlags = 0;
        private uint dwUIContext = 0;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WINTRUST_FILE_INFO
        {
            public uint cbStruct;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string pcwszFilePath;
            public IntPtr hFile;
            public IntPtr pgKnownSubject;
        }

        public WinTrustFileInfo(string fileName)
        {
            var fileInfo = new WINTRUST_FILE_INFO
            {
                cbStruct = (uint)Marshal.SizeOf(typeof(WINTRUST_FILE_INFO)),
                pcwszFilePath = fileName,
                hFile = IntPtr.Zero,
                pgKnownSubject = IntPtr.Zero
            };
            pFile = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(WINTRUST_FILE_INFO)));
            Marshal.StructureToPtr(fileInfo, pFile, false);
        }

        public void Dispose()
        {
            if (pFile != IntPtr.Zero)
            {
                Marshal.DestroyStructure(pFile, typeof(WINTRUST_FILE_INFO));
                Marshal.FreeCoTaskMem(pFile);
                pFile = IntPtr.Zero;
            }
            GC.SuppressFinalize(this);
        }

        ~WinTrustFileInfo()
        {
            Dispose();
        }
    }
}
