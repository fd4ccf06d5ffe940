/*
 * Models which build states are compatible with which devices, all under one dated
 * Kompatibilitaet. A device is keyed by the text "order number, space, name". A build state
 * (BauZustand) is a designation plus an optional major.minor.subminor version, where -1 marks each
 * missing part. Kompatibilitaet finds devices by exact ordinal comparison of that combined key,
 * then finds, renames or removes their states. Devices and states both keep the parsed parts in
 * fields and expose a combined text property that splits on write and joins on read. The integer
 * version parts are XmlIgnore, so versions reach XML only through the BauVersion string attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace QuariRo.Device.Update
{
    public class Kompatibilitaet
    {
        private DateTime date;
        public DateTime Date { get { return date; } set { date = value; } }

        /// <summary>
        /// Starts empty so a deserialized or default-built instance can be searched and added to at
        /// once.
        /// </summary>
        private List<GeraetKompatibilitaet> geraetKompatibilitaeten = new List<GeraetKompatibilitaet>() { };
        public List<GeraetKompatibilitaet> GeraetKompatibilitaeten { get { return geraetKompatibilitaeten; } set { geraetKompatibilitaeten = value; } }

        // required for serialization.
        public Kompatibilitaet() { }
        /// <summary>
        /// Passes null for the device list, so that list stays null until GeraetKompatibilitaeten
        /// is assigned; ToString copes with null.
        /// </summary>
        public Kompatibilitaet(DateTime date) : this(date, null) { }
        public Kompatibilitaet(DateTime date, List<GeraetKompatibilitaet> geraetKompatibilitaeten)
        {
            this.date = date;
            this.geraetKompatibilitaeten = geraetKompatibilitaeten;
        }

        // current implementation does at the moment not support more than one update device with the same name...
        public bool remove(string key)
        {
            // Stays null when no device matches, and List.Remove then finds nothing to remove and
            // returns false.
            GeraetKompatibilitaet removeThis = null;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                // String.Equals is ordinal and case-sensitive, so "4711 Pump" and "4711 pump" are
                // different keys; every lookup in this class uses the same comparison.
                if (g.OrderNrName.Equals(key))
                {
                    removeThis = g;
                    break;
                }
            }

            return geraetKompatibilitaeten.Remove(removeThis);
        }

        public bool remove(string key, string bauKey)
        {
            // States are collected first and removed after the loop, because removing from
            // Bauzustaende while enumerating it would throw InvalidOperationException.
            bool returnValue = false;
            List<BauZustand> removeThis = new List<BauZustand>();

            GeraetKompatibilitaet g0 = null;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                if (g.OrderNrName.Equals(key))
                {
                    // With several devices sharing the key, g0 ends as the last one matched, and
                    // only that device's list is pruned below.
                    g0 = g;
                    foreach (BauZustand bz in g.Bauzustaende)
                    {
                        // Here the whole designation-and-version text must match, e.g. "Board
                        // 01.02.03". Removal then matches the selected instance itself rather than
                        // BauZustand.Equals, which compares only the designation.
                        if (bauKey.Equals(bz.BezeichnungBauVersion))
                        {
                            removeThis.Add(bz);
                        }
                    }
                }
            }

            if (g0 != null)
            {
                foreach (BauZustand b in removeThis)
                {
                    // Removes by reference, so only the collected instances go; other states with
                    // the same designation but another version stay, although Equals would treat
                    // them as equal.
                    if (g0.Bauzustaende.RemoveAll(x => Object.ReferenceEquals(x, b)) > 0)
                    {
                        returnValue = true;
                    }
                }
            }

            return returnValue;
        }


        public GeraetKompatibilitaet find(string key)
        {
            GeraetKompatibilitaet geraetKompatibilitaet = null;

            // Returns the first device whose combined key matches exactly, or null when none does.
            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                if (g.OrderNrName.Equals(key))
                {
                    geraetKompatibilitaet = g;
                    break;
                }
            }

            return geraetKompatibilitaet;
        }

        public BauZustand find(string key, string bauKey)
        {
            BauZustand bauzustand = null;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                if (g.OrderNrName.Equals(key))
                {
                    foreach (BauZustand b in g.Bauzustaende)
                    {
                        // Accepts either the bare designation or designation plus space plus
                        // BauVersion. For a state "Board 01.02", "Board" and "Board 01.02" both
                        // match, and "Board" returns the first Board state in list order whatever
                        // its version.
                        if (bauKey.Equals(b.BauBezeichnung) || bauKey.Equals(b.BauBezeichnung + " " + b.BauVersion))
                        {
                            bauzustand = b;
                            // This break leaves only the inner loop; the outer loop keeps going,
                            // so with duplicate device keys a match in a later device overwrites
                            // the earlier one.
                            break;
                        }
                    }
                }
            }

            return bauzustand;
        }

        public bool changeBauZustaende(String geraet, String bezeichnung, String bezeichnungNeu)
        {
            bool returnValue = false;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                if (g.OrderNrName.Equals(geraet))
                {
                    foreach (BauZustand b in g.Bauzustaende)
                    {
                        // Uses the same matching as find, but changes every match rather than the
                        // first. A bare designation therefore renames every version of it in every
                        // device with this key.
                        if (bezeichnung.Equals(b.BauBezeichnung) || bezeichnung.Equals(b.BauBezeichnung + " " + b.BauVersion))
                        {
                            // Assigning the combined text reparses it, so the new text replaces
                            // both designation and version. "Board 02.00" gives major 2, minor 0
                            // and no subminor.
                            b.BezeichnungBauVersion = bezeichnungNeu;
                            returnValue = true;
                        }
                    }
                }
            }

            return returnValue;
        }

        public bool changeGeraet(string geraet, string geraetNeu)
        {
            bool returnValue = false;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                if (g.OrderNrName.Equals(geraet))
                {
                    // Goes through the OrderNrName setter, so the new text is split again. "4711
                    // Pump Unit" becomes order number "4711" and name "Pump Unit".
                    g.OrderNrName = geraetNeu;
                    returnValue = true;
                }
            }

            return returnValue;
        }


        public bool containsGeraet(String name)
        {
            bool returnValue = false;

            foreach (GeraetKompatibilitaet g in geraetKompatibilitaeten)
            {
                // The loop runs through the whole list even after a hit; the result only says
                // whether any device key matched.
                if (g.OrderNrName.Equals(name))
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        public void addGeraet(String name)
        {
            // No duplicate check is made, and the whole text becomes the name with an empty order
            // number. addGeraet("4711 Pump") therefore stores name "4711 Pump", whose combined key
            // reads the same and so matches later lookups with that text.
            geraetKompatibilitaeten.Add(new GeraetKompatibilitaet(name));
        }

        public override string ToString()
        {
            String sGeraetKompatibilitaeten = "";
            bool first = true;
            // The ?? lets ToString work while the device list is null, as after the one-argument
            // constructor; the bracketed part is then left out entirely.
            foreach (GeraetKompatibilitaet c in geraetKompatibilitaeten ?? new List<GeraetKompatibilitaet>())
            {
                sGeraetKompatibilitaeten += ((first == false ? ", " : "") + c.ToString());
                first = false;
            }
            return "Date: " + date + (geraetKompatibilitaeten != null ? ", GeraetKompatibilitaeten: [" + sGeraetKompatibilitaeten + "]" : "");
        }
    }

    public class GeraetKompatibilitaet : IComparable<GeraetKompatibilitaet>
    {
        private String name;
        private String orderNr;

        public String Name { get { return name; } set { name = value; } }
        public String OrderNr { get { return orderNr; } set { orderNr = value; } }

        /// <summary>
        /// Not serialized: Name and OrderNr go to XML as separate elements, and this property only
        /// joins and splits them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public String OrderNrName
        {
            get
            {
                // An empty or null order number adds no leading space. Order "4711" with name
                // "Pump" gives "4711 Pump", and order "" with name "Pump" gives "Pump".
                return (orderNr != null && orderNr.Length > 0 ? orderNr + " " : "") + name;
            }
            set
            {
                // Splits on single spaces after trimming. One word is taken as the name alone;
                // otherwise the first word is the order number and the rest, rejoined with single
                // spaces, is the name. A name that contains a space but has no order number
                // therefore splits differently when its joined text is written back.
                String[] ordernrname = value.Trim().Split(' ').ToList<string>().ToArray<string>();
                if (ordernrname.Length == 1)
                {
                    name = ordernrname[0];
                    orderNr = "";
                }
                if (ordernrname.Length > 1)
                {
                    orderNr = ordernrname[0];
                    String temp = "";
                    // Starts at index 1 to skip the order number, and puts a space only before the
                    // second and later words.
                    for (int i = 1; i < ordernrname.Length; i++)
                    {
                        temp += (i > 1 ? " " : "") + ordernrname[i];
                    }
                    name = temp;
                }
            }
        }

        private List<BauZustand> bauzustaende = new List<BauZustand>();
        public List<BauZustand> Bauzustaende { get { return bauzustaende; } set { bauzustaende = value; } }

        // required for serialization.
        public GeraetKompatibilitaet() : this(null, null, null) { }
        /// <summary>
        /// Uses an empty order number rather than null, so CompareTo goes on to compare names for
        /// such devices.
        /// </summary>
        public GeraetKompatibilitaet(String name) : this(name, "", new List<BauZustand>()) { }
        /// <summary>
        /// The list is stored as given, not copied, so the caller and this device share it.
        /// </summary>
        public GeraetKompatibilitaet(String name, String orderNr, List<BauZustand> bauzustaende)
        {
            this.name = name;
            this.orderNr = orderNr;
            this.bauzustaende = bauzustaende;
        }

        public override string ToString()
        {
            String sBauZustaende = "";
            bool first = true;
            foreach (BauZustand c in bauzustaende ?? new List<BauZustand>())
            {
                sBauZustaende += ((first == false ? ", " : "") + c);
                first = false;
            }
            // Text comes from the name alone, not OrderNrName, and each state shows through
            // BauZustand.ToString.
            return "Name: " + name + (bauzustaende != null ? ", GeraetKompatibilitaeten: [" + sBauZustaende + "]" : "");
            
        }

        #region IComparable<GeraetKompatibilitaet> Member

        public int CompareTo(GeraetKompatibilitaet other)
        {
            if (other == null)
            {
                return 1;
            }
            // Two devices without an order number compare equal whatever their names; a null order
            // number sorts before any non-null one, including "".
            if (other.orderNr == null && this.orderNr == null)
            {
                return 0;
            }
            if (this.orderNr == null)
            {
                return -1;
            }
            if (other.orderNr == null)
            {
                return 1;
            }
            // Once both order numbers are non-null, devices sort by name, using culture-sensitive
            // String.CompareTo, and only then by order number.
            if (this.name.CompareTo(other.Name) == 0)
            {
                return this.orderNr.CompareTo(other.orderNr);
            }
            return this.name.CompareTo(other.Name);
        }

        #endregion
    }

    public class BauZustand : IComparable<BauZustand>
    {
        private String bauBezeichnung;
        private int bauVersionMajor;
        private int bauVersionMinor;
        private int bauVersionSubminor;


        // required for serialization.
        public BauZustand() { }
        /// <summary>
        /// Pass -1 for any version part that should count as absent.
        /// </summary>
        public BauZustand(String bauBezeichnung, int bauVersionMajor, int bauVersionMinor, int bauVersionSubminor)
        {
            this.bauBezeichnung = bauBezeichnung;
            this.bauVersionMajor = bauVersionMajor;
            this.bauVersionMinor = bauVersionMinor;
            this.bauVersionSubminor = bauVersionSubminor;
        }

        /// <summary>
        /// Reads the text the same way as the combined property below. "Board 01.02.03" gives
        /// designation "Board" and version 1, 2, 3.
        /// </summary>
        public BauZustand(String bauBezeichnungVersion)
        {
            BezeichnungBauVersion = bauBezeichnungVersion;
        }

        [XmlAttribute]
        public String BauBezeichnung { get { return bauBezeichnung; } set { bauBezeichnung = value; } }
        [XmlIgnore]
        public int BauVersionMajor { get { return bauVersionMajor; } set { bauVersionMajor = value; } }
        [XmlIgnore]
        public int BauVersionMinor { get { return bauVersionMinor; } set { bauVersionMinor = value; } }
        [XmlIgnore]
        public int BauVersionSubminor { get { return bauVersionSubminor; } set { bauVersionSubminor = value; } }

        [XmlIgnore]
        public String BezeichnungBauVersion
        {
            get
            {
                // Writes each part with two digits and stops at the first negative part. Board
                // with 1, 2, -1 gives "Board 01.02"; a major of -1 gives just "Board", even if
                // later parts are set.
                return bauBezeichnung + (bauVersionMajor >= 0 ? " " + bauVersionMajor.ToString("00") + (bauVersionMinor >= 0 ? "." + bauVersionMinor.ToString("00") + (bauVersionSubminor >= 0 ? "." + bauVersionSubminor.ToString("00") : "") : "") : "");
            }
            set
            {
                // Spaces and dots both separate, so the designation is only the text up to the
                // first space or dot. In "Main Board 01", major gets "Board", fails to parse, is
                // logged and stays -1.
                String[] bauZustand = value.Trim().Split(' ', '.').ToList<string>().ToArray<string>();
                if (bauZustand.Length >= 1)
                {
                    bauBezeichnung = bauZustand[0];
                    // All three parts are reset to -1 first, so parts missing from the new text do
                    // not keep old values.
                    bauVersionMajor = -1;
                    bauVersionMinor = -1;
                    bauVersionSubminor = -1;
                }
                if (bauZustand.Length >= 2)
                {
                    try
                    {
                        // Each part is parsed on its own, so a failing part is logged and stays -1
                        // while the others still parse; tokens after the fourth are ignored.
                        bauVersionMajor = Int32.Parse(bauZustand[1]);
                    }
                    catch (ArgumentNullException e)
                    {
                        log.Error(e);
                    }
                    catch (FormatException e)
                    {
                        log.Error(e);
                    }
                    catch (OverflowException e)
                    {
                        log.Error(e);
                    }
                }
                if (bauZustand.Length >= 3)
                {
                    try
                    {
                        bauVersionMinor = Int32.Parse(bauZustand[2]);
                    }
                    catch (ArgumentNullException e)
                    {
                        log.Error(e);
                    }
                    catch (FormatException e)
                    {
                        log.Error(e);
                    }
                    catch (OverflowException e)
                    {
                        log.Error(e);
                    }
                }
                if (bauZustand.Length >= 4)
                {
                    try
                    {
                        bauVersionSubminor = Int32.Parse(bauZustand[3]);
                    }
                    catch (ArgumentNullException e)
                    {
                        log.Error(e);
                    }
                    catch (FormatException e)
                    {
                        log.Error(e);
                    }
                    catch (OverflowException e)
                    {
                        log.Error(e);
                    }
                }
            }
        }
        [XmlAttribute]
        public String BauVersion
        {
            get
            {
                if (bauVersionMajor < 0)
                {
                    return "";
                }
                // Holds the same two-digit parts as the combined text without the designation, and
                // is empty when major is absent. This is the string written to the XML attribute.
                return bauVersionMajor.ToString("00") + (bauVersionMinor >= 0 ? "." + bauVersionMinor.ToString("00") + (bauVersionSubminor >= 0 ? "." + bauVersionSubminor.ToString("00") : "") : "");
            }
            set
            {
                String version = value;
                // An empty or missing attribute means no version: all three parts are set to -1.
                if (version == null || version.Length == 0)
                {
                    bauVersionMajor = -1;
                    bauVersionMinor = -1;
                    bauVersionSubminor = -1;
                    return;
                }
                try
                {
                    // cut everyting away from the first dot, to get the major version.
                    String major = version.IndexOf(".") < 0 ? version : version.Substring(0, version.IndexOf("."));
                    // cut everything away before and after the dots, to get the minor version.
                    String minor = version.IndexOf(".") < 0 ? null : (version.IndexOf(".") == version.LastIndexOf(".") ? version.Substring(version.IndexOf(".") + 1) : version.Substring(version.IndexOf(".") + 1, version.LastIndexOf(".") - version.IndexOf(".") - 1));
                    // cut everything away after the last dot, to get the subminor version.
                    String subminor = version.IndexOf(".") == version.LastIndexOf(".") ? null : version.Substring(version.LastIndexOf(".") + 1, version.Length - version.LastIndexOf(".") - 1);

                    // Int32.Parse throws FormatException on a non-numeric part, and this block
                    // does not catch it; parts assigned before the failure keep their new values.
                    bauVersionMajor = Int32.Parse(major);
                    bauVersionMinor = minor != null ? Int32.Parse(minor) : -1;
                    bauVersionSubminor = subminor != null ? Int32.Parse(subminor) : -1;

                }
                catch (ArgumentOutOfRangeException e)
                {
                    log.Error(e);
                    bauVersionMajor = -1;
                    bauVersionMinor = -1;
                    bauVersionSubminor = -1;
                }
            }
        }

        /// <summary>
        /// Compares the designation only, so "Board 01" equals "Board 02"; remove therefore matches
        /// by reference instead.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(this.GetType().Equals(obj.GetType())))
            {
                return false;
            }
            return ((BauZustand)obj).bauBezeichnung == this.bauBezeichnung;
        }

        public override string ToString()
        {
            string version = (bauVersionMajor >= 0 ? " " + bauVersionMajor.ToString("00") + (bauVersionMinor >= 0 ? "." + bauVersionMinor.ToString("00") + (bauVersionSubminor >= 0 ? "." + bauVersionSubminor.ToString("00") : "") : "") : "");
            return "[Bauzustand: " + bauBezeichnung + (version.Length > 0 ? version : "") + "]";
        }

        #region IComparable<BauZustand> Member

        /// <summary>
        /// Designations are compared first, and a null one sorts lowest. For equal designations the
        /// versions are compared part by part, and a missing part (-1) sorts before any present
        /// one. "Board 01" sorts before "Board 01.00" because minor -1 comes before 0.
        /// </summary>
        public int CompareTo(BauZustand other)
        {
            if (other == null)
            {
                return 1;
            }
            if (other.bauBezeichnung == null && this.bauBezeichnung == null)
            {
                return 0;
            }
            if (other.bauBezeichnung == null)
            {
                return 1;
            }
            if (this.bauBezeichnung == null)
            {
                return -1;
            }
            if (other.bauBezeichnung.Equals(this.bauBezeichnung))
            {
                int ordnerMajor = -1, ordnerMinor = -1, ordnerSubminor = -1;
                if (other.bauVersionMajor == -1 && this.bauVersionMajor != -1)
                {
                    ordnerMajor = 1;
                }
                else if (this.bauVersionMajor == -1 && other.bauVersionMajor != -1)
                {
                    ordnerMajor = -1;
                }
                else
                {
                    ordnerMajor = (other.bauVersionMajor < this.bauVersionMajor) ? 1 : ((other.bauVersionMajor > this.bauVersionMajor) ? -1 : 0);
                }

                if (other.bauVersionMinor == -1 && this.bauVersionMinor != -1)
                {
                    ordnerMinor = 1;
                }
                else if (this.bauVersionMinor == -1 && other.bauVersionMinor != -1)
                {
                    ordnerMinor = -1;
                }
                else
                {
                    ordnerMinor = (other.bauVersionMinor < this.bauVersionMinor) ? 1 : ((other.bauVersionMinor > this.bauVersionMinor) ? -1 : 0);
                }

                if (other.bauVersionSubminor == -1 && this.bauVersionSubminor != -1)
                {
                    ordnerSubminor = 1;
                }
                else if (this.bauVersionSubminor == -1 && other.bauVersionSubminor != -1)
                {
                    ordnerSubminor = -1;
                }
                else
                {
                    ordnerSubminor = (other.bauVersionSubminor < this.bauVersionSubminor) ? 1 : ((other.bauVersionSubminor > this.bauVersionSubminor) ? -1 : 0);
                }

                // sort first by major.
                if (ordnerMajor != 0)
                {
                    return ordnerMajor;
                }

                // then by minor.
                if (ordnerMinor != 0)
                {
                    return ordnerMinor;
                }

                // then by subminor.
                if (ordnerSubminor != 0)
                {
                    return ordnerSubminor;
                }

                return 0;
            }
            // Different designations use culture-sensitive String.CompareTo, and the version does
            // not count.
            return this.bauBezeichnung.CompareTo(other.bauBezeichnung);
        }

        #endregion

        /// <summary>
        /// Shared by every instance; the two version setters above log parse errors here rather
        /// than throw them.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BauZustand));
    }
}
