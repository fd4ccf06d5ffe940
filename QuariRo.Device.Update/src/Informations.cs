/*
 * Keeps a lookup of serial numbers, grouped first by order number and then by internal order
 * number, and answers whether a given triple is listed. The constructor seeds the lookup from a
 * fixed list. Every seeded entry goes under the same order number and internal order number pair.
 * Add creates the nested levels on demand, and Find walks the same levels in the same order.
 * ReadXml and WriteXml flatten the nested structure into repeated "upgradable" elements, each
 * carrying the three values as attributes, and build it back from them. Upgradable is the flat
 * triple that Add takes apart.
 */
using System;
using System.Collections.Generic;


using System.Xml;
using System.Xml.Serialization;

using log4net;

using QuariRo.Contracts.Enums;


namespace QuariRo.Device.Update
{
    /// <summary>
    /// Serializable through IXmlSerializable, so the XML layout comes only from ReadXml and
    /// WriteXml. XmlSerializer builds an instance with the parameterless constructor, so a
    /// deserialized object holds the seeded entries plus whatever ReadXml adds.
    /// </summary>
    public class Upgradables : IXmlSerializable
    {
        #region logging
        /// <summary>
        /// Used only by ReadXml, to record an XmlException before it is swallowed.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Upgradables));
        #endregion

        /// <summary>
        /// Three levels: order number, then internal order number, then the serial numbers in
        /// insertion order. The keys use the default string comparison, which is ordinal and
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<string>>> dict = null;
        /// <summary>
        /// The setter replaces the whole structure, seeded entries included. Find, Add and WriteXml
        /// all dereference the field without a null check, so it must not be set to null.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> Dict
        {
            get { return dict; }
            set { dict = value; }
        }

        /// <summary>
        /// Runs every Add in sequence. After construction the dictionary has one order key, which
        /// holds one internal key, which holds a single list in exactly the order of the calls
        /// below.
        /// </summary>
        public Upgradables()
        {
            dict = new Dictionary<string, Dictionary<string, List<string>>>();
                // The first call finds no key and takes the branch that creates both dictionary
                // levels. Every later call finds both keys and only appends to the existing list.
                this.Add("M520O-Y", "M520O-Y", "VH2001");
                this.Add("M520O-Y", "M520O-Y", "VH2002");
                this.Add("M520O-Y", "M520O-Y", "VH2003");
                this.Add("M520O-Y", "M520O-Y", "VH2004");
                this.Add("M520O-Y", "M520O-Y", "VH2005");
                this.Add("M520O-Y", "M520O-Y", "VH2007");
                this.Add("M520O-Y", "M520O-Y", "VH2008");
                this.Add("M520O-Y", "M520O-Y", "VH2010");
                this.Add("M520O-Y", "M520O-Y", "VH2011");
                this.Add("M520O-Y", "M520O-Y", "VH2012");
                this.Add("M520O-Y", "M520O-Y", "VH2013");
                this.Add("M520O-Y", "M520O-Y", "VH2014");
                this.Add("M520O-Y", "M520O-Y", "VH2015");
                this.Add("M520O-Y", "M520O-Y", "VH2016");
                this.Add("M520O-Y", "M520O-Y", "VH2017");
                this.Add("M520O-Y", "M520O-Y", "VH2019");
                this.Add("M520O-Y", "M520O-Y", "VH2020");
                this.Add("M520O-Y", "M520O-Y", "VH2021");
                this.Add("M520O-Y", "M520O-Y", "VH2022");
                this.Add("M520O-Y", "M520O-Y", "VH2023");
                this.Add("M520O-Y", "M520O-Y", "VH2031");
                this.Add("M520O-Y", "M520O-Y", "VH2033");
                this.Add("M520O-Y", "M520O-Y", "VH2034");
                this.Add("M520O-Y", "M520O-Y", "VH2037");
                this.Add("M520O-Y", "M520O-Y", "VH2038");
                this.Add("M520O-Y", "M520O-Y", "VH2039");
                this.Add("M520O-Y", "M520O-Y", "VH2040");
                this.Add("M520O-Y", "M520O-Y", "VH2041");
                this.Add("M520O-Y", "M520O-Y", "VH2042");
                this.Add("M520O-Y", "M520O-Y", "VH2044");
                              
                this.Add("M520O-Y", "M520O-Y", "VH2045");
                this.Add("M520O-Y", "M520O-Y", "VH2046");
                this.Add("M520O-Y", "M520O-Y", "VH2047");
                this.Add("M520O-Y", "M520O-Y", "VH2048");
                this.Add("M520O-Y", "M520O-Y", "VH2050");
                this.Add("M520O-Y", "M520O-Y", "VH2052");
                this.Add("M520O-Y", "M520O-Y", "VH2053");
                this.Add("M520O-Y", "M520O-Y", "VH2055");
                this.Add("M520O-Y", "M520O-Y", "VH2056");
                this.Add("M520O-Y", "M520O-Y", "VH2058");
                this.Add("M520O-Y", "M520O-Y", "VH2059");
                this.Add("M520O-Y", "M520O-Y", "VH2061");
                this.Add("M520O-Y", "M520O-Y", "VH2062");
                this.Add("M520O-Y", "M520O-Y", "VH2064");
                this.Add("M520O-Y", "M520O-Y", "VH2065");
                this.Add("M520O-Y", "M520O-Y", "VH2069");
                this.Add("M520O-Y", "M520O-Y", "VH2071");
                this.Add("M520O-Y", "M520O-Y", "VH2072");
                this.Add("M520O-Y", "M520O-Y", "VH2073");
                this.Add("M520O-Y", "M520O-Y", "VH2074");

                // The list is not sorted. Find uses a linear Contains, so order does not affect
                // lookups, but it does decide the order in which WriteXml writes the elements.
                this.Add("M520O-Y", "M520O-Y", "VH2157");
                this.Add("M520O-Y", "M520O-Y", "VH2182");
                this.Add("M520O-Y", "M520O-Y", "VH2227");

                this.Add("M520O-Y", "M520O-Y", "VH2024");
                this.Add("M520O-Y", "M520O-Y", "VH2035");
                this.Add("M520O-Y", "M520O-Y", "VH2036");
                this.Add("M520O-Y", "M520O-Y", "VH2043");
                this.Add("M520O-Y", "M520O-Y", "VH2075");
                this.Add("M520O-Y", "M520O-Y", "VH2076");
                this.Add("M520O-Y", "M520O-Y", "VH2077");
                this.Add("M520O-Y", "M520O-Y", "VH2078");
                this.Add("M520O-Y", "M520O-Y", "VH2079");
                this.Add("M520O-Y", "M520O-Y", "VH2080");
                this.Add("M520O-Y", "M520O-Y", "VH2081");
                this.Add("M520O-Y", "M520O-Y", "VH2083");
                this.Add("M520O-Y", "M520O-Y", "VH2084");
                this.Add("M520O-Y", "M520O-Y", "VH2085");
                this.Add("M520O-Y", "M520O-Y", "VH2087");
                this.Add("M520O-Y", "M520O-Y", "VH2088");
                this.Add("M520O-Y", "M520O-Y", "VH2101");
                this.Add("M520O-Y", "M520O-Y", "VH2103");
                this.Add("M520O-Y", "M520O-Y", "VH2104");
                this.Add("M520O-Y", "M520O-Y", "VH2105");
                this.Add("M520O-Y", "M520O-Y", "VH2106");
                this.Add("M520O-Y", "M520O-Y", "VH2107");
                this.Add("M520O-Y", "M520O-Y", "VH2108");
                this.Add("M520O-Y", "M520O-Y", "VH2109");
                this.Add("M520O-Y", "M520O-Y", "VH2110");
                this.Add("M520O-Y", "M520O-Y", "VH2111");
                this.Add("M520O-Y", "M520O-Y", "VH2113");
                this.Add("M520O-Y", "M520O-Y", "VH2115");
                this.Add("M520O-Y", "M520O-Y", "VH2117");
                this.Add("M520O-Y", "M520O-Y", "VH2118");
                this.Add("M520O-Y", "M520O-Y", "VH2120");
                this.Add("M520O-Y", "M520O-Y", "VH2122");
                this.Add("M520O-Y", "M520O-Y", "VH2124");
                this.Add("M520O-Y", "M520O-Y", "VH2126");
                this.Add("M520O-Y", "M520O-Y", "VH2129");
                this.Add("M520O-Y", "M520O-Y", "VH2130");
                this.Add("M520O-Y", "M520O-Y", "VH2131");
                this.Add("M520O-Y", "M520O-Y", "VH2134");
                this.Add("M520O-Y", "M520O-Y", "VH2136");
                this.Add("M520O-Y", "M520O-Y", "VH2139");
                this.Add("M520O-Y", "M520O-Y", "VH2142");
                this.Add("M520O-Y", "M520O-Y", "VH2143");
                this.Add("M520O-Y", "M520O-Y", "VH2144");
                this.Add("M520O-Y", "M520O-Y", "VH2147");
                this.Add("M520O-Y", "M520O-Y", "VH2149");
                this.Add("M520O-Y", "M520O-Y", "VH2151");
                this.Add("M520O-Y", "M520O-Y", "VH2153");
                this.Add("M520O-Y", "M520O-Y", "VH2155");
                this.Add("M520O-Y", "M520O-Y", "VH2156");
                this.Add("M520O-Y", "M520O-Y", "VH2158");
                this.Add("M520O-Y", "M520O-Y", "VH2026");
                this.Add("M520O-Y", "M520O-Y", "VH2116");
                this.Add("M520O-Y", "M520O-Y", "VH2145");
                this.Add("M520O-Y", "M520O-Y", "VH2148");
                this.Add("M520O-Y", "M520O-Y", "VH2152");
                this.Add("M520O-Y", "M520O-Y", "VH2159");
                this.Add("M520O-Y", "M520O-Y", "VH2161");
                this.Add("M520O-Y", "M520O-Y", "VH2162");
                this.Add("M520O-Y", "M520O-Y", "VH2163");
                this.Add("M520O-Y", "M520O-Y", "VH2165");
                this.Add("M520O-Y", "M520O-Y", "VH2166");
                this.Add("M520O-Y", "M520O-Y", "VH2167");
                this.Add("M520O-Y", "M520O-Y", "VH2170");
                this.Add("M520O-Y", "M520O-Y", "VH2171");
                this.Add("M520O-Y", "M520O-Y", "VH2173");
                this.Add("M520O-Y", "M520O-Y", "VH2174");
                this.Add("M520O-Y", "M520O-Y", "VH2176");
                this.Add("M520O-Y", "M520O-Y", "VH2179");
                this.Add("M520O-Y", "M520O-Y", "VH2180");
                this.Add("M520O-Y", "M520O-Y", "VH2181");
                this.Add("M520O-Y", "M520O-Y", "VH2183");
                this.Add("M520O-Y", "M520O-Y", "VH2184");
                this.Add("M520O-Y", "M520O-Y", "VH2185");
                this.Add("M520O-Y", "M520O-Y", "VH2187");
                this.Add("M520O-Y", "M520O-Y", "VH2189");
                this.Add("M520O-Y", "M520O-Y", "VH2190");
                this.Add("M520O-Y", "M520O-Y", "VH2191");
                this.Add("M520O-Y", "M520O-Y", "VH2193");
                this.Add("M520O-Y", "M520O-Y", "VH2195");
                this.Add("M520O-Y", "M520O-Y", "VH2196");
                this.Add("M520O-Y", "M520O-Y", "VH2197");
                this.Add("M520O-Y", "M520O-Y", "VH2198");
                this.Add("M520O-Y", "M520O-Y", "VH2200");
                this.Add("M520O-Y", "M520O-Y", "VH2202");
                this.Add("M520O-Y", "M520O-Y", "VH2203");
                this.Add("M520O-Y", "M520O-Y", "VH2204");
                this.Add("M520O-Y", "M520O-Y", "VH2205");
                this.Add("M520O-Y", "M520O-Y", "VH2206");
                this.Add("M520O-Y", "M520O-Y", "VH2208");
                this.Add("M520O-Y", "M520O-Y", "VH2210");
                this.Add("M520O-Y", "M520O-Y", "VH2214");
                this.Add("M520O-Y", "M520O-Y", "VH2215");
                this.Add("M520O-Y", "M520O-Y", "VH2216");
                this.Add("M520O-Y", "M520O-Y", "VH2218");
                this.Add("M520O-Y", "M520O-Y", "VH2223");
                this.Add("M520O-Y", "M520O-Y", "VH2224");
                this.Add("M520O-Y", "M520O-Y", "VH2226");
                this.Add("M520O-Y", "M520O-Y", "VH2229");
                this.Add("M520O-Y", "M520O-Y", "VH2232");
                this.Add("M520O-Y", "M520O-Y", "VH2241");
                this.Add("M520O-Y", "M520O-Y", "VH2025");
                this.Add("M520O-Y", "M520O-Y", "VH2028");
                this.Add("M520O-Y", "M520O-Y", "VH2029");
                this.Add("M520O-Y", "M520O-Y", "VH2054");
                this.Add("M520O-Y", "M520O-Y", "VH2063");
                this.Add("M520O-Y", "M520O-Y", "VH2070");
                this.Add("M520O-Y", "M520O-Y", "VH2086");
                this.Add("M520O-Y", "M520O-Y", "VH2102");
                this.Add("M520O-Y", "M520O-Y", "VH2114");
                this.Add("M520O-Y", "M520O-Y", "VH2123");
                this.Add("M520O-Y", "M520O-Y", "VH2127");
                this.Add("M520O-Y", "M520O-Y", "VH2128");
                this.Add("M520O-Y", "M520O-Y", "VH2133");
                this.Add("M520O-Y", "M520O-Y", "VH2135");
                this.Add("M520O-Y", "M520O-Y", "VH2137");
                this.Add("M520O-Y", "M520O-Y", "VH2138");
                this.Add("M520O-Y", "M520O-Y", "VH2140");
                this.Add("M520O-Y", "M520O-Y", "VH2141");
                this.Add("M520O-Y", "M520O-Y", "VH2150");
                this.Add("M520O-Y", "M520O-Y", "VH2154");
                this.Add("M520O-Y", "M520O-Y", "VH2160");
                this.Add("M520O-Y", "M520O-Y", "VH2164");
                this.Add("M520O-Y", "M520O-Y", "VH2167");
                this.Add("M520O-Y", "M520O-Y", "VH2172");
                this.Add("M520O-Y", "M520O-Y", "VH2175");
                this.Add("M520O-Y", "M520O-Y", "VH2178");
                this.Add("M520O-Y", "M520O-Y", "VH2186");
                this.Add("M520O-Y", "M520O-Y", "VH2188");
                this.Add("M520O-Y", "M520O-Y", "VH2192");
                this.Add("M520O-Y", "M520O-Y", "VH2199");
                this.Add("M520O-Y", "M520O-Y", "VH2201");
                this.Add("M520O-Y", "M520O-Y", "VH2207");
                this.Add("M520O-Y", "M520O-Y", "VH2209");
                this.Add("M520O-Y", "M520O-Y", "VH2211");
                this.Add("M520O-Y", "M520O-Y", "VH2212");
                this.Add("M520O-Y", "M520O-Y", "VH2225");
                this.Add("M520O-Y", "M520O-Y", "VH2228");
                this.Add("M520O-Y", "M520O-Y", "VH2230");
                this.Add("M520O-Y", "M520O-Y", "VH2231");
                this.Add("M520O-Y", "M520O-Y", "VH2233");
                this.Add("M520O-Y", "M520O-Y", "VH2234");
                this.Add("M520O-Y", "M520O-Y", "VH2235");
                this.Add("M520O-Y", "M520O-Y", "VH2237");
                this.Add("M520O-Y", "M520O-Y", "VH2238");
                this.Add("M520O-Y", "M520O-Y", "VH2239");
                this.Add("M520O-Y", "M520O-Y", "VH2240");
                this.Add("M520O-Y", "M520O-Y", "VH2242");
                this.Add("M520O-Y", "M520O-Y", "VH2243");
                this.Add("M520O-Y", "M520O-Y", "VH2244");
                this.Add("M520O-Y", "M520O-Y", "VH2245");
                this.Add("M520O-Y", "M520O-Y", "VH2213");
                this.Add("M520O-Y", "M520O-Y", "VH2169");
        }

        /// <summary>
        /// Each level is checked with ContainsKey before it is indexed, so a missing order or
        /// internal key returns false rather than throwing. A null orderNo or internOrderNo still
        /// throws from ContainsKey. Example: ("M520O-Y", "M520O-Y", "VH2001") returns true, while
        /// the same triple with "vh2001" returns false because the comparison is case-sensitive.
        /// </summary>
        public bool Find(string orderNo, string internOrderNo, string serialNo)
        {
            if (this.dict.ContainsKey(orderNo))
            {
                Dictionary<string, List<string>> myDict = this.dict[orderNo];
                if (myDict.ContainsKey(internOrderNo))
                {
                    List<string> myList = myDict[internOrderNo];
                    // List.Contains is a linear scan with ordinal string equality, so lookup cost
                    // grows with the number of serials under the pair.
                    if (myList.Contains(serialNo))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Packs the three strings into an Upgradable and goes through the same path as the object
        /// overload, so both overloads store entries identically.
        /// </summary>
        public void Add(string orderNo, string internOrderNo, string serialNo)
        {
            this.Add(new Upgradable(orderNo, internOrderNo, serialNo));
        }
        /// <summary>
        /// Three cases: both keys exist, so append; only the order key exists, so add a new inner
        /// list; neither exists, so build both levels. Nothing is checked for duplicates, so a
        /// serial added twice is stored twice. Find still returns true for it, and WriteXml writes
        /// it once for each copy.
        /// </summary>
        public void Add(Upgradable t)
        {
            if (this.dict.ContainsKey(t.OrderNo))
            {
                Dictionary<string, List<string>> myDict = this.dict[t.OrderNo];
                if (myDict.ContainsKey(t.InternOrderNo))
                {
                    // Appends to the list already held in the dictionary, so the change is visible
                    // without storing the list again.
                    myDict[t.InternOrderNo].Add(t.SerialNo);
                }
                else
                {
                    // Needed only when the order key already exists, so the new inner entry goes
                    // into the existing inner dictionary.
                    List<string> myList = new List<string>();
                    myList.Add(t.SerialNo);
                    myDict.Add(t.InternOrderNo, myList);
                }
            }
            else
            {
                // The inner dictionary is filled before it is attached to the outer one. Both
                // levels are therefore already filled the moment the order key appears.
                List<string> myList = new List<string>();
                myList.Add(t.SerialNo);
                Dictionary<string, List<string>> myDict = new Dictionary<string, List<string>>();
                myDict.Add(t.InternOrderNo, myList);
                this.dict.Add(t.OrderNo, myDict);
            }
        }

        /// <summary>
        /// Returning null is the usual IXmlSerializable convention when no schema is supplied.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Adds entries to what the instance already holds and never clears it. The loop runs until
        /// Read returns false, so it consumes everything from the current position to the end of
        /// the reader, not just one element.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            try
            {
                while (reader.Read())
                {
                    // Attributes, text and end tags are skipped. Only start elements are
                    // inspected, and only ones named "upgradable" produce an entry. The
                    // "upgradables" root that WriteXml writes is passed over.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Reset for each element so that values from a previous element never
                        // carry over. An attribute that is absent leaves its value empty, and the
                        // entry is then stored under an empty key or as an empty serial.
                        string serialNo = string.Empty;
                        string orderNo = string.Empty;
                        string internOrderNo = string.Empty;

                        if (reader.Name == "upgradable")
                        {
                            // Visits every attribute in document order. Unknown names are ignored.
                            // If a name repeats, the last value wins, because each match
                            // overwrites the variable. The loop leaves the reader on an attribute,
                            // and the next Read moves on to the following node.
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name == "orderNo")
                                {
                                    orderNo = reader.Value;
                                }
                                if (reader.Name == "serialNo")
                                {
                                    serialNo = reader.Value;
                                }
                                if (reader.Name == "internOrderNo")
                                {
                                    internOrderNo = reader.Value;
                                }
                            }
                            // Called even when all three attributes are missing, so an empty
                            // "upgradable" element adds an entry with three empty strings.
                            this.Add(orderNo, internOrderNo, serialNo);
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                // The exception is logged and not rethrown. Entries added before the malformed
                // part stay in the dictionary, and the caller sees a normal return.
                log.Error(e);
            }
        }

        /// <summary>
        /// Writes the document declaration and the root element itself. Each serial becomes one
        /// element, so three levels collapse into flat rows. Example: one order with one internal
        /// key and two serials yields two "upgradable" elements with the same orderNo and
        /// internOrderNo and different serialNo values. ReadXml accepts exactly these attribute
        /// names, so the output reads back into the same grouping.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement("upgradables");
            // Outer keys come in dictionary enumeration order, and serials follow their list order
            // within each internal key.
            foreach (string orderNo in this.dict.Keys)
            {
                Dictionary<string, List<string>> myDict = this.dict[orderNo];
                foreach (string internOrderNo in myDict.Keys)
                {
                    List<string> myList = myDict[internOrderNo];
                    foreach (string serialNo in myList)
                    {
                        // Each element carries all three attributes, even when the first two
                        // repeat from the previous row, because ReadXml rebuilds each entry from a
                        // single element.
                        writer.WriteStartElement("upgradable");
                        writer.WriteAttributeString("orderNo", orderNo);
                        writer.WriteAttributeString("internOrderNo", internOrderNo);
                        writer.WriteAttributeString("serialNo", serialNo);
                        writer.WriteEndElement();
                    }
                }
            }
            // Closes the "upgradables" root. WriteEndDocument then closes any elements still open.
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }
    }


    /// <summary>
    /// A flat triple passed to Upgradables.Add, which splits it into the two dictionary keys and
    /// the list value. Upgradables does not keep the object itself.
    /// </summary>
    public class Upgradable
    {
        private string orderNo;
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }
        private string internOrderNo;
        public string InternOrderNo
        {
            get { return internOrderNo; }
            set { internOrderNo = value; }
        }
        private string serialNo;
        public string SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

        /// <summary>
        /// Leaves all three values null. Passing such an instance to Add throws from the dictionary
        /// once the order or internal order number is used as a key.
        /// </summary>
        public Upgradable() { }
        /// <summary>
        /// Stores the values as given, without trimming or null checks. Add relies on OrderNo and
        /// InternOrderNo being non-null.
        /// </summary>
        public Upgradable(string orderNo, string internOrderNo, string serialNo)
        {
            this.orderNo = orderNo;
            this.internOrderNo = internOrderNo;
            this.serialNo = serialNo;
        }
    }
}
