/*
 * Helpers for building the Profitest report data sets: picking extreme readings from groups of
 * measurements, copying an object's filled-in properties into parameter rows, and walking a
 * parent-child object map. Two recursive walks share that map, which is keyed by (child id, child
 * type) pairs. One walk collects every customer below a start node. The other appends headlined
 * entries to the shared protocolObjectListElements list in depth-first order, so the order of that
 * list is the order of the walk. InsertObjectParameters takes one such entry and resolves its
 * child id through the dictionary for its type, while the remaining members produce a short
 * letters-and-digits string and a signature data set for the earthing report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using log4net;
using QuariRo.Dataobjects;
using QuariRo.Dataobjects.ProtocolDataSets;
using QuariRo.Datalogic.Utilities;
using QuariRo.Datalogic.Database;
using QuariRo.Dataobjects.Sonstiges;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Extentions;

namespace QuariRo.Datalogic
{
    public partial class ProfitestMProtLogicEngine : ProtLogicEngine
    {
        /// <summary>
        /// Scans six groups of measurements and updates three running extremes passed by reference:
        /// groups 0 and 0b lower the minimum, 1 and 1b raise the maximum, and 2 and 2b raise the
        /// both-max pair. Only the first value of each measurement counts, after commas become dots
        /// and any '&lt;' or '&gt;' is removed, so '&lt;0,2' compares as 0.2 while sMin keeps the
        /// text '&lt;0,2'. The caller supplies the starting values, and a value equal to the
        /// current extreme does not replace it, so the first one found wins a tie.
        /// </summary>
        private static void GetWorstMessungValueStrings(Messung m, IEnumerable<Messung> xQuery0, IEnumerable<Messung> xQuery0b, IEnumerable<Messung> xQuery1, IEnumerable<Messung> xQuery1b, IEnumerable<Messung> xQuery2, IEnumerable<Messung> xQuery2b,
            ref string sMin, ref double dMin,
            ref string sMax, ref double dMax,
            ref string sBothMax, ref double dBothMax)
        {
            // Each group is enumerated for Count, for the debug log and for the loop, so a
            // deferred query produces its items up to three times.
            if (xQuery0.Count() > 0)
            {
                try
                {
                    // The parse of m's first value below is a probe whose result is dropped. If m
                    // has no values or that text is not a number, the exception lands in the outer
                    // catch and this whole group leaves the extremes untouched.
                    log.Debug("xQuery0:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    // The debug logging skips entries with a null or empty value list, as the loop
                    // below does.
                    xQuery0.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery0)
                    {
                        // A measurement with a null or empty value list yields null here and is
                        // skipped without error.
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                // Example: '1,35' becomes '1.35' and parses as 1.35 under the
                                // invariant culture, whatever the machine's culture is; text that
                                // is not a number throws, and only this one measurement is logged
                                // and skipped.
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                // The comparison is strict: with dMin at 0.5, readings of 0.5 and
                                // 0.7 leave it alone, while 0.3 replaces it along with its
                                // original text.
                                if (d < dMin)
                                {
                                    dMin = d;
                                    sMin = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                // The failure is logged and the loop goes on with the next
                                // measurement of the same group.
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures of the probe parse and anything thrown while enumerating
                    // the group; extremes already updated from earlier items in this group stay
                    // updated.
                    log.Error(ex);
                }
            }
            // This is the same scan as group 0 and feeds the same minimum, so the smallest value
            // across both groups ends up in sMin and dMin.
            if (xQuery0b.Count() > 0)
            {
                try
                {
                    log.Debug("xQuery0b:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    xQuery0b.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery0b)
                    {
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                if (d < dMin)
                                {
                                    dMin = d;
                                    sMin = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            // Groups 1 and 1b track the largest value instead, in dMax and sMax.
            if (xQuery1.Count() > 0)
            {
                try
                {
                    log.Debug("xQuery1:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    xQuery1.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery1)
                    {
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                if (d > dMax)
                                {
                                    dMax = d;
                                    sMax = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            if (xQuery1b.Count() > 0)
            {
                try
                {
                    log.Debug("xQuery1b:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    xQuery1b.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery1b)
                    {
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                if (d > dMax)
                                {
                                    dMax = d;
                                    sMax = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            // Groups 2 and 2b share a third running maximum, dBothMax and sBothMax, which is kept
            // apart from dMax.
            if (xQuery2.Count() > 0)
            {
                try
                {
                    log.Debug("xQuery2:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    xQuery2.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery2)
                    {
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                if (d > dBothMax)
                                {
                                    dBothMax = d;
                                    sBothMax = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            if (xQuery2b.Count() > 0)
            {
                try
                {
                    log.Debug("xQuery2b:");
                    //test to see if string parsing works
                    double.Parse(m.MesswerteList[0].Value.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                    xQuery2b.ForEach(x => { if (x.MesswerteList != null && x.MesswerteList.Count > 0) log.DebugFormat("Value:{0}", x.MesswerteList[0].Value); });
                    foreach (Messung mPrime in xQuery2b)
                    {
                        string s = (mPrime.MesswerteList == null || mPrime.MesswerteList.Count == 0) ? null : mPrime.MesswerteList[0].Value;
                        if (s != null)
                        {
                            try
                            {
                                double d = double.Parse(s.Replace(",", ".").Replace("<", "").Replace(">", ""), System.Globalization.CultureInfo.InvariantCulture);
                                if (d > dBothMax)
                                {
                                    dBothMax = d;
                                    sBothMax = s;
                                }
                            }
                            catch (Exception iX)
                            {
                                log.Error(iX);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Adds one ObjektParams row under the given object row for each non-blank property of the
        /// entry's child object, choosing the property set by the child's type: RCD, circuit,
        /// equipment or machine. Any other type adds nothing. The child id must be present in the
        /// matching dictionary, since the indexer throws KeyNotFoundException otherwise.
        /// parameterVisible collects each key used at least once, and across calls for many objects
        /// it grows into the union of their keys without duplicates.
        /// </summary>
        private void InsertObjectParameters(ProfitestUniversal retValue, Dictionary<int, RCD> dictRcds,
            Dictionary<int, Stromkreis> dictStromkreise,
            Dictionary<int, Betriebsmittel> dictBetriebsmittel,
            Dictionary<int, Maschine> dictMaschine, List<string> parameterVisible, ProtocolObjectListElement pole, ProfitestUniversal.ObjektRow @or)
        {
            if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.RcdAutomat)
            {
                // The id is read as an RCD id only because the type check above has already
                // matched; each branch uses its own dictionary.
                RCD rcd = dictRcds[pole.DtObjectClass.ID_OBJECT_CHILD];
                // Null, empty and whitespace-only values are skipped, so they neither create a row
                // nor make their key visible.
                if (!string.IsNullOrWhiteSpace(rcd.IN))
                {
                    string key = Properties.Resources.NOMINAL_CURRENT;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, rcd.IN);
                    // The Contains check keeps each key once in parameterVisible, however many
                    // objects supply it.
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(rcd.IDN))
                {
                    string key = Properties.Resources.NOMINAL_RESIDUAL_CURRENT;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, rcd.IDN);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(rcd.RCDTyp))
                {
                    string key = Properties.Resources.TYPE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, rcd.RCDTyp);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(rcd.Charakteristik))
                {
                    string key = Properties.Resources.CHARACTERISTIC;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, rcd.Charakteristik);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(rcd.Bemerkung))
                {
                    string key = Properties.Resources.NOTICE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, rcd.Bemerkung);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Stromkreis)
            {
                // Circuits use the same keys as machines, in the same order, so values from both
                // land under the same parameter names.
                Stromkreis stkr = dictStromkreise[pole.DtObjectClass.ID_OBJECT_CHILD];
                if (!string.IsNullOrWhiteSpace(stkr.IN))
                {
                    string key = Properties.Resources.NOMINAL_CURRENT;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.IN);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(stkr.Charakteristik))
                {
                    string key = Properties.Resources.CHARACTERISTIC;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.Charakteristik);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(stkr.Leitungsart))
                {
                    string key = Properties.Resources.CABLE_TYPE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.Leitungsart);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(stkr.Leiterquerschnitt))
                {
                    string key = Properties.Resources.CONDUCTOR_CROSS_SECTION;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.Leiterquerschnitt);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(stkr.Aderanzahl))
                {
                    string key = Properties.Resources.NUMBER_OF_WIRES;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.Aderanzahl);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(stkr.Bemerkung))
                {
                    string key = Properties.Resources.NOTICE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, stkr.Bemerkung);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Betriebsmittel)
            {
                // Equipment has no nominal current or characteristic here; its kind goes under its
                // own key.
                Betriebsmittel bm = dictBetriebsmittel[pole.DtObjectClass.ID_OBJECT_CHILD];
                if (!string.IsNullOrWhiteSpace(bm.Art))
                {
                    string key = Properties.Resources.ELECTRICAL_EQUIPMENT_TYPE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, bm.Art);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(bm.Leitungsart))
                {
                    string key = Properties.Resources.CABLE_TYPE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, bm.Leitungsart);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(bm.Leiterquerschnitt))
                {
                    string key = Properties.Resources.CONDUCTOR_CROSS_SECTION;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, bm.Leiterquerschnitt);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(bm.Aderanzahl))
                {
                    string key = Properties.Resources.NUMBER_OF_WIRES;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, bm.Aderanzahl);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(bm.Bemerkung))
                {
                    string key = Properties.Resources.NOTICE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, bm.Bemerkung);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
            }
            else if (pole.DtObjectClass.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Maschine)
            {
                Maschine m = dictMaschine[pole.DtObjectClass.ID_OBJECT_CHILD];
                if (!string.IsNullOrWhiteSpace(m.IN))
                {
                    string key = Properties.Resources.NOMINAL_CURRENT;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.IN);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(m.Charakteristik))
                {
                    string key = Properties.Resources.CHARACTERISTIC;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.Charakteristik);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(m.Leitungsart))
                {
                    string key = Properties.Resources.CABLE_TYPE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.Leitungsart);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(m.Leiterquerschnitt))
                {
                    string key = Properties.Resources.CONDUCTOR_CROSS_SECTION;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.Leiterquerschnitt);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(m.Aderanzahl))
                {
                    string key = Properties.Resources.NUMBER_OF_WIRES;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.Aderanzahl);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
                if (!string.IsNullOrWhiteSpace(m.Bemerkung))
                {
                    string key = Properties.Resources.NOTICE;
                    retValue.ObjektParams.AddObjektParamsRow(@or, key, m.Bemerkung);
                    if (!parameterVisible.Contains(key))
                    {
                        parameterVisible.Add(key);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk from keyTuple that appends a Kunde for every customer child found at
        /// any depth, in the order the map lists them. Every child, customer or not, is itself used
        /// as the next key, so customers nested under other objects are still found. A key with no
        /// entry ends that branch. Nothing here tracks keys already visited, so the walk relies on
        /// no path in the map leading back to an earlier node.
        /// </summary>
        private void IterKunden(Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects, List<Kunde> kundenList, Tuple<int, int> keyTuple)
        {
            if (dictObjects.ContainsKey(keyTuple))
            {
                List<DtObjectClass> lst = dictObjects[keyTuple];
                foreach (var dt in lst)
                {
                    if (dt.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Kunde)
                    {
                        // Only the id, ident and text are copied from the map entry; no other
                        // customer fields are filled here.
                        kundenList.Add(new Kunde
                        {
                            DatabaseID = dt.ID_OBJECT_CHILD,
                            Identnummer = dt.OBJECT_CHILD_IDENT,
                            Text = dt.OBJECT_CHILD_TEXT
                        });
                    }
                    // The key for a child's own children is its (id, type) pair, which has the
                    // same shape as keyTuple.
                    IterKunden(dictObjects, kundenList, new Tuple<int, int>(dt.ID_OBJECT_CHILD, dt.ID_OBJECT_CHILD_TYPE));
                }
            }
        }

        /// <summary>
        /// Builds protocolObjectListElements by walking the map depth-first from keyTuple.
        /// currentString carries the headline path, and oldDoc is the node whose children are being
        /// visited (null at the start). Measurement, circuit, equipment, house installation,
        /// machine and RCD children are always added with their full path. Other nodes are added
        /// only through a text or image child, and only when their pair is listed in
        /// allIncludingObjectList.
        /// </summary>
        private void IterDict(Dictionary<Tuple<int, int>, List<DtObjectClass>> dictObjects, List<Tuple<int, int>> allIncludingObjectList, string currentString, Tuple<int, int> keyTuple, DtObjectClass oldDoc)
        {
            // The cast prints the type number as its ObjektTypes name in the debug line.
            log.DebugFormat("*** {0} {1} {2}", keyTuple.Item1, keyTuple.Item2, (ObjektTypes)keyTuple.Item2);
            if (dictObjects.ContainsKey(keyTuple))
            {
                List<DtObjectClass> lst = dictObjects[keyTuple];

                if (lst != null && lst.Count > 0)
                {
                    // The flag is per level: each recursive call starts with its own.
                    bool textHandled = false;
                    foreach (var doc in lst)
                    {
                        // Only the first text or image child at this level is handled below.
                        // Later text or image children are skipped, and other siblings are still
                        // walked.
                        if (doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Textelement || doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Bild)
                        {
                            if (textHandled)
                            {
                                continue;
                            }
                            textHandled = true;
                            // When oldDoc is one of the always-added types, the calling level has
                            // already added it under this same headline, so this check finds it
                            // and no duplicate is made.
                            bool dtExist = protocolObjectListElements.Any(pole => pole.Headline == currentString);
                            // At the starting level there is no parent, and a (0, 0) pair in
                            // allIncludingObjectList asks for a synthetic Root element instead.
                            if (oldDoc == null && allIncludingObjectList.Contains(new Tuple<int, int>(0, 0)))
                            {
                                DtObjectClass dtRoot = new DtObjectClass
                                {
                                    OBJECT_PARENT_TEXT = "Root",
                                    OBJECT_PARENT_IDENT = "Root",
                                    ID_OBJECT_PARENT = 0,
                                    ID_OBJECT_PARENT_TYPE = 0,
                                    OBJECT_CHILD_IDENT = "Root",
                                    OBJECT_CHILD_TEXT = "Root",
                                    ID_OBJECT_CHILD = 0,
                                    ID_OBJECT_CHILD_TYPE = 0
                                };
                                // Root goes to index 0, so it comes before everything appended
                                // during the walk, including entries added before this point.
                                protocolObjectListElements.Insert(0, new ProtocolObjectListElement("Root", dtRoot));
                            }
                            else if (!dtExist)
                            {
                                // A parent becomes an entry only if its (id, type) pair is in
                                // allIncludingObjectList, and it is filed under the path that
                                // leads to it.
                                if (oldDoc != null && allIncludingObjectList.Contains(new Tuple<int, int>(oldDoc.ID_OBJECT_CHILD, oldDoc.ID_OBJECT_CHILD_TYPE)))
                                {
                                    protocolObjectListElements.Add(new ProtocolObjectListElement(currentString, oldDoc));
                                }
                            }
                            // Text and image children are not descended into and add nothing to
                            // the path.
                            continue;
                        }

                        // Example: with currentString 'K1 Customer' and a child with ident 'SK2'
                        // and text 'Kitchen', the path becomes 'K1 Customer - SK2 Kitchen'; at the
                        // top level, where currentString is empty, no separator is added.
                        string newCurrentString = currentString + (currentString.Length > 0 ? " - " : String.Empty) + doc.OBJECT_CHILD_IDENT + " " + doc.OBJECT_CHILD_TEXT;
                        // These types are added whether or not they appear in
                        // allIncludingObjectList, and before their children, so parents come
                        // before children in the list.
                        if (doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Messung ||
                            doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Stromkreis ||
                            doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Betriebsmittel ||
                            doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.HausInstallation ||
                            doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.Maschine ||
                            doc.ID_OBJECT_CHILD_TYPE == (int)ObjektTypes.RcdAutomat)
                        {
                            protocolObjectListElements.Add(new ProtocolObjectListElement(newCurrentString, doc));
                        }
                        // Every non-text child is descended into, including the types just added,
                        // so nested objects get longer paths.
                        IterDict(dictObjects, allIncludingObjectList, newCurrentString, new Tuple<int, int>(doc.ID_OBJECT_CHILD, doc.ID_OBJECT_CHILD_TYPE), doc);
                    }
                }
            }
        }

        /// <summary>
        /// The Name of the Generated String
        /// </summary>
        /// <returns></returns>
        public string GenerateString()
        {
            // Builds the string one character at a time until it reaches the target length set
            // below.
            string ret = string.Empty;
            // The target length comes from r1.Next(5, 10) and is fixed before the loop starts.
            int length = r1.Next(5, 10);
            while (ret.Length < length)
            {
                // Candidate codes from r1.Next(48, 173) are filtered next, and a rejected code
                // just costs another pass of the loop.
                int asciiCode = r1.Next(48, 173);
                // Accepts only ASCII '0'-'9' (48-57), 'A'-'Z' (65-90) and 'a'-'z' (97-122); for
                // example, 65 adds 'A' while 91 is dropped. The result therefore never contains
                // punctuation or non-ASCII characters.
                if ((asciiCode >= 48 && asciiCode <= 57) || (asciiCode >= 65 && asciiCode <= 90) || (asciiCode >= 97 && asciiCode <= 122))
                {
                    ret += (char)asciiCode;
                }
            }
            // The loop adds at most one character per pass and stops as soon as the target is
            // reached, so the length matches it exactly.
            return ret;
        }

        /// <summary>
        /// Returns the earthing report data set with at most one Unterschrift row, holding the
        /// place without postal code, the current local time, the inspector signature and the
        /// company logo. When no testing organisation is found, the data set is returned empty.
        /// </summary>
        protected override DataSet GetErdungsanlageDIN18014DataSet()
        {
            ErdungsanlageDIN18014 ds = new ErdungsanlageDIN18014();
            try
            {
                ProtocolTestingOrganisation pto = GetProtocolTestingOrganisation();
                if (pto != null)
                {
                    byte[] logo = GetCompanyLogo(pto);
                    byte[] signature = GetInspectorSignature(pto);
                    ds.Unterschrift.AddUnterschriftRow(pto.LocationWithoutZip, DateTime.Now, signature, logo);
                    // AcceptChanges marks the new row as unchanged, so the data set reports no
                    // pending changes to whatever reads it.
                    ds.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A bare throw rethrows the same exception with its stack trace after it has been
                // logged, so callers still see the failure.
                throw;
            }
            return ds;
        }
    }
}
