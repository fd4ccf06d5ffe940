/*
 * Imports data parsed from device XML files into the local database: pick lists with their
 * entries, configuration profiles, test sequences, object trees, and a customer-to-circuit chain
 * of Profitest objects. The file-based entry points check that the file exists and run
 * XMLEngine.StartParsing. On a parse failure they copy its error flag and message; otherwise they
 * hand the parsed section to a data overload and then raise DelegateThreadFinished. All database
 * work goes through the shared myIDB, and pick-list and test-sequence writes end with
 * AcceptChanges. Every method here logs a caught exception and rethrows it.
 */
namespace QuariRo.Datalogic
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks; // nuget Microsoft.CompilerServices.AsyncTargetingPack.Net4
    using QuariRo.Contracts;
    using QuariRo.Contracts.DataLogic;
    using QuariRo.Contracts.DataObjects;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.Progress;
    using QuariRo.Dataobjects;
    using QuariRo.Database;
    using QuariRo.Extentions;
    using QuariRo.Utilities;
    using QuariRo.Utilities.Statics;
    using QuariRo.XMLEngine;
    using log4net;
    using QuariRo.Datalogic.Properties;
    using CYTETIA.Core;

    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region Methods

        /// <summary>
        /// Writes pick lists and their entries into T024 and T025 for one device. When initial is
        /// false, lists 25, 26 and 57 are dropped from the import, and so are lists the device
        /// already owns unless vorherLöschen asks to replace them; the rest are refreshed against
        /// the stored copy. When initial is true, every list with a numeric ID is inserted as new.
        /// Entries of a list are cleared only when
        /// vorherLöschen allows it. A list with no entries at all returns at once without any
        /// database change.
        /// </summary>
        public void ImportAuswahllisten(Auswahllisten auswahllisten, DeviceID device, bool vorherLöschen, bool deleteEditable, bool initial = false, IProgress<IProgressInfo> progress = null)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.DebugFormat("auswahllisten: XXX, device:{0}, vorherLöschen:{1}, deleteEditable:{2}, initial:{3}", device.ToString(), vorherLöschen, deleteEditable, initial);

                if (auswahllisten.AuswahllistenAL.Count <= 0)
                    return;

                if (log.IsDebugEnabled)
                {
                    var dl = auswahllisten.AuswahllistenAL.Where(al => al.Editable && al.AWLEinträgeAL.Count == 0);
                    if (dl != null)
                        dl.Count();
                }
                string str = string.Empty;
                auswahllisten.AuswahllistenAL.Cast<Auswahlliste>().ForEach(al => str += string.Format("{0}-{1} ", al.ID, al.TXT));

                //Wenn Zugeordnete Auswahllisten neu importiert werden, soll die Auswahllisten gelöscht werden.

                if (!initial)
                {
                    // Lists already stored for this device are read once here. The removal rules
                    // below compare each incoming list against this set by ID and by device
                    // string.
                    IEnumerable<IAuswahlliste> existingAuswahllisten = GetAuswahllisten(device, false);
                    // Positions are collected while counter tracks each list's place in
                    // AuswahllistenAL, and they are removed only after the walk has finished.
                    List<int> indicesToRemove = new List<int>();
                    Int32 counter = 0;
                    auswahllisten.AuswahllistenAL.Cast<Auswahlliste>().ForEach(al =>
                    {
                        // Lists "25", "26" and "57" are always taken out of a non-initial import,
                        // both when the device already owns them and when it does not; the other
                        // lists are removed only when a list with the same ID is already assigned
                        // to this device and the import does not replace lists (vorherLöschen).
                        if (al.ID == "25" || al.ID == "26" || al.ID == "57")
                        {
                            var parameterAuswahllisten = existingAuswahllisten.Where(eal => eal.ID == "25" || eal.ID == "26" || eal.ID == "57");
                            var found = parameterAuswahllisten.Any(eal => eal.DeviceId == device.ToString());//found if assigned to this device
                            if (found)//remove from import if exists and assigned to device
                                indicesToRemove.Add(counter);
                            else
                                indicesToRemove.Add(counter);
                        }
                        else
                        {
                            var found = existingAuswahllisten.Any(eal => eal.ID == al.ID && eal.DeviceId == device.ToString());//found only if assigned
                            if (found && !vorherLöschen)//remove auswahlliste
                                indicesToRemove.Add(counter);
                        }
                        ++counter;
                    });

                    // The positions were gathered in ascending order, and removing from the
                    // highest down keeps each lower position valid. Example: for five lists,
                    // removing 1 and then 3 in ascending order would delete the list originally at
                    // 4, because of the shift. Removing 3 and then 1 deletes the two intended
                    // lists.
                    indicesToRemove.Reverse();//sonst wird das erste largest index geloöscht.

                    // Each removed list is logged before any removal takes place, while the
                    // positions still point at the original lists.
                    foreach (int i in indicesToRemove)
                    {
                        Auswahlliste removeal = auswahllisten.AuswahllistenAL[i];
                        log.DebugFormat("Remove:{0} {1}", removeal.ID, removeal.TXT);
                    }

                    foreach (int i in indicesToRemove)
                        auswahllisten.AuswahllistenAL.RemoveAt(i);
                }

                // count is taken after the removals, so progress reports cover only the lists that
                // are actually written.
                int count = auswahllisten.AuswahllistenAL.Count;

                int index = 0;

                foreach (Auswahlliste c_al in auswahllisten.AuswahllistenAL)
                {
                    if (progress != null)
                    {
                        progress.Report(new CYTETIA.Core.ProgressInfo(count, index, String.Format("Auswahlliste {0} wird aktualisiert", c_al.TXT)));
                        index++;
                    }

                    Int32 intid = 0;
                    // A list whose ID does not parse as Int32 is skipped without any database
                    // write, in both initial and non-initial mode.
                    Boolean isInt = Int32.TryParse(c_al.ID, out intid);
                    if (isInt)
                    {

                        IAuswahlliste auswahlliste = null;
                        if (!initial)
                        {
                            // Outside initial mode, the stored list for this ID and device is
                            // looked up by converting the numeric ID to AWLListe. In initial mode
                            // a blank Auswahlliste is used, and the match test below decides
                            // between update and insert.
                            auswahlliste = GetAuswahlliste((AWLListe)Convert.ToInt32(c_al.ID), device, true);
                        }
                        else
                            auswahlliste = new Auswahlliste();
                        // These are the column values for the T024 row; the same table serves both
                        // the update path and the insert path.
                        Hashtable list_ht = new Hashtable();
                        list_ht.Add(MDColumn.T024_Auswahlliste_C001_IdentNummer, c_al.ID);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C002_Text, c_al.TXT);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C003_Info, c_al.Info);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C004_Count, c_al.Count);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C005_Max, c_al.MaxItem);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C006_IDSize, c_al.IDSize);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C007_TXTSize, c_al.TXTSize);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C008_Selected, c_al.SelectedIndex);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C009_Default, c_al.DefaultIndex);
                        list_ht.Add(MDColumn.T024_Auswahlliste_C010_Änderbar, c_al.Editable);
                        // The device value itself is stored here, while every comparison with
                        // stored lists uses device.ToString().
                        list_ht.Add(MDColumn.T024_Auswahlliste_C011_DeviceId, device);

                        // The stored row is updated in place only when the looked-up list has the
                        // same ID and belongs to this device. Otherwise a new T024 row is inserted
                        // and its returned key is kept in auswahlliste.DatabaseID, which the T025
                        // entry rows below reference.
                        if (auswahlliste != null && auswahlliste.ID == c_al.ID && auswahlliste.DeviceId == device.ToString())
                            myIDB.UpdateTable(MDTable.T024_Auswahlliste, list_ht, auswahlliste.DatabaseID);
                        else
                        {
                            if (auswahlliste == null)
                                auswahlliste = new Auswahlliste();
                            auswahlliste.DatabaseID = myIDB.InsertIntoTable(MDTable.T024_Auswahlliste, list_ht);
                        }


                        // Entries are cleared only when vorherLöschen is set. Without it, the
                        // incoming entries are merged solely by the comparison loop further down.
                        if (vorherLöschen)
                        {
                            // Read-only lists are always eligible for clearing. Editable lists are
                            // eligible only when deleteEditable is set.
                            // DeviceID.No_Device_ID overrides
                            // both rules.
                            if ((!c_al.Editable) || (c_al.Editable && deleteEditable == true) || device == DeviceID.No_Device_ID)
                            {
                                // Lists 25, 26 and 57 keep their entries for a real device. Under
                                // DeviceID.No_Device_ID, 25 and 26 go to the add-only branch
                                // below instead
                                // of being cleared.
                                if (((auswahlliste.ID != "25") && auswahlliste.ID != "26" && (auswahlliste.ID != "57")) || device == DeviceID.No_Device_ID)
                                {
                                    Hashtable where = new Hashtable();
                                    // Lists 25 and 26 under No_Device_ID are only extended here.
                                    // Each incoming entry whose trimmed ID is not yet in the
                                    // stored list is inserted, and nothing is deleted.
                                    if (auswahlliste.ID == "25" || auswahlliste.ID == "26")
                                    {//parameter werden nur hinzugefügt
                                        foreach (AWLEintrag eintrag in c_al.AWLEinträgeAL)
                                        {
                                            // The lambda captures the current eintrag and compares
                                            // trimmed IDs, so IDs that differ only by surrounding
                                            // spaces count as already present.
                                            Func<IAWLEintrag, bool> f = (IAWLEintrag param) => { return param.ID.Trim() == eintrag.ID.Trim(); };
                                            if (!auswahlliste.AWLEinträgeAL.Any(f))
                                            {
                                                Hashtable list_eintrag_ht = new Hashtable();
                                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer, eintrag.ID);
                                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C002_Text, eintrag.TXT);
                                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste, auswahlliste.DatabaseID);

                                                myIDB.InsertIntoTable(MDTable.T025_AuswahllistenEintrag, list_eintrag_ht);
                                                // The new entry is also added to the in-memory list
                                                // so that the matching loop below recognises it by
                                                // equal ID and text. This keeps it from being
                                                // inserted a second time when the stored list's
                                                // device matches.
                                                auswahlliste.AWLEinträgeAL.Add(new AWLEintrag(eintrag.ID, eintrag.TXT));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (log.IsDebugEnabled)
                                            log.DebugFormat("Auswahlliste {0} {1} wird bereinigt", auswahlliste.DatabaseID, auswahlliste.TXT);
                                        where.Add(MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste, auswahlliste.DatabaseID);
                                        // Every T025 entry that points at this list's DatabaseID
                                        // is deleted, and the in-memory copy is emptied. As a
                                        // result, the loop below finds no match and re-inserts
                                        // every incoming entry.
                                        myIDB.Delete(MDTable.T025_AuswahllistenEintrag, where, DatabaseAlgebraID.AND);
                                        auswahlliste.AWLEinträgeAL.Clear();
                                    }
                                }
                            }
                            // The deletions and additions are committed before the entry
                            // comparison below runs.
                            myIDB.AcceptChanges();
                        }

                        // Each incoming entry is inserted unless the stored list already holds a
                        // matching one. A match needs equal trimmed text plus an equal DatabaseID
                        // or an equal ID, and it counts only when the stored list belongs to this
                        // device.
                        foreach (AWLEintrag eintrag in c_al.AWLEinträgeAL)
                        {
                            Boolean found = false;
                            foreach (AWLEintrag c_eintrag in auswahlliste.AWLEinträgeAL)
                            {
                                if (c_eintrag.TXT.Trim() == eintrag.TXT.Trim() && (eintrag.DatabaseID == c_eintrag.DatabaseID || eintrag.ID.Equals(c_eintrag.ID)))
                                {
                                    //gleiche eigenschaftenliste (aber mit geändertem text) darf sich nicht in anderen geräten verstecken
                                    if (auswahlliste.DeviceId == device.ToString())
                                    {
                                        // For lists 25 and 26, a text match found through
                                        // DatabaseID alone is not enough; the trimmed IDs must
                                        // also agree. Example: a stored entry with ID 4 and an
                                        // incoming entry with ID 5, sharing text and DatabaseID,
                                        // count as found in other lists but are inserted for 25 or
                                        // 26.
                                        if (auswahlliste.ID == "25" || auswahlliste.ID == "26")
                                        {//parameter in geräten mit gleichem id aber unterschiedlichem text einfügen
                                            if (c_eintrag.ID.Trim() != eintrag.ID.Trim())
                                                continue;
                                            found = true;
                                            break;
                                        }
                                        found = true;
                                        break;
                                    }
                                }
                            }

                            if (!found)
                            {
                                Hashtable list_eintrag_ht = new Hashtable();
                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer, eintrag.ID);
                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C002_Text, eintrag.TXT);
                                list_eintrag_ht.Add(MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste, auswahlliste.DatabaseID);

                                myIDB.InsertIntoTable(MDTable.T025_AuswahllistenEintrag, list_eintrag_ht);
                            }
                        }

                    }
                }

                // One final commit covers all T024 and T025 writes made after the optional
                // per-list commits.
                myIDB.AcceptChanges();

            }
            catch (Exception e)
            {
                log.Error(e);
                // Rethrowing without an argument keeps the original stack trace after logging.
                throw;
            }
        }

        public void ImportConfig(string xmlFilename, IProgress<IProgressInfo> progress)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                ResetError(true);
                this.Filename = xmlFilename;

                if (File.Exists(Filename))
                {
                    XMLEngine myEngine = new XMLEngine(this.DelegateThreadFinished);//device signalisiert ende des parsens
                    myEngine.XMLFile = this.Filename;
                    // Parsing runs before any table is touched, so a parse error leaves T021 and
                    // T022 as they were.
                    myEngine.StartParsing(progress);
                    if (myEngine.Error)
                    {
                        this.Error = true;
                        this.ErrorMessage = myEngine.ErrorMessage;
                    }
                    else
                    {
                        //remove
                        myIDB.ClearTable(MDTable.T021_Profiles);
                        // Both profile tables are emptied before the parsed config is written, so
                        // previously stored profiles do not survive a successful import.
                        myIDB.ClearTable(MDTable.T022_Profile);

                        if (progress != null)
                            progress.Report(new CYTETIA.Core.ProgressInfo(4, 2, Resources.IMPORTING_CONFIGURATION));
                        //new
                        this.ImportConfig(myEngine.IXMLDevice.Config);
                    }
                }
                else
                {
                    // A missing file sets the error and returns early, so DelegateThreadFinished
                    // is not raised. After a parse error, execution falls through instead, and it
                    // is raised.
                    this.Error = true;
                    this.ErrorMessage = Resources.FILE_NOT_FOUND;
                    return;
                }

                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.DL_Import_Config);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        private string GetObjektTypeLocalized(Objekt obj)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                // The resource key is the enum name of the object's type;
                // ResourceManager.GetString returns null when no resource with that key exists.
                return Resources.ResourceManager.GetString(obj.Type.ToString());
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }


        /// <summary>
        /// Counts every object in the tree: the top-level entries plus, recursively, all of their
        /// descendants. Example: two top-level objects, the first with three children, one of which
        /// has one child, give 2 + 3 + 1 = 6.
        /// </summary>
        private Int32 CountAllObjectsFromDatabase(DatabaseDevice databaseDevice)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                int count = databaseDevice.DatabaseAL.Count;
                foreach (Objekt obj in databaseDevice.DatabaseAL)
                {
                    count += CountChildren(obj);
                }
                return count;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the number of descendants of o, not counting o itself, so a leaf gives 0. The
        /// recursion depth equals the depth of the tree.
        /// </summary>
        private Int32 CountChildren(Objekt o)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                int count = o.ObjektAL.Count;
                foreach (Objekt obj in o.ObjektAL)
                {
                    count += CountChildren(obj);
                }
                return count;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        protected void ImportDatabase(DatabaseDevice databaseDevice, DeviceID device, IProgress<IProgressInfo> progress = null, IXMLDevice iXMLDevice = null)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                foreach (Objekt obj in databaseDevice.DatabaseAL)
                {
                    // Each top-level object gets its own new placeholder parent of type Root,
                    // built from Resources.ROOT.
                    Objekt newParent = new Objekt(Resources.ROOT, Resources.ROOT, ObjektTypes.Root, 0);
                    InsertObjekt(obj, newParent, device, progress, iXMLDevice);
                    // DoEvents processes pending Windows Forms messages between top-level objects.
                    // This lets a window keep responding during a long import that runs on the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        protected void ImportDatabase(DatabaseDevice databaseDevice, Int32 databaseID, ObjektTypes type, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                // Unlike the overload above, this one inserts all top-level objects beneath a
                // single existing object, fetched by databaseID and type, and reports no progress.
                Objekt objekt = GetObject(databaseID, type);

                foreach (Objekt obj in databaseDevice.DatabaseAL)
                {
                    InsertObjekt(obj, objekt, device);
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public void ImportPrüfsequenzen(String xmlFilename, IProgress<IProgressInfo> progress)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                ResetError(true);
                this.Filename = xmlFilename;

                if (File.Exists(Filename))
                {
                    XMLEngine myEngine = new XMLEngine(this.DelegateThreadFinished);//device signalisiert ende des parsens
                    myEngine.XMLFile = this.Filename;
                    myEngine.StartParsing(progress);
                    if (myEngine.Error)
                    {
                        this.Error = true;
                        this.ErrorMessage = myEngine.ErrorMessage;
                    }
                    else
                    {
                        if (progress != null)
                            progress.Report(new CYTETIA.Core.ProgressInfo(4, 2, Resources.IMPORTING_SELECTION_LISTS));
                        //new
                        this.ImportPrüfsequenzen(myEngine.IXMLDevice.Prüfsequenzen, myEngine.IXMLDevice.DeviceID);
                    }
                }
                else
                {
                    this.Error = true;
                    this.ErrorMessage = Resources.FILE_NOT_FOUND;
                    return;
                }

                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.DL_Import_Prüfsequenzen);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public void ImportPrüfsequenzen(Prüfsequenzen prüfsequenzen, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                ResetError(true);


                // All six test-sequence tables are emptied in full before inserting, whatever the
                // device. The import therefore replaces every stored sequence together with its
                // step data.
                myIDB.ClearTable(MDTable.T036_Prüfsequenzen);
                myIDB.ClearTable(MDTable.T037_LT_Prüfschritte);
                myIDB.ClearTable(MDTable.T038_PrüfschrittMessung);
                myIDB.ClearTable(MDTable.T039_PrüfschrittParameter);
                myIDB.ClearTable(MDTable.T040_PrüfschrittResult);
                myIDB.ClearTable(MDTable.T041_PrüfschrittReport);


                foreach (Prüfsequenz sequenz in prüfsequenzen.PrüfsequenzenList)
                {
                    this.InsertPrüfsequenz(sequenz, device);
                }
                // A single commit runs after all sequences have been inserted.
                myIDB.AcceptChanges();

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public void ImportProfitestPSI(Kunde kunde, Gebäude gebäude, Verteiler verteiler, RCD rcd, Stromkreis stkr, List<Messung> messungen, List<ReportDevice> reports, Boolean überschreiben, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                // The objects are imported top-down, and each call returns the database ID that
                // becomes the next object's parent. A returned 0 means the object was skipped
                // because both its Identnummer and its Text were empty.
                int kdidb = this.ImportSecutestKunde(kunde, überschreiben, device);

                int gebdidb = this.ImportProfitestObjekt(gebäude, kdidb, ObjektTypes.Customer, überschreiben, device);

                int vertdidb = this.ImportProfitestObjekt(verteiler, gebdidb, ObjektTypes.Building, überschreiben, device);

                int stkrdidb = 0;

                // Without a distributor, the RCD is placed directly under the building; in both
                // cases the circuit goes under the RCD. A skipped RCD yields 0, which makes the
                // circuit attach to the root.
                if (vertdidb == 0)
                {
                    int rcddidb = this.ImportProfitestObjekt(rcd, gebdidb, ObjektTypes.Building, überschreiben, device);
                    stkrdidb = this.ImportProfitestObjekt(stkr, rcddidb, ObjektTypes.RCD, überschreiben, device);
                }
                else
                {
                    int rcddidb = this.ImportProfitestObjekt(rcd, vertdidb, ObjektTypes.Distributor, überschreiben, device);
                    stkrdidb = this.ImportProfitestObjekt(stkr, rcddidb, ObjektTypes.RCD, überschreiben, device);
                }

                // Measurements and reports are attached only when a circuit ID is known.
                // ChangeChildStatus is called on the circuit only if at least one of them was
                // added.
                if (stkrdidb != 0)
                {
                    Objekt stkrParent = this.GetObject(stkrdidb, ObjektTypes.Electrical_Circuit);
                    foreach (Messung m in messungen)
                    {
                        InsertObjekt(m, stkrParent, device);
                    }
                    foreach (ReportDevice repdev in reports)
                    {
                        this.InsertObjekt(repdev, stkrParent, device);
                    }

                    if (messungen.Count > 0 || reports.Count > 0)
                    {
                        this.ChangeChildStatus(stkrdidb, ObjektTypes.Electrical_Circuit);
                    }
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Finds or creates one object under a given parent and returns its database ID. It returns
        /// 0 when the object has neither an Identnummer nor a Text.
        /// </summary>
        private int ImportProfitestObjekt(Objekt childObj, int parentid, ObjektTypes parenttype, Boolean überschreiben, DeviceID device)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                int returnval = 0;

                int ParentID = parentid;
                ObjektTypes ParentType = parenttype;

                // A parent ID of 0 stands for the tree root, whatever parenttype says.
                if (ParentID == 0)
                    ParentType = ObjektTypes.Root;

                if (childObj.Identnummer == string.Empty && childObj.Text == string.Empty)
                    return returnval;

                // A missing identifier is generated from the type, and a missing text falls back
                // to the identifier. An object that has only one of the two is therefore still
                // stored.
                if (childObj.Identnummer == string.Empty)
                    childObj.Identnummer = Objekt.GetIdentnummer(childObj.Type);

                if (childObj.Text == string.Empty)
                    childObj.Text = childObj.Identnummer;


                Hashtable where = new Hashtable();
                where.Add(MDColumn.T012_Gerät_C001_IdentNummer, childObj.Identnummer);

                // Candidates are looked up by Identnummer in the table for the object's type.
                // Several rows may share the number under different parents.
                DataTable dt = myIDB.GetDataFromTable(GetTableNameFromType(childObj.Type), where, DatabaseAlgebraID.AND);

                // When no row has this Identnummer, the object is inserted and InsertObjekt leaves
                // the new key in childObj.DatabaseID. For a real parent, ChangeChildStatus is then
                // called on that parent.
                if (dt.Rows.Count == 0)
                {//platzhalter und einfügen
                    if (ParentID == 0)
                    {
                        Objekt newParent = this.GetObject(0, ObjektTypes.Root);
                        this.InsertObjekt(childObj, newParent, device);
                        returnval = childObj.DatabaseID;
                    }
                    else
                    {
                        Objekt newParent = this.GetObject(ParentID, ParentType);
                        this.InsertObjekt(childObj, newParent, device);
                        returnval = childObj.DatabaseID;
                        this.ChangeChildStatus(ParentID, ParentType);
                    }
                }

                // The insert above does not refresh dt, so this branch runs only for rows that
                // existed before the call.
                if (dt.Rows.Count >= 1)
                {
                    Boolean objektfound = false;
                    // The first row that HasObjektSpecialParent accepts for the given parent wins,
                    // and returnval holds that row's ID from the first column.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        returnval = Convert.ToInt32(dt.Rows[i][0].ToString());

                        if (this.HasObjektSpecialParent(returnval, childObj.Type, ParentID, ParentType))
                        {
                            objektfound = true;
                            break;
                        }
                    }

                    // If no row sits under the wanted parent, a new object is inserted, under the
                    // root when the parent cannot be loaded. returnval then switches to the new
                    // ID, and the parent actually used gets ChangeChildStatus.
                    if (!objektfound)
                    {
                        Objekt newParent = this.GetObject(ParentID, ParentType);
                        if (newParent == null)
                        {
                            newParent = this.GetObject(0, ObjektTypes.Root);
                        }
                        this.InsertObjekt(childObj, newParent, device);
                        returnval = childObj.DatabaseID;
                        this.ChangeChildStatus(newParent.DatabaseID, newParent.Type);
                    }
                    else if (überschreiben)
                    {
                        // With überschreiben, only a fixed set of columns is rewritten for each
                        // type. Types other than device, RCD, circuit and machine are left
                        // unchanged.
                        Hashtable where2 = new Hashtable();

                        if (childObj.Type == ObjektTypes.Device)
                        {
                            where2.Add(MDColumn.T012_Gerät_C002_Text, ((Gerät)childObj).Text);
                            where2.Add(MDColumn.T012_Gerät_C003_Hersteller, ((Gerät)childObj).Hersteller);
                            where2.Add(MDColumn.T012_Gerät_C004_TypModell, ((Gerät)childObj).ModellTyp);
                            where2.Add(MDColumn.T012_Gerät_C007_Schutzklasse, ((Gerät)childObj).Schutzklasse);
                            where2.Add(MDColumn.T012_Gerät_C013_TypeAnwendungsTeile, ((Gerät)childObj).AnwendungsTeil);
                            where2.Add(MDColumn.T012_Gerät_C019_Bemerkung, ((Gerät)childObj).Bemerkung);

                            if (!this.UpdateObjekt(returnval, where2, childObj.Type, null))
                            {
                                //Werte wurden nicht aktualisiert
                            }
                        }
                        else if (childObj.Type == ObjektTypes.RCD)
                        {
                            where2.Add(MDColumn.T007_RCD_C003_IN, ((RCD)childObj).IN);
                            where2.Add(MDColumn.T007_RCD_C004_IDN, ((RCD)childObj).IDN);
                            where2.Add(MDColumn.T007_RCD_C005_Typ, ((RCD)childObj).RCDTyp);
                            where2.Add(MDColumn.T007_RCD_C006_Charakter, ((RCD)childObj).Charakteristik);

                            if (!this.UpdateObjekt(returnval, where2, childObj.Type, null))
                            {
                                //Werte wurden nicht aktualisiert
                            }
                        }
                        else if (childObj.Type == ObjektTypes.Electrical_Circuit)
                        {
                            where2.Add(MDColumn.T008_Stromkreis_C003_IN, ((Stromkreis)childObj).IN);
                            where2.Add(MDColumn.T008_Stromkreis_C004_Charakter, ((Stromkreis)childObj).Charakteristik);
                            where2.Add(MDColumn.T008_Stromkreis_C005_Leitungsart, ((Stromkreis)childObj).Leitungsart);
                            where2.Add(MDColumn.T008_Stromkreis_C006_Querschnitt, ((Stromkreis)childObj).Leiterquerschnitt);
                            where2.Add(MDColumn.T008_Stromkreis_C007_Aderanzahl, ((Stromkreis)childObj).Aderanzahl);

                            if (!this.UpdateObjekt(returnval, where2, childObj.Type, null))
                            {
                                //Werte wurden nicht aktualisiert
                            }
                        }
                        else if (childObj.Type == ObjektTypes.Machine)
                        {
                            where2.Add(MDColumn.T011_Maschine_C003_IN, ((Maschine)childObj).IN);
                            where2.Add(MDColumn.T011_Maschine_C004_Charakter, ((Maschine)childObj).Charakteristik);
                            where2.Add(MDColumn.T011_Maschine_C005_Leitungsart, ((Maschine)childObj).Leitungsart);
                            where2.Add(MDColumn.T011_Maschine_C006_Querschnitt, ((Maschine)childObj).Leiterquerschnitt);
                            where2.Add(MDColumn.T011_Maschine_C007_Aderanzahl, ((Maschine)childObj).Aderanzahl);

                            this.UpdateObjekt(returnval, where2, childObj.Type, null);
                        }
                    }
                }
                // Without überschreiben, a found object is returned with its stored values
                // untouched.
                return returnval;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        #endregion
    }
}
