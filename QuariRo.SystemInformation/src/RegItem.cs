/*
 * Reads Windows registry data as strings: one method looks up the open-with list under the PDF
 * class key in HKEY_CLASSES_ROOT, the other flattens a key's value into text. Both log exceptions
 * and return an empty string.
 */
using System;
using System.Management;

using System.Linq;

using Microsoft.Win32;

using QuariRo.Utilities;


namespace QuariRo.SystemInformation
{
    public class RegItem
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(RegItem));
        static string RegVerknüpfungPDF = "\\" + ".pdf" + "\\";
        static string RegOpenWithList = "\\OpenWithList\\";

        public static string GetProgrammEXEAcrobatReader()
        {
            // Stays empty when the key or its subkeys are absent, or the first subkey name has no
            // dot.
            string returnValue = string.Empty;
            try
            {
                RegistryKey regkeyExe = Registry.ClassesRoot.OpenSubKey(RegVerknüpfungPDF + RegOpenWithList);
                if (regkeyExe != null)
                {
                    string[] sl = regkeyExe.GetSubKeyNames();
                    if (sl.Length > 0)
                    {
                        // Only the first subkey name is checked; later names are ignored.
                        if (sl[0].Contains("."))
                            returnValue = sl[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return returnValue;
        }
        public static string GetValue(RegistryKey regkey, string property)
        {
            string returnValue = string.Empty;
            try
            {
                // A missing property makes GetValueKind throw, so the result stays empty.
                if (regkey.GetValueKind(property) == RegistryValueKind.MultiString)
                {
                    object[] o = (object[])regkey.GetValue(property);
                    if (o != null)
                    {
                        foreach (object d in o)
                        {
                            // Entries are joined without separator, so {"a","b"} gives "ab".
                            returnValue += d.ToString();
                        }
                    }
                }
                else
                {
                    object o = regkey.GetValue(property);
                    if (o != null)
                    {
                        // Binary data becomes hyphen-separated hex pairs, e.g. bytes 0x01, 0xAB
                        // give "01-AB".
                        returnValue = o is byte[] ? BitConverter.ToString((byte[])o) : o.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return returnValue;
        }
    }
}
