/*
 * Builds an XML export file for a test device from database content. ExportDataToFile picks the
 * XMLDevice model for the current XMLDeviceID and sets its header and ident. It then fills each
 * section that the requested XMLFileID asks for: the database object tree, config, metadata, test
 * sequences and selection lists. Finally it hands the model to an XMLEngine, which writes the
 * file. The helper exports read tables through myIDB and check ThreadStop row by row, so a cancel
 * request ends an export with an exception. The finally block of ExportDataToFile reports
 * completion and clears that flag again.
 */
using QuariRo.Contracts.DataLogic;
using QuariRo.Contracts.DataObjects;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Database;
using QuariRo.Dataobjects;
using QuariRo.Extentions;
using QuariRo.XMLEngine;
using QuariRo.Utilities;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYTETIA.Core;
using MDTable = QuariRo.Utilities.Statics.MDTable;
using MDColumn = QuariRo.Utilities.Statics.MDColumn;

namespace QuariRo.Datalogic
{
    /// <summary>
    /// Klasse zum Datenabgleich zwischen der XML-Datei und der Datenbank
    /// </summary>
    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        #region XML-Export
        /// <summary>
        /// Runs the whole export and reports failure through the Error and ErrorMessage members
        /// instead of throwing. Each progress report sends the step counter, which starts at 1,
        /// against the total in maxsteps.
        /// </summary>
        public void ExportDataToFile(string xmlFilename, XMLFileID xmlFileIDExport, DeviceID deviceID, IIdent ident, bool onlySaveFile = false, IProgress<IProgressInfo> progress = null)
        {
            // Clears any error state left from an earlier run, so the Error value read after this
            // call belongs to this export only.
            ResetError(true);
            int maxsteps = 7; // Anzahl der Schritte im Export
            int currentstep = 1; // Start Schritt

            log.Debug("EXPORT - P1: " + DateTime.Now.ToString());

                // Declared outside the try block so the same variable is in scope for the try,
                // catch and finally blocks.
                XMLEngine.XMLEngine xMLEngine = null;
            try
            {
                // The engine is given the same DelegateThreadFinished callback that the finally
                // block below calls for this export.
                xMLEngine = new XMLEngine.XMLEngine(DelegateThreadFinished);
                // The chained assignment stores the path in the engine and also in the Filename
                // member of this class.
                xMLEngine.XMLFile = Filename = xmlFilename;
                // XMLProfitest_M is the fallback model: a device ID that matches none of the
                // branches below keeps this instance. The choice depends on the XMLDeviceID
                // member, not on the deviceID parameter.
                IXMLDevice xMLDevice = new XMLProfitest_M();
                
                if (XMLDeviceID == DeviceID.Profitest_C)
                {
                    xMLDevice = new XMLProfitest_C();
                }           
                else if (XMLDeviceID == DeviceID.default_dev)
                {
                    xMLDevice = new XMLProfitest_M();
                }
                else if (XMLDeviceID == DeviceID.Profitest_204)
                {
                    xMLDevice = new XMLProfitest_204();
                }
                else if (XMLDeviceID == DeviceID.Profitest_PSI)
                {
                    xMLDevice = new XMLProfitest_PSI();
                }
                else if (XMLDeviceID == DeviceID.Profitest_0100SII)
                {
                    xMLDevice = new XMLProfitest_0100SII();
                }
                else if (XMLDeviceID == DeviceID.Seculife_SR)
                {
                    xMLDevice = new XMLSeculife_SR();
                }
                else if (XMLDeviceID == DeviceID.Seculife_SB)
                {
                    xMLDevice = new XMLSeculife_SB();
                }
                else if (XMLDeviceID == DeviceID.Seculife_ST)
                {
                    xMLDevice = new XMLSeculife_ST();
                }
                else if (XMLDeviceID == DeviceID.Seculife_IT)
                {
                    xMLDevice = new XMLSeculife_IT();
                }
                else if (XMLDeviceID == DeviceID.SecuStore)
                {
                    xMLDevice = new XMLSecustore();
                }
                else if (XMLDeviceID == DeviceID.Secustar_FM)
                {
                    xMLDevice = new XMLSecustar_FM();
                }
                else if (XMLDeviceID == DeviceID.Secutest_PSI)
                {
                    xMLDevice = new XMLSecutest_PSI();
                }
                else if (XMLDeviceID == DeviceID.Secutest)
                {
                    xMLDevice = new XMLSecutest();
                }
                else if (XMLDeviceID == DeviceID.Minitest_65 || XMLDeviceID == DeviceID.Minitest_70 || XMLDeviceID == DeviceID.Minitest_73)
                {
                    xMLDevice = new XMLMinitest();
                }
                else if (XMLDeviceID == DeviceID.Metriso_C)
                {
                    xMLDevice = new XMLMetriso_C();
                }
                else if (XMLDeviceID == DeviceID.METRISO_2000)
                {
                    xMLDevice = new XMLMetriso_2000();
                }
                else if (XMLDeviceID == DeviceID.Metriso_3000)
                {
                    xMLDevice = new XMLMetriso_3000();
                }
                else if (XMLDeviceID == DeviceID.Metriso_G1000PLUS)
                {
                    xMLDevice = new XMLMetriso_G1000PLUS();
                }          
                else if (XMLDeviceID == DeviceID.Metriso_5000DPI)
                {
                    xMLDevice = new XMLMetriso_5000DPI();
                }
                else if (XMLDeviceID == DeviceID.GeOHM_C)
                {
                    xMLDevice = new XMLGeOHM_C();
                }
                else if (XMLDeviceID == DeviceID.GeOHM_5)
                {
                    xMLDevice = new XMLGeOHM_5();
                }
                else if (XMLDeviceID == DeviceID.SecutestS5)
                {
                    xMLDevice = new XMLSecutestS5();
                }
                // The header is set before any section is filled, and it comes from the XMLHeader
                // member of this engine.
                xMLDevice.Header = XMLHeader;
                // This branch checks the OnlySaveFile member, not the onlySaveFile parameter. When
                // XMLDeviceID is default_dev, the chain above has created an XMLProfitest_M, so
                // the cast of xMLDevice always succeeds. If the passed ident is not an Ident, the
                // cast throws, and the catch block turns that into Error and ErrorMessage.
                if (XMLDeviceID ==  DeviceID.default_dev && !OnlySaveFile)
                {
                    ((XMLProfitest_M)(xMLDevice)).Ident = (Ident)ident;
                }
                else
                {
                    // In every other case, the ident is read from the database row whose ID equals
                    // the MessGeräteID member. If that ID is zero or less, an empty Ident is used.
                    xMLDevice.Ident = ExportDeviceIdent(MessGeräteID);
                }

                // The list of known test devices is exported whatever XMLFileID was asked for.
                xMLDevice.TestDeviceAL = ExportTestDeviceList();

                log.Debug("EXPORT - P2: " + DateTime.Now.ToString());
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }
                // XMLFileID.All selects every section below, and any other value selects only the
                // matching section. Sections that are not selected stay unset on the model.
                if (XMLFileID.All == xmlFileIDExport || XMLFileID.Database == xmlFileIDExport)
                {
                    xMLDevice.Database = ExportDatabase(true, progress);
                    // Metadata is copied only when both the exported tree and the stored database
                    // metadata exist. Otherwise the exported Database keeps whatever values its
                    // constructor gave it.
                    if (xMLDevice.Database != null)
                    {
                        DatabaseDevice mdtMetadataObj = GetDatabaseMetadata();
                        if (mdtMetadataObj != null)
                        {
                            xMLDevice.Database.Country = mdtMetadataObj.Country;
                            xMLDevice.Database.Level = mdtMetadataObj.Level;
                            xMLDevice.Database.Language = mdtMetadataObj.Language;
                            xMLDevice.Database.Size = mdtMetadataObj.Size;
                            xMLDevice.Database.Version = mdtMetadataObj.Version;
                        }
                    }
                }                
                log.Debug("EXPORT - P3: " + DateTime.Now.ToString());
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }
                if (XMLFileID.All == xmlFileIDExport || XMLFileID.Config == xmlFileIDExport)
                {
                    xMLDevice.Config = ExportConfig();  
                }
                log.Debug("EXPORT - P4: " + DateTime.Now.ToString());
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }

                if (XMLFileID.All == xmlFileIDExport || XMLFileID.Metadaten == xmlFileIDExport)
                {
                    xMLDevice.Metadata = ExportMetadata();
                }
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }
                if (XMLFileID.All == xmlFileIDExport || XMLFileID.Prüfsequenzen == xmlFileIDExport)
                {
                    // This check uses the deviceID parameter, not XMLDeviceID. Test sequences are
                    // added only for default_dev and are left unset for every other device, even
                    // when the Prüfsequenzen section was asked for.
                    if (DeviceID.default_dev == deviceID)  // Profitest master
                    {
                        xMLDevice.Prüfsequenzen = ExportPrüfsequenzen(); //Prüfsequenzen übergeben
                    }
                }
                log.Debug("EXPORT - P5: " + DateTime.Now.ToString());
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }
                if (XMLFileID.All == xmlFileIDExport || XMLFileID.Auswahllisten == xmlFileIDExport)
                {
                    // Lists are filtered by the XMLDeviceID member. No progress is passed here, so
                    // this step gives no progress reports inside it.
                    xMLDevice.Auswahllisten = ExportAuswahllisten(XMLDeviceID); //alle Auswahllisten übergeben
                }
                log.Debug("EXPORT - P6: " + DateTime.Now.ToString());
                if (progress != null) { progress.Report(new ProgressInfo(maxsteps, currentstep++, Properties.Resources.EXPORT_DATA)); }
                // The model, the save-only flag and the selected sections go to the engine, which
                // produces the file in GenerateXMLDeviceFile.
                xMLEngine.IXMLDevice = xMLDevice;
                xMLEngine.OnlySaveFile = onlySaveFile;
                xMLEngine.GenerateXMLDeviceFile(xmlFileIDExport, progress);

                log.Debug("EXPORT - P7: " + DateTime.Now.ToString());

                // On a normal run, the result is the engine's own error state. The catch below
                // replaces it when any step throws, including a user cancel.
                Error = xMLEngine.Error;
                ErrorMessage = xMLEngine.ErrorMessage;
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message;
                log.Error(ex);
            }
            finally
            {               
                // Runs on success, failure and cancel alike, so the listener always learns that
                // the DL_ObjekteExport thread has ended.
                if (DelegateThreadFinished != null)
                {
                    DelegateThreadFinished(ThreadID.DL_ObjekteExport);
                }
                // Resets the cancel flag so that a cancel of this export does not stop the next
                // one at once.
                ThreadStop = false;
            }
        }
        
        /// <summary>
        /// Exportiert die Ident-Daten anhand der ID aus der Datenbank
        /// </summary>
        /// <param name="messGeräteID">Angabe der ID aus der Datenbank</param>
        /// <returns>Ident - Daten</returns>
        public Ident ExportDeviceIdent(int messGeräteID)
        {
            // An empty Ident is returned when the ID is zero or less, or when no row matches.
            Ident ident = new Ident();
            if (messGeräteID > 0)
            {
                // For IDs above zero, the device table is read and scanned row by row.
                DataTable importDevice = myIDB.GetTable(MDTable.T023_Prüfgerät, true);
                int currentID;
                foreach (DataRow row in importDevice.Rows)
                {
                    // Lets a long scan stop at the next row. The exception carries the cancel text
                    // to the caller's catch block.
                    if (ThreadStop)
                    {
                        throw new Exception(Properties.Resources.CANCELED_BY_USER);
                    }
                    currentID = 0;
                    //ist die ID im Gerät gleich der ID der Datenbank, sind es die aktuellen Geräteinfos
                    if (int.TryParse(row[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString(), out currentID) && (currentID == messGeräteID))
                    {
                        ident.Hersteller = row[MDColumn.T023_Prüfgerät_C001_Hersteller].ToString();
                        ident.Gerätetyp = row[MDColumn.T023_Prüfgerät_C002_Gerätetyp].ToString();
                        ident.OrderNummer = row[MDColumn.T023_Prüfgerät_C003_Bestellnummer].ToString();
                        ident.Seriennummer = row[MDColumn.T023_Prüfgerät_C004_Seriennummer].ToString();
                        ident.Firmware = row[MDColumn.T023_Prüfgerät_C005_Firmware].ToString();
                        ident.Hardware = row[MDColumn.T023_Prüfgerät_C006_Hardware].ToString();
                        ident.Kalibrierungsdatum = row[MDColumn.T023_Prüfgerät_C007_Kalibrierung].ToString();
                        ident.RekalibrierungsDatum = row[MDColumn.T023_Prüfgerät_C008_ReKalibrierung].ToString();
                        ident.AdjustmentDatum = row[MDColumn.T023_Prüfgerät_C009_Justage].ToString();
                        ident.Protokoll = row[MDColumn.T023_Prüfgerät_C010_Protokoll].ToString();  
                        ident.XML = row[MDColumn.T023_Prüfgerät_C011_XML].ToString(); 
                        ident.SeriellerAnschluss = row[MDColumn.T023_Prüfgerät_C016_COMPORT].ToString();
                        break;
                    } 
                }
            }
            return ident;
        }
        /// <summary>
        /// Exportiert die Daten der möglichen Prüfgeräte
        /// </summary>
        /// <returns>Liste von Prüfgeräten</returns>
        public ArrayList ExportTestDeviceList()
        {
            // Returns a TestdeviceIdent for every row of the device table, in table order.
            ArrayList deviceList = new ArrayList();
            //Import der möglichen Prüfgeräte (zugelassene)
            DataTable importDevice = myIDB.GetTable(MDTable.T023_Prüfgerät, true);
            TestdeviceIdent testDev;
            int currentID;
            int parsedIntValue;
            foreach (DataRow row in importDevice.Rows)
            {
                if (ThreadStop)
                {
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);
                }
                // A fresh object is made for each row. If a row's ID does not parse, an empty
                // object is still added to the list, with none of its fields set from that row.
                testDev = new TestdeviceIdent();
                currentID = 0;
                if (int.TryParse(row[MDColumn.T023_Prüfgerät_C000_ID_Prüfgerät].ToString(), out currentID))
                {
                    testDev.ID = currentID;
                    testDev.Bemerkung = row[MDColumn.T023_Prüfgerät_C012_Beschreibung].ToString();
                    testDev.Hersteller = row[MDColumn.T023_Prüfgerät_C001_Hersteller].ToString();
                    testDev.Gerätetyp = row[MDColumn.T023_Prüfgerät_C002_Gerätetyp].ToString();
                    testDev.OrderNummer = row[MDColumn.T023_Prüfgerät_C003_Bestellnummer].ToString();
                    testDev.Seriennummer = row[MDColumn.T023_Prüfgerät_C004_Seriennummer].ToString();
                    testDev.Firmware = row[MDColumn.T023_Prüfgerät_C005_Firmware].ToString();
                    testDev.Hardware = row[MDColumn.T023_Prüfgerät_C006_Hardware].ToString();
                    testDev.Kalibrierungsdatum = row[MDColumn.T023_Prüfgerät_C007_Kalibrierung].ToString();
                    testDev.RekalibrierungsDatum = row[MDColumn.T023_Prüfgerät_C008_ReKalibrierung].ToString();
                    testDev.AdjustmentDatum = row[MDColumn.T023_Prüfgerät_C009_Justage].ToString();
                    testDev.Protokoll = row[MDColumn.T023_Prüfgerät_C010_Protokoll].ToString();
                    testDev.XML = row[MDColumn.T023_Prüfgerät_C011_XML].ToString();
                    // The column text is converted with Convert.ToBoolean, which accepts True and
                    // False in any case. Any other text throws a FormatException, which is not
                    // caught here.
                    testDev.Editable = Convert.ToBoolean(row[MDColumn.T023_Prüfgerät_C015_Editable].ToString());
                    testDev.SeriellerAnschluss = row[MDColumn.T023_Prüfgerät_C016_COMPORT].ToString();

                    parsedIntValue = 0;
                    // The column text is parsed as an integer and cast to DeviceID. The cast does
                    // not check that the number is a defined member of the enum.
                    if(Int32.TryParse(row[MDColumn.T023_Prüfgerät_C013_DeviceID].ToString(),out parsedIntValue))
                    {
                        testDev.DeviceID = (DeviceID)parsedIntValue;
                    }
                    else
                    {
                        // Text that is not a number sets the device ID to No_Device_ID, and a
                        // message box is shown with the raw column value.
                        testDev.DeviceID = DeviceID.No_Device_ID;
                        MessageBox.Show("720 + " + row[MDColumn.T023_Prüfgerät_C013_DeviceID].ToString());
                    }
                }
                deviceList.Add(testDev);
            }
            return deviceList;
        }
        /// <summary>
        /// Exportiert die Auswahllisten (Kopfstellen, Kundendaten, Objektdaten und Personen) anhand der übergebenen Parameter aus der Datenbank
        /// </summary>
        /// <param name="device">ID des Prüfgeräts</param>
        /// <param name="progress">Fortschrittsanzeige</param>
        /// <returns>Hashtable aus den Auswahllisten</returns>
        public Auswahllisten ExportAuswahllisten(DeviceID device, IProgress<IProgressInfo> progress = null)
        {
            // Builds the selection lists that CheckDevId accepts for the given device. Each list
            // is filled with its entries from T025, which are matched by the list's database ID.
            Auswahllisten awls = null;
            try
            {
                awls = new Auswahllisten();
                var tableAuswahllisten = myIDB.GetTable(MDTable.T024_Auswahlliste, true).AsEnumerable();
                var tableAuswahllistenEintrag = myIDB.GetTable(MDTable.T025_AuswahllistenEintrag, true).AsEnumerable();
                // Each accepted T024 row is projected into an anonymous record. Distinct compares
                // such records field by field, so identical rows become one list. If the device
                // column holds a name that is not in the enum, Enum.Parse throws, and the catch
                // below logs the error and rethrows it.
                var data = tableAuswahllisten.Where(CheckDevId).Select(t => new
                {
                    DatabaseID = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C000_ID_Auswahlliste]),
                    ID = (String)t[MDColumn.T024_Auswahlliste_C001_IdentNummer],
                    TXT = (String)t[MDColumn.T024_Auswahlliste_C002_Text],
                    Info = (String)t[MDColumn.T024_Auswahlliste_C003_Info],
                    Count = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C004_Count]),
                    MaxItem = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C005_Max]),
                    IDSize = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C006_IDSize]),
                    TXTSize = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C007_TXTSize]),
                    SelectedIndex = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C008_Selected]),
                    DefaultIndex = Convert.ToInt32(t[MDColumn.T024_Auswahlliste_C009_Default]),
                    Editable = Convert.ToBoolean(t[MDColumn.T024_Auswahlliste_C010_Änderbar]),
                    DeviceId = ((DeviceID)Enum.Parse(typeof(DeviceID), (String)t[MDColumn.T024_Auswahlliste_C011_DeviceId])).ToString()
                }).Distinct();
                // data is a deferred query. Count runs it once to get the progress total, and the
                // foreach runs it again.
                int all = (int)data.Count();
                int counter = 0;
                foreach (var r in data)
                {
                    if (progress != null)
                    {
                        // The counter is reported before it is incremented, so with three lists
                        // the reports are 0, 1 and 2 of 3. The counter only advances when progress
                        // is given.
                        progress.Report(new ProgressInfo(all, counter, ""));
                        counter++;
                    }
                    Auswahlliste liste = new Auswahlliste();
                    liste.DatabaseID = r.DatabaseID;
                    liste.ID = r.ID;
                    liste.TXT = r.TXT;
                    liste.Info = r.Info;

                    liste.Count = r.Count;
                    liste.MaxItem = r.MaxItem;
                    liste.IDSize = r.IDSize;
                    liste.TXTSize = r.TXTSize;
                    liste.SelectedIndex = r.SelectedIndex;
                    liste.DefaultIndex = r.DefaultIndex;
                    liste.Editable = r.Editable;
                    liste.DeviceId = r.DeviceId;


                    // Entries belong to a list when their foreign key column C003 equals the
                    // list's DatabaseID. The query is run again by Count and by the foreach below.
                    var awlEintraege = tableAuswahllistenEintrag.Where(t => Convert.ToInt32(t[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste]) == r.DatabaseID).Select(t => new
                    {
                        DatabaseID = Convert.ToInt32(t[MDColumn.T025_AuswahllistenEintrag_C000_ID_AuswahllistenEintrag]),
                        ID = (String)t[MDColumn.T025_AuswahllistenEintrag_C001_IdentNummer],
                        TXT = (String)t[MDColumn.T025_AuswahllistenEintrag_C002_Text],
                        DatabaseALWID = Convert.ToInt32(t[MDColumn.T025_AuswahllistenEintrag_C003_ID_Auswahlliste])
                    });

                    // A list with no entries is still exported, but it is noted in the debug log.
                    if (awlEintraege.Count() == 0)
                    {
                        log.Debug("awl Einträge nicht vorhanden: " + r.DatabaseID + " " + r.TXT + " " + r.DeviceId);
                    }

                    int i = 0;
                    foreach (var entry in awlEintraege)
                    {
                        AWLEintrag e = new AWLEintrag();
                        e.DatabaseID = entry.DatabaseID;
                        e.ID = entry.ID;
                        e.TXT = entry.TXT;
                        e.DatabaseALWID = entry.DatabaseALWID;

                        liste.AWLEinträgeAL.Add(e);
                        i++;
                    }

                    // The stored Count is corrected to the number of entries actually found. For
                    // example, a list stored with Count 5 but with 3 matching entries is exported
                    // with Count 3 and logs a warning.
                    if (liste.Count != i)
                    {
                        log.WarnFormat("COUNT von Auswahlliste id={0} {1} ({2}) != Anzahl der AWL Einträge ({3}) ", liste.ID, liste.TXT, liste.Count, i);
                        liste.Count = i;
                    }
                    awls.AuswahllistenAL.Add(liste);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and passed on to the caller, so no partial result is
                // returned.
                log.Error(ex);
                throw;
            }
            return awls;

            // Local filter used by the Where clause above. It reads the device ID from each list
            // row and compares it with the device parameter.
            bool CheckDevId(DataRow t)
            {
                bool ret = true;
                // Enum.Parse takes the name as stored in the row, and an unknown name throws. For
                // example, with device Secutest: a list stored under Secutest passes. A
                // No_Device_ID list passes only if the table has no Secutest list with the same
                // ident number.
                DeviceID recordDevId = (DeviceID)Enum.Parse(typeof(DeviceID), t[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString());
                // AlleGeräte accepts every list, and Comet also accepts Secutest lists. Every
                // other device accepts lists with exactly its own device ID and, as GetAuswahlliste
                // does, a list stored under No_Device_ID (the built-in lists of a new database)
                // where the device has none of its own with that number.
                ret = DeviceID.AlleGeräte == device || (DeviceID.Comet == device && (DeviceID.Comet == recordDevId || DeviceID.Secutest == recordDevId)) || recordDevId == device
                    || (DeviceID.No_Device_ID == recordDevId && !t.Table.AsEnumerable().Any(o => o[MDColumn.T024_Auswahlliste_C001_IdentNummer].Equals(t[MDColumn.T024_Auswahlliste_C001_IdentNummer]) && (DeviceID)Enum.Parse(typeof(DeviceID), o[MDColumn.T024_Auswahlliste_C011_DeviceId].ToString()) == device));

                return ret;
            }
        }

        /// <summary>
        /// Exportiert die gesamte Datenbank (alle Tabellen) (ohne Pruefsychernisierung)
        /// </summary>
        /// <returns>Datenbank wird als XMLDatabase rückgegeben, sonst NULL</returns>
        public DatabaseDevice ExportDatabase(bool copy, IProgress<IProgressInfo> progress = null)
        {
            //sheit auswendig zu initialisieren und sicherheit das nur für export beim main object
            dict = null;
            // Runs after dict has been set to null. It adds the child objects under
            // ExportStartObjekt, passing on the copy flag and the progress reporter. The returned
            // DatabaseDevice is built from that same start object.
            AddChildObjects(ExportStartObjekt, copy, progress);
            //Die Datenbank wird zu exportiert, die ExportStartObjekt muss tätsächlich das oberste Objekt sein, ansonsten stimmt die Hierarchie nicht.
            return new DatabaseDevice(ExportStartObjekt);
        }
        /// <summary>
        /// Exportiert die Prüfsequenzen (mit den Prüfschritte) aus der Datenbank
        /// </summary>
        /// <returns>Liste aller Prüfsequenzen</returns>
        public Prüfsequenzen ExportPrüfsequenzen()
        {
            log.Info("Prüfsequenzen abrufen Start");
            // Every row of the test sequence table becomes one entry, in table order, with no
            // filter by device.
            Prüfsequenzen pfsl = new Prüfsequenzen();
            DataTable pfsTable = myIDB.GetTable(MDTable.T036_Prüfsequenzen, true);
            foreach (DataRow row in pfsTable.Rows)
            {
                // Checked before each row, so a cancel stops the export between sequences.
                if (ThreadStop)
                {
                    throw new Exception(Properties.Resources.CANCELED_BY_USER);
                }
                // GetPrüfsequenz builds the sequence object for each row and adds it to the list
                // in table order.
                pfsl.PrüfsequenzenList.Add(GetPrüfsequenz(row));
            }
            log.Info("Prüfsequenzen abrufen Stop");
            
            return pfsl;
        }
        #endregion
    }    
}
