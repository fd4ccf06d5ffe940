/*
 * Holds directory entries and finds one by name. A name starting with "/" is matched against each
 * entry's last path part, and any other name against its full path; the first match is returned,
 * or null if none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuariRo.Contracts.Device;
using QuariRo.Contracts;
using System.IO;
using System.Xml.Serialization;
using CYTETIA.Core.Device;
using CYTETIA.Core;

namespace CYTETIA.Device.FileSystem2_2_0
{
    public class EmbeddedDirectoryList : List<IEmbeddedDirectoryInfo>, IEmbeddedDirectoryList
    {

        public EmbeddedDirectoryList()
        {
        }

        public IEmbeddedDirectoryInfo this[string name]
        {
            get
            {
                if (name.StartsWith("/"))
                {
                    string shortName = name;
                    if (name.EndsWith("/"))
                    {
                        // A trailing "/" is dropped, so "/de/" becomes "/de" and matches
                        // "0:/locale/de".
                        shortName = name.Substring(0, name.Length - 1);
                    }
                    // Only EmbeddedDirectoryInfo entries are searched; other entries are skipped.
                    return this.OfType<EmbeddedDirectoryInfo>().Where(x => x.DirectoryName == shortName).FirstOrDefault();
                }
                else
                {
                    // Compared exactly, with no trimming.
                    return this.OfType<EmbeddedDirectoryInfo>().Where(x => x.Directory == name).FirstOrDefault();
                }
            }
        }
    }

}
