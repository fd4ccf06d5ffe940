/*
 * Collects a description of the current machine into string properties. The constructor sets every
 * property to an empty string, and nothing is filled in until GetInfos is called. GetInfos copies
 * values from Environment and gets an operating system name from GetBetriebssystem. That method
 * builds a base name from the platform and version numbers, then tries to add the WMI product
 * caption.
 */
using System;
using System.Linq;
using System.Management;

namespace QuariRo.Utilities
{
    /// <summary>
    /// Every value is stored as a string, including numbers such as the processor count.
    /// </summary>
    public class PCInfos
    {

        public string BitVersion { get; set; }

        public string Betriebssystem { get; set; }

        public string BetriebssystemVersion { get; set; }

        public string ServicePack { get; set; }

        public string Computename { get; set; }

        public string Domäne { get; set; }

        /// <summary>
        /// Filled from Environment.ProcessorCount via ToString, for example "8".
        /// </summary>
        public string AnzahlProzessoren { get; set; }

        public string User { get; set; }

        /// <summary>
        /// Filled from Environment.Version, the runtime version, formatted as dotted numbers.
        /// </summary>
        public string DOTNetVersion { get; set; }

        /// <summary>
        /// Konstruktor und Initial
        /// </summary>
        public PCInfos()
        {
            // Runs so that no property is null when read before GetInfos.
            this.Initialize();
        }

        /// <summary>
        /// System Infos
        /// </summary>
        private void Initialize()
        {
            // Empty strings rather than null let callers read or concatenate the values without
            // null checks.
            this.Betriebssystem = string.Empty;
            this.BetriebssystemVersion = string.Empty;
            this.ServicePack = string.Empty;
            this.Computename = string.Empty;
            this.Domäne = string.Empty;
            this.AnzahlProzessoren = string.Empty;
            this.User = string.Empty;
            this.DOTNetVersion = string.Empty;
            this.BitVersion = string.Empty;
        }

        /// <summary>
        /// Get Infos
        /// </summary>
        public void GetInfos()
        {
            // GetBetriebssystem already writes this property itself, so this assignment stores the
            // same value again.
            this.Betriebssystem = GetBetriebssystem();
            // VersionString includes both the platform and the version numbers, so it differs from
            // the friendly name above.
            this.BetriebssystemVersion = Environment.OSVersion.VersionString;
            this.ServicePack = Environment.OSVersion.ServicePack;
            this.Computename = Environment.MachineName;
            this.Domäne = Environment.UserDomainName;
            this.User = Environment.UserName;
            this.AnzahlProzessoren = Environment.ProcessorCount.ToString();
            this.DOTNetVersion = Environment.Version.ToString();
        }

        /// <summary>
        /// Works on the Betriebssystem field directly rather than on a local variable. The WMI step
        /// further down relies on the field already holding the base name chosen by the platform
        /// and version branches.
        /// </summary>
        private string GetBetriebssystem()
        {

            if (Environment.OSVersion.Platform == System.PlatformID.MacOSX)
            {
                this.Betriebssystem = "MacOSX";
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.Unix)
            {
                this.Betriebssystem = "Unix";
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.Win32NT)
            {
                // Windows NT
                if (Environment.OSVersion.Version.Major == 3)
                {
                    // Any major version 3 is labelled 3.51, whatever its minor number.
                    this.Betriebssystem = "Windows NT 3.51";
                }
                else if (Environment.OSVersion.Version.Major == 4)
                {
                    this.Betriebssystem = "Windows NT 4.0";
                }
                else if (Environment.OSVersion.Version.Major == 5)
                {
                    // The minor number picks the name, for example version 5.1 gives "Windows XP".
                    if (Environment.OSVersion.Version.Minor == 0)
                        this.Betriebssystem = "Windows 2000";
                    else if (Environment.OSVersion.Version.Minor == 1)
                        this.Betriebssystem = "Windows XP";
                    else if (Environment.OSVersion.Version.Minor == 2)
                        this.Betriebssystem = "Windows 2003 Server";
                    else
                        this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
                }
                else if (Environment.OSVersion.Version.Major == 6)
                {
                    // Only 6.0 and 6.1 are named here; any other minor, for example 6.2, gets the
                    // UNKNOWN resource text.
                    if (Environment.OSVersion.Version.Minor == 0)
                        this.Betriebssystem = "Windows Vista";
                    else if (Environment.OSVersion.Version.Minor == 1)
                        this.Betriebssystem = "Windows 7";
                    else
                        this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
                }
                else
                {
                    // Major versions outside 3 to 6, for example 10, end here as UNKNOWN before
                    // the WMI caption is added.
                    this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
                }
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.Win32S)
            {
                // Windows 3.1
                this.Betriebssystem = "Windows 3.1";
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.Win32Windows)
            {
                // Windows 95/98/ME
                if (Environment.OSVersion.Version.Major == 4)
                {
                    if (Environment.OSVersion.Version.Minor == 0)
                    {
                        // For version 4.0 the build number tells releases apart: 951 and 1111 are
                        // named, and any other build is plain "Windows 95".
                        switch (Environment.OSVersion.Version.Build)
                        {
                            case 951:
                                this.Betriebssystem = "Windows 95A (OSR 1.0)";
                                break;
                            case 1111:
                                this.Betriebssystem = "Windows 95B (OSR 2.0)";
                                break;
                            default:
                                this.Betriebssystem = "Windows 95";
                                break;
                        }
                    }
                    else if (Environment.OSVersion.Version.Minor == 3)
                    {
                        // Version 4.3 uses builds 1212 and 1214 the same way.
                        if (Environment.OSVersion.Version.Build == 1212)
                            this.Betriebssystem = "Windows 95B (OSR 2.1)";
                        else if (Environment.OSVersion.Version.Build == 1214)
                            this.Betriebssystem = "Windows 95C (OSR 2.5)";
                        else
                            this.Betriebssystem = "Windows 95";
                    }
                    else if (Environment.OSVersion.Version.Minor == 10)
                    {
                        // Builds 2000 and 2222 both map to the same label.
                        switch (Environment.OSVersion.Version.Build)
                        {
                            case 1998:
                                this.Betriebssystem = "Windows 98 (Final Release)";
                                break;
                            case 2000:
                                this.Betriebssystem = "Windows 98 (Second Edition)";
                                break;
                            case 2222:
                                this.Betriebssystem = "Windows 98 (Second Edition)";
                                break;
                            default:
                                this.Betriebssystem = "Windows 98";
                                break;
                        }
                    }
                    else if (Environment.OSVersion.Version.Minor == 90)
                    {
                        this.Betriebssystem = "Windows ME";
                    }
                    else
                    {
                        this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
                    }
                }
                else
                {
                    this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
                }
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.WinCE)
            {
                // Windows CE
                this.Betriebssystem = "WinCE";
            }
            else if (Environment.OSVersion.Platform == System.PlatformID.Xbox)
            {
                // XBOX
                this.Betriebssystem = "Xbox";
            }
            else
            {
                // Covers any other PlatformID value, such as PlatformID.Other.
                this.Betriebssystem = QuariRo.Utilities.Properties.Resources.UNKNOWN;
            }
            // Any failure in the WMI lookup is swallowed, leaving the base name from above
            // unchanged.
            try
            {
                // Reads the Caption of the first Win32_OperatingSystem instance. First throws if
                // the query returns nothing, and the catch below handles that.
                Object productName = (from x in new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem").Get().OfType<ManagementObject>()
                                      select x.GetPropertyValue("Caption")).First();

                // A null caption becomes empty, so no suffix is added.
                string winID = productName != null ? productName.ToString().Trim() : "";
                if (!string.IsNullOrWhiteSpace(winID))
                {
                    // Example: base "Windows 7" and caption "Microsoft Windows 7 Professional"
                    // become "Windows 7 Professional", then "Professional", giving "Windows 7
                    // (Professional)".
                    winID = winID.Replace("Microsoft ", "");
                    // Removes the base name only where the caption contains it exactly with a
                    // trailing space. Otherwise, as with the UNKNOWN text, the whole caption stays
                    // inside the parentheses.
                    winID = winID.Replace(Betriebssystem + " ", "");
                    winID = winID.Trim();
                    this.Betriebssystem = string.Format("{0} ({1})", Betriebssystem, winID);
                }


            }
            catch (Exception)
            {

            }
            // Returns the field's final value, with or without the WMI suffix.
            return Betriebssystem;
        }
    }
}
