/*
 * Reads the per-user registry entries of installed QuariRo products into memory and answers
 * lookups by product ID. GetAllFENMETRORegistryEntries rebuilds a list of SystemRegEntry objects,
 * one for each subkey of HKEY_CURRENT_USER\Software\QuariRo, and fills each field from a named
 * value when that value is present. GetVersion, GetInstallationPath, GetProgram and IsInstalled
 * then scan that list for the first entry whose SoftwareID matches, so they see data only after a
 * load.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Collections;
using QuariRo.Contracts.Enums;

namespace QuariRo.Utilities.Diagnostic
{
    /// <summary>
    /// Holds one product's registry data. The constructor sets every string to empty and the ID to
    /// Unknown, so fields missing from the registry read as those defaults rather than null.
    /// </summary>
    public class SystemRegEntry
    {
        protected InstallationRegID mySoftwareID;
        public InstallationRegID SoftwareID
        {
            get { return mySoftwareID; }
            set { mySoftwareID = value; }
        }
        protected string myInstallationPath;
        public string InstallationPath
        {
            get { return myInstallationPath; }
            set { myInstallationPath = value; }
        }
        protected string myVersion;
        public string Version
        {
            get { return myVersion; }
            set { myVersion = value; }
        }
        protected string myProductCode;
        public string ProductCode
        {
            get { return myProductCode; }
            set { myProductCode = value; }
        }
        protected string myExecutionFile;
        public string ExecutionFile
        {
            get { return myExecutionFile; }
            set { myExecutionFile = value; }
        }
        /// <summary>
        /// Set to the name of the subkey the entry was read from, not to a registry value.
        /// </summary>
        protected string myKeyName;
        public string KeyName
        {
            get { return myKeyName; }
            set { myKeyName = value; }
        }
        public SystemRegEntry()
        {
            Initialize();
        }
        private void Initialize()
        {
            myInstallationPath = "";
            myVersion = "";
            myProductCode = "";
            mySoftwareID = InstallationRegID.Unknown;
            myExecutionFile = "";
            myKeyName = "";
        }
    }

    /// <summary>
    /// Holds the products found under the current user's REG_Software key. The query methods see
    /// only what the last GetAllFENMETRORegistryEntries call collected; before any call the list is
    /// empty.
    /// </summary>
    public class SystemRegistry
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SystemRegistry));

        /// <summary>
        /// Key path under HKEY_CURRENT_USER; the names that follow are value names read from each
        /// product subkey beneath it.
        /// </summary>
        public static String REG_Software = @"Software\QuariRo";
        public static String REG_Software_Version = @"Version";
        public static String REG_Software_Path = @"InstallationPath";
        public static String REG_Software_ProductCode = @"ProductCode";
        public static String REG_Software_SoftwareID = @"SoftwareID";
        public static String REG_Software_ExecutionFile = @"ExecuteFile";

        /// <summary>
        /// Untyped list whose items are SystemRegEntry objects; the foreach loops cast each item,
        /// so an item of any other type would throw there.
        /// </summary>
        private ArrayList myFENMETROSoftwareAL;

        public SystemRegistry()
        {
            Initialize();
        }
        private void Initialize()
        {
            myFENMETROSoftwareAL = new ArrayList();
        }

        /// <summary>
        /// Returns the first matching entry's version, or an empty string when no entry has that
        /// ID. A match whose subkey had no Version value also yields empty, so the two cases look
        /// the same to callers.
        /// </summary>
        public String GetVersion(InstallationRegID swID)
        {
            String version = "";
            foreach (SystemRegEntry sre in myFENMETROSoftwareAL)
            {
                if (sre.SoftwareID == swID)
                {
                    return sre.Version;
                }
            }
            return version;
        }

        public String GetInstallationPath(InstallationRegID swID)
        {
            String path = "";
            foreach (SystemRegEntry sre in myFENMETROSoftwareAL)
            {
                if (sre.SoftwareID == swID)
                {
                    return sre.InstallationPath;
                }
            }
            return path;
        }

        /// <summary>
        /// Joins the path and file with a backslash, so C:\Apps\Q and run.exe give
        /// C:\Apps\Q\run.exe. A missing path gives \run.exe, and no match gives an empty string.
        /// </summary>
        public String GetProgram(InstallationRegID swID)
        {
            String program = "";
            foreach (SystemRegEntry sre in myFENMETROSoftwareAL)
            {
                if (sre.SoftwareID == swID)
                {
                    return sre.InstallationPath + @"\" + sre.ExecutionFile;
                }
            }
            return program;
        }

        /// <summary>
        /// Entries whose subkey had no SoftwareID value keep Unknown, so asking for Unknown returns
        /// true whenever such an entry exists.
        /// </summary>
        public Boolean IsInstalled(InstallationRegID swID)
        {
            if(myFENMETROSoftwareAL == null || myFENMETROSoftwareAL.Count == 0)
            {
                return false;
            }
            foreach (SystemRegEntry sre in myFENMETROSoftwareAL)
            {
                if (sre.SoftwareID == swID)
                {
                    return true;
                }
            }
            return false;
        }

        public Boolean GetAllFENMETRORegistryEntries()
        {
            try
            {
                // A fresh list discards any earlier load. If the key is absent, the list stays
                // empty.
                myFENMETROSoftwareAL = new ArrayList();
                RegistryKey myKey = Registry.CurrentUser.OpenSubKey(REG_Software);
                if (myKey != null)
                {
                    foreach (String subKeyName in myKey.GetSubKeyNames())
                    {
                        // Each subkey is opened again by its full path from CurrentUser rather
                        // than through myKey.
                        RegistryKey subKey = Registry.CurrentUser.OpenSubKey(REG_Software + @"\" + subKeyName);
                        SystemRegEntry fenmetroSoftware = new SystemRegEntry();
                        fenmetroSoftware.KeyName = subKeyName;
                        Object version = subKey.GetValue(REG_Software_Version);
                        if (version != null)
                        {
                            fenmetroSoftware.Version = version.ToString();
                        }
                        Object path = subKey.GetValue(REG_Software_Path);
                        if (path != null)
                        {
                            fenmetroSoftware.InstallationPath = path.ToString();
                        }
                        Object productCode = subKey.GetValue(REG_Software_ProductCode);
                        if (productCode != null)
                        {
                            fenmetroSoftware.ProductCode = productCode.ToString();
                        }
                        object swID = subKey.GetValue(REG_Software_SoftwareID);
                        if (swID != null)
                        {
                            // This is an unboxing cast. It succeeds only when the stored value's
                            // boxed type is the enum's underlying type; a REG_DWORD comes back as
                            // Int32. Otherwise InvalidCastException ends the scan in the catch
                            // below, and entries already added are kept.
                            fenmetroSoftware.SoftwareID = (InstallationRegID) swID;
                        }
                        Object executionFile = subKey.GetValue(REG_Software_ExecutionFile);
                        if (executionFile != null)
                        {
                            fenmetroSoftware.ExecutionFile = executionFile.ToString();
                        }
                        myFENMETROSoftwareAL.Add(fenmetroSoftware);
                    }
                    myKey.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown in a dialog, and the method still returns true, so
                // the return value does not tell whether the load succeeded.
                log.Error(ex);
                MessageBox.Show(ex.Message.ToString());
            }
            return true;
        }
    }
}
