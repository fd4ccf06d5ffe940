using System;
using System.Runtime.InteropServices.ComTypes;

namespace QuariRo.Extentions
{
    /// <summary>
    /// The extension methods that this part's files call: driver dates and versions as SetupAPI
    /// reports them (SetupAPI.cs) and the string comparison of Device.cs.
    /// </summary>
    internal static class Extentions
    {
        /// <summary>
        /// A FILETIME holds 100-ns ticks since 1601-01-01 (UTC) in two 32-bit halves.
        /// </summary>
        public static DateTime ToDateTime(this FILETIME fileTime)
        {
            return DateTime.FromFileTime(((long)fileTime.dwHighDateTime << 32) | (uint)fileTime.dwLowDateTime);
        }

        /// <summary>
        /// A driver version packs major, minor, build and revision as four 16-bit words, highest
        /// word first.
        /// </summary>
        public static Version ToVersion(this ulong version)
        {
            return new Version((int)((version >> 48) & 0xFFFF), (int)((version >> 32) & 0xFFFF), (int)((version >> 16) & 0xFFFF), (int)(version & 0xFFFF));
        }

        /// <summary>
        /// Ordinal comparison; two nulls are equal.
        /// </summary>
        public static bool Equal(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.Ordinal);
        }
    }
}
