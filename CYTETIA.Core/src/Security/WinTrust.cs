/*
 * Asks Windows, through WinVerifyTrust in wintrust.dll, whether a file carries an embedded
 * Authenticode signature that verifies under the generic verify action. VerifyEmbeddedSignature
 * wraps the file name and passes it with the action GUID and a window handle of -1. Only a zero
 * result counts as valid; any error code, such as a missing signature or an expired certificate,
 * gives false.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;


// https://www.codeproject.com/Articles/1165972/Validating-the-Authenticode-Signature-Chain-On-Ope
namespace CYTETIA.Core.Security
{
    // see https://msdn.microsoft.com/en-us/library/windows/desktop/aa366469(v=vs.85).aspx
    public static class WinTrust
    {
        private const string WINTRUST_ACTION_GENERIC_VERIFY_V2_ID = "{00AAC56B-CD44-11d0-8CC2-00C04FC295EE}";

        /// <summary>
        /// Check, if a file has an embedded signature that could be verified.
        /// </summary>
        /// <param name="fileName">The filename to check.</param>
        /// <returns>Returns <c>true</c>, if file has valid signature (i.e. not expired), false otherwise.</returns>
        public static bool VerifyEmbeddedSignature(string fileName)
        {
            WinTrustFileInfo fileInfo = new WinTrustFileInfo(fileName);
            Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 = new Guid(WINTRUST_ACTION_GENERIC_VERIFY_V2_ID);

            // A window handle of INVALID_HANDLE_VALUE asks for a check without user interface.
            return ((uint)WinVerifyTrust(INVALID_HANDLE_VALUE, WINTRUST_ACTION_GENERIC_VERIFY_V2, fileInfo) == 0);
        }

        private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        [DllImport("wintrust.dll", ExactSpelling = true, SetLastError = false, CharSet = CharSet.Unicode)]
        private static extern WINTRUST_RESULT WinVerifyTrust([In] IntPtr hwnd, [In, MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, [In] WinTrustFileInfo pWVTData);

        /// <summary>
        /// Known result codes. The method compares the raw value with zero rather than with these
        /// names.
        /// </summary>
        private enum WINTRUST_RESULT : uint
        {
            SUCCSS = 0x00000000,
            TRUST_E_NOSIGNATURE = 0x800B0100,
            TRUST_E_BAD_DIGEST = 0x80096010,
            TRUST_E_SUBJECT_FORM_UNKNOWN = 0x80096001,
            TRUST_E_PROVIDER_UNKNOWN = 0x800B0001,
            TRUST_E_EXPLICIT_DISTRUST = 0x800B0111,
            CERT_E_CHAINING = 0x800B010A,
            CERT_E_EXPIRED = 0x800B0101
        }
    }
}
