/*
 * Loads one bitmap by its key from a .resources stream embedded in the executing assembly. It
 * reads that stream through the deserializing reader, and every failure is logged before it is
 * rethrown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;

namespace QuariRo.ETC
{
    public class ETCImageHelper
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(ETCImageHelper));

        /// <summary>
        /// resName names the manifest resource and key names the entry. Every entry is scanned, so
        /// if the key occurs more than once the last match wins. No match raises an exception, and
        /// any exception from here on (the missing key, a failed read or a value that is not a
        /// Bitmap) is logged and rethrown to the caller.
        /// </summary>
        public static Bitmap GetBitmapFromResource(string resName, string key)
        {
            try
            {
                Bitmap ret = null;
                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream stream = assembly.GetManifestResourceStream(resName);
                // The .resources are built with the System.Resources.Extensions writer (images are
                // pre-serialized), which only its DeserializingResourceReader reads.
                using (IResourceReader reader = new System.Resources.Extensions.DeserializingResourceReader(stream))
                {
                    foreach (DictionaryEntry entry in reader)
                    {
                        if (entry.Key is string && ((string)entry.Key).Equals(key))
                        {
                            ret = (Bitmap)entry.Value;
                        }
                    }
                }
                if (ret == null)
                {
                    throw new Exception(string.Format("No bitmap found for key {0} in resource {1} of assembly {2}.", key, resName, assembly.FullName));
                }
                return ret;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
    }
}
