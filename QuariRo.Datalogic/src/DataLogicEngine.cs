namespace QuariRo.Datalogic
{
    using System;
    using System.Threading;
    using System.IO;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using log4net;
    using QuariRo.Contracts.Enums;
    using QuariRo.Contracts.DataLogic;
    using QuariRo.Database;
    using QuariRo.Dataobjects;
    using QuariRo.Utilities;
    using QuariRo.XMLEngine;
    using QuariRo.Datalogic.Properties;
    using QuariRo.Utilities.Statics;
    using System.Windows.Forms;
    using System.Linq;
    using QuariRo.Contracts;
    using System.Globalization;
    using Infralution.Localization;
    using QuariRo.Contracts.Progress;
    using CYTETIA.Core;
    using QuariRo.Extentions;

    public partial class DataLogicEngine : DataLogicEngineBase, IDataLogicEngine
    {
        /// <summary>
        /// Die importierte Geräteliste (von der XML-Datei).
        /// </summary>
        private ArrayList myImportTestDeviceList;

        /// <summary>
        /// Datenbankverbindungsobjekt.
        /// </summary>
        protected IDatabase myIDB;

        /// <summary>
        /// Eine Zählervariable für die Anzahl der insertierten Objekte.
        /// </summary>
        private int insertObjektCounter;

        /// <summary>
        /// Dictionary zur Speicherung der LanguageTable-Datensätze
        /// </summary>
        Dictionary<KeyValuePair<int, int>, List<DataRow>> dict;


        /// <summary>
        /// Zur Auffindung der Index-Nr. bei den Datensätzen aus der LanguageTable
        /// </summary>
        DatabaseFastRead dfr;

        /// <summary>
        /// Dictionary zur Speicherung der Messgrößen (MW_Messgrößen)
        /// </summary>
        Dictionary<string, int> dictMessgroessen;
        /// <summary>
        /// Dictionary zur Speicherung der Messarten (MW_Messarten)
        /// </summary>
        Dictionary<string, int> dictMessarten;

        /// <summary>
        /// Erhält bzw. setzt einen ImportDataSet.
        /// </summary>
        public DataSet ImportDS { get; set; }

        /// <summary>
        /// Erhält bzw. setzt einen XMLFileIDExport. Die interne ID der XML-Datei.
        /// </summary>
        public XMLFileID XMLFileIDExport { get; set; }

        /// <summary>
        /// Erhält bzw. setzt die XMLDeviceID.
        /// </summary>
        public DeviceID XMLDeviceID { get; set; }

        /// <summary>
        /// Erhält bzw. setzt ein boolean ob Datei nur geschrieben oder exportiert wurde.
        /// </summary>
        public bool OnlySaveFile { get; set; }

        /// <summary>
        /// Gets or sets the XMLHeader.
        /// </summary>
        public Header XMLHeader { get; set; }

        /// <summary>
        /// ID des Messgeräts
        /// </summary>
        public int MessGeräteID { get; private set; }

        /// <summary>
        /// Startobjekt für den Export.
        /// </summary>
        public Objekt ExportStartObjekt { get; set; }

        /// <summary>
        /// Startobjekt für den Import.
        /// </summary>
        public Objekt ImportStartObjekt { get; set; }

        /// <summary>
        /// Das aktuelle Gerät.
        /// </summary>
        public DeviceID MyDevice { get; set; }

        /// <summary>
        /// Sichtbarkeit der Objekttypen.
        /// </summary>
        public Dictionary<ObjektTypes, bool> ETCObjVisible { get; set; }

        /// <summary>
        /// Identnumbers of these objecttypes will be deleted!
        /// 
        /// Objects were not be inserted in database but there are now database objects for this object types.
        /// </summary>
        private List<ObjektTypes> objectsWithoutIdentnumber = new List<ObjektTypes>() {  ObjektTypes.Festwert,
                                                                                        ObjektTypes.Formel,
                                                                                        ObjektTypes.IPOption,
                                                                                        ObjektTypes.LANController,
                                                                                        ObjektTypes.LT_Block,
                                                                                        ObjektTypes.LT_Page,
                                                                                        ObjektTypes.MenuPoint,
                                                                                        ObjektTypes.Measurement,
                                                                                        ObjektTypes.MW_Displayblocks,
                                                                                        ObjektTypes.MW_Displaypages};

        #region DataLogicEngine initializing
        /// <summary>
        /// Initializes a new instance of the <see cref="DataLogicEngine"/> class.
        /// </summary>
        public DataLogicEngine()
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
            }

            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLogicEngine"/> class.
        /// </summary>
        /// <param name="iDB">The i DB.</param>
        public DataLogicEngine(IDatabase iDB)
            : this()
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
            }

            // Assigned after this() has run Initialize, which would otherwise reset it to null.
            myIDB = iDB;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLogicEngine"/> class.
        /// </summary>
        /// <param name="iDB">The i DB.</param>
        /// <param name="delegateThreadFinished">The delegate thread finished.</param>
        public DataLogicEngine(IDatabase iDB, DelegateThreadFinished delegateThreadFinished)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
            }

            Initialize();
            myIDB = iDB;
            DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// Initialize the DataLogicEngine
        /// </summary>
        private void Initialize()
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                // Resets myIDB to null, so the constructors that accept a database must assign it
                // after calling Initialize.
                myIDB = null;
                MessGeräteID = 0;
                XMLDeviceID = DeviceID.No_Device_ID;
                myImportTestDeviceList = null;
                XMLHeader = new Header();
                ExportStartObjekt = new Objekt(Resources.ROOT, Resources.ROOT, ObjektTypes.Root);
                ImportStartObjekt = new Objekt(Resources.ROOT, Resources.ROOT, ObjektTypes.Root);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Sets the database.
        /// </summary>
        /// <param name="iDB">The i DB.</param>
        /// <returns>True if close old database connection and set new database was successful, otherwise false.</returns>
        public bool SetDatabase(IDatabase iDB)
        {
            try
            {
                if (log.IsDebugEnabled) log.Debug(null);

                // Only the error state is reset here; a pending thread stop request is kept.
                ResetError(false);

                // A null argument is ignored and counts as success.
                if (iDB != null)
                {
                    // The new database is taken over only if the old connection, when there is
                    // one, closed successfully; on failure the old connection stays current.
                    if (myIDB != null && !myIDB.CloseDatabaseConnection())
                    {
                        Error = true;
                        ErrorMessage = myIDB.ErrorMessage;
                    }
                    else
                    {
                        myIDB = iDB;
                    }
                }

                return !Error;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Resets the error.
        /// </summary>
        /// <param name="resetThreadStop">if set to <c>true</c> [reset thread stop].</param>
        protected void ResetError(bool resetThreadStop)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                Error = false;
                ErrorMessage = string.Empty;

                if (resetThreadStop)
                    ThreadStop = false;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Liest die übergebene XML-Datei und erstellt ein DataSet.
        /// </summary>
        /// <param name="progress">Fortschrittsanzeige (optional).</param>
        public void ImportDataFromFile(IProgress<IProgressInfo> progress = null)
        {
            try
            {
                if (log.IsDebugEnabled)
                {
                    log.DebugFormat("CurrentCulture={0}", CultureInfo.CurrentCulture);
                    log.DebugFormat("CurrentUICulture={0}", CultureInfo.CurrentUICulture);
                    log.DebugFormat("ApplicationUICulture={0}", CultureManager.ApplicationUICulture);
                }

                // Changes are committed only after the whole import returns. Because that import
                // catches its own exceptions, its Error flag decides whether the commit runs.
                ImportDataFromFile(Filename, progress);

                //Save changes to database
                if (!Error)
                    myIDB.AcceptChanges();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Importiert Daten aus Datei.
        /// </summary>
        /// <param name="xmlFilename">Die zu importierende XML-Datei.</param>
        /// <param name="progress">Fortschrittsanzeige (optional).</param>
        public void ImportDataFromFile(string xmlFilename, IProgress<IProgressInfo> progress = null)
        {
            DeviceID tempDeviceID = this.MyDevice;
            int progresssteps = 7;
            int allprogresssteps = 1;

            ResetError(true);
            Filename = xmlFilename;

            log.Debug("IMPORT - P1: " + DateTime.Now.ToString());

            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                // Überprüfen ob Datei existiert
                if (!File.Exists(Filename))
                    throw new Exception(Resources.FILE_NOT_FOUND);

                // XML einlesen

                XMLEngine xmlEngine = new XMLEngine(DelegateThreadFinished);
                xmlEngine.XMLFile = Filename;                
                
                xmlEngine.StartParsing(progress);                

                if (xmlEngine.Error)
                {
                    Error = true;
                    ErrorMessage = xmlEngine.ErrorMessage;
                }
                else
                {
                    allprogresssteps = 0;
                    // The built-in selection-list folder is chosen by the current thread culture's
                    // two-letter language code, so the lists loaded here follow the UI language at
                    // import time.
                    string strPath = Application.StartupPath + RelativeDirectories.DataSelectionlists + System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
                    if (Directory.Exists(strPath))
                    {
                        string[] strFiles = Directory.GetFiles(strPath, "*" + Extensions.ETCAuswahlliste);
                        if (strFiles.Length > 0)
                        {
                            // Both selection-list tables are emptied only when at least one list
                            // file exists; with a missing folder or no files, the previous lists
                            // stay in the database.
                            myIDB.ClearTable(MDTable.T024_Auswahlliste);
                            myIDB.ClearTable(MDTable.T025_AuswahllistenEintrag);
                            foreach (var item in strFiles)
                            {
                                if (progress != null)
                                {
                                    // Reports the count of files processed so far against the
                                    // total number of files, before each file is imported.
                                    progress.Report(new ProgressInfo(strFiles.Length, allprogresssteps, ""));
                                }
                                if (File.Exists(item))
                                {
                                    // Passes false for vorherLöschen so each file adds to the
                                    // tables just cleared instead of wiping the lists loaded from
                                    // the files before it. Into the emptied tables they are the
                                    // initial lists, so the parameter lists 25, 26 and 57, which
                                    // any later import leaves out, come from them.
                                    ImportAuswahllisten(item, false, progress, true);
                                }
                                allprogresssteps++;
                            }

                            if (progress != null)
                            {
                                // Forces the bar to full even when some listed files vanished
                                // before they could be imported.
                                progress.Report(new ProgressInfo(strFiles.Length, strFiles.Length, ""));
                            }
                        }
                        else
                        {
                            log.Error("Keine Auswahllisten vorhanden in: " + strPath);
                        }
                    }
                    else
                    {
                        log.Error("Ordner nicht vorhanden: " + strPath);
                    }

                    // Restarts the step counter for the seven main import phases after the
                    // selection-list loop reused it for file counts.
                    allprogresssteps = 1;
                    MessGeräteID = 0;
                    IProgressInfo progressInfo = null;
                    if (progress != null)
                    {
                        // progressInfo stays null when no progress sink is given; IncreaseProgress
                        // only touches it when progress is non-null, so the two must be passed
                        // together.
                        progressInfo = new ProgressInfo(progresssteps, allprogresssteps++, Resources.IMPORTING_TESTDEVICE_DATA);
                        progress.Report(progressInfo);
                    }

                    // The device identity is imported first because GetMessgeräteID looks up the
                    // device row by manufacturer, type, serial number and firmware right after.
                    ImportDeviceIdent(xmlEngine.IXMLDevice.Ident, xmlEngine.IXMLDevice.DeviceID);

                    MessGeräteID = GetMessgeräteID(xmlEngine.IXMLDevice.Ident.Hersteller,
                                                    xmlEngine.IXMLDevice.Ident.Gerätetyp,
                                                    xmlEngine.IXMLDevice.Ident.Seriennummer,
                                                    xmlEngine.IXMLDevice.Ident.Firmware);

                    myImportTestDeviceList = xmlEngine.IXMLDevice.TestDeviceAL;
                    XMLHeader = xmlEngine.IXMLDevice.Header;

                    IncreaseProgress(progress, progressInfo, Resources.IMPORTING_SELECTION_LISTS);

                    // The file's own selection lists are imported after the built-in ones with
                    // vorherLöschen set, so a list the file carries is refreshed from the file
                    // instead of being skipped as one the device already owns; the built-in lists
                    // the file lacks are kept.
                    ImportAuswahllisten(xmlEngine.IXMLDevice.Auswahllisten, xmlEngine.IXMLDevice.Header.DeviceID, true, false, false, null);


                    // When the file carries no selection lists, the lists now in the database are
                    // loaded into the parsed device so the database import that follows has lists
                    // to resolve against.
                    if (xmlEngine != null && xmlEngine.IXMLDevice != null &&
                        xmlEngine.IXMLDevice.Auswahllisten != null &&
                        xmlEngine.IXMLDevice.Auswahllisten.Count == 0)
                    {
                        // default(DeviceID) is the enum's zero value; this call does not filter by
                        // the file's device.
                        var databaseAuswahllisten = GetAuswahllisten(default(DeviceID), false);
                        if (databaseAuswahllisten != null)
                        {
                            xmlEngine.IXMLDevice.Auswahllisten.AuswahllistenAL = databaseAuswahllisten;
                            xmlEngine.IXMLDevice.Auswahllisten.Count = xmlEngine.IXMLDevice.Auswahllisten.AuswahllistenAL.Count;
                        }
                    }


                    IncreaseProgress(progress, progressInfo, Resources.IMPORTING_DATABASE);

                    // tempDeviceID is MyDevice as captured at entry, not the device named in the
                    // file header.
                    ImportDatabase(xmlEngine.IXMLDevice.Database, tempDeviceID, progress, xmlEngine.IXMLDevice);

                    // Metadata is written only when the file contained a database section; the
                    // cast assumes that section is a MainTagHeader.
                    if (xmlEngine.IXMLDevice.Database != null)
                    {
                        InsertDatabaseMetadata(((MainTagHeader)xmlEngine.IXMLDevice.Database).Version,
                            ((MainTagHeader)xmlEngine.IXMLDevice.Database).Level,
                            ((MainTagHeader)xmlEngine.IXMLDevice.Database).Size,
                            ((MainTagHeader)xmlEngine.IXMLDevice.Database).Language,
                            ((MainTagHeader)xmlEngine.IXMLDevice.Database).Country);
                    }

                    IncreaseProgress(progress, progressInfo, Resources.IMPORTING_DATABASE);

                    ImportPrüfsequenzen(xmlEngine.IXMLDevice.Prüfsequenzen, xmlEngine.IXMLDevice.DeviceID);

                    IncreaseProgress(progress, progressInfo, Resources.IMPORTING_CONFIGURATION);

                    // Profiles are replaced, not merged: both profile tables are cleared before
                    // the file's configuration is imported.
                    myIDB.ClearTable(MDTable.T021_Profiles);
                    myIDB.ClearTable(MDTable.T022_Profile);

                    ImportConfig(xmlEngine.IXMLDevice.Config);

                    // The imported test device list is needed only while the database and
                    // configuration are being imported and is released afterwards.
                    myImportTestDeviceList = null;



                    // Optional renumbering: moves the global object ID counter past every
                    // identifier already in T019, so newly created objects do not collide with
                    // imported ones.
                    bool newID = GetEtcSettings().GenerateIdentnumbersRenew;

                    if (newID)
                    {
                        var mytable = GetTable(MDTable.T019_LT_Objects, false);
                        var rows = mytable.AsEnumerable();

                        // ROOT is excluded because it is not a numbered identifier. The comparison
                        // is between an object and a string, so it is reference equality and may
                        // not filter by value.
                        var parentident = rows.Where(t => t[MDColumn.T019_LT_Objects_C002_ParentIdent] != Resources.ROOT)
                            .Select(t => new { IDENTNUMBER = (string)t[MDColumn.T019_LT_Objects_C002_ParentIdent] });

                        // child ident list
                        var childident = rows.Select(t => new { IDENTNUMBER = (string)t[MDColumn.T019_LT_Objects_C006_ChildIdent] });

                        // distinguish combined list
                        var allent = parentident.Distinct().Union(childident.Distinct()).Distinct();


                        // Starts from the current counter, so renumbering never lowers
                        // Objekt.ObjektID.
                        int identnumber = Objekt.ObjektID;

                        bool changeIdentnumber = false;
                        allent.ForEach(a =>
                        {
                            try
                            {
                                // better to identify objects (identnummer)
                                // User want to import file in database again
                                int temp;
                                // An identifier is a one-character prefix followed by a number;
                                // for example "O1234" yields 1234. Identifiers whose rest is not
                                // an integer are skipped.
                                if ((a != null)
                                    && (a.IDENTNUMBER != null)
                                    && (a.IDENTNUMBER.Length > 0)
                                    && int.TryParse((a.IDENTNUMBER).Substring(1), out temp))
                                {
                                    identnumber = Math.Max(identnumber, temp);
                                    changeIdentnumber = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Error(ex);
                            }
                        });

                        // Guards the following +1: a maximum of Int32.MaxValue would overflow, so
                        // the counter restarts at 1 instead.
                        if (identnumber == Int32.MaxValue)
                        {
                            identnumber = 1;
                        }

                        // The counter changes only if at least one identifier was parsed; an empty
                        // table leaves Objekt.ObjektID as it was.
                        if (changeIdentnumber)
                        {
                            // letzte Objekt_ID des gemergten Designs/Projects ist immer die höchste.                            
                            Objekt.ObjektID = identnumber + 1; // nächste ID holen

                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are logged, shown to the user and recorded in Error/ErrorMessage rather
                // than rethrown, so callers must check Error after this call.
                log.Error(ex);

                MessageBox.Show(ex.Message, Resources.ERROR);

                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Erhöht den Fortschritt um einen Schritt und meldet den neuen Text.
        /// </summary>
        /// <param name="progress">Fortschrittsanzeige.</param>
        /// <param name="progressInfo">Aktueller Fortschritt.</param>
        /// <param name="text">Anzuzeigender Text.</param>
        static void IncreaseProgress(IProgress<IProgressInfo> progress, IProgressInfo progressInfo, string text)
        {
            try
            {
                if (progress != null)
                {
                    // Each call advances exactly one step, so the number of IncreaseProgress calls
                    // must stay within the progresssteps total set by the caller.
                    progressInfo.Value += 1L;
                    progressInfo.Text = text;
                    progress.Report(progressInfo);
                    // Pumps the message loop so the progress display repaints when the import runs
                    // on the UI thread. Other UI events can also run here.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

            }
            catch (Exception ex)
            {

                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Importiert Daten aus Datei und hängt diese an eine bestehende Datenbank und Geräteunterbaum an.
        /// </summary>
        /// <param name="xmlFilename"></param>
        /// <param name="databaseID"></param>
        /// <param name="type"></param>
        /// <param name="device"></param>
        /// <param name="progress"></param>
        public void AddDataFromFile(string xmlFilename, int databaseID, ObjektTypes type, DeviceID device, IProgress<IProgressInfo> progress)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.Debug(null);

                log.DebugFormat("xmlFilename={0}, databaseID={1}, type={2}, device={3}", xmlFilename, databaseID, type, device);

                // fehler rücksetzen -> laufende Unterprozesse + resetErrorMessage
                ResetError(true);
                Filename = xmlFilename;

                // Überprüfen ob Datei existiert
                if (File.Exists(Filename))
                {
                    XMLEngine xmlEngine = new XMLEngine(DelegateThreadFinished);
                    xmlEngine.XMLFile = Filename;

                    xmlEngine.StartParsing(progress);

                    if (xmlEngine.Error)
                    {
                        Error = true;
                        ErrorMessage = xmlEngine.ErrorMessage;
                    }
                    else
                    {
                        // Merging is only allowed when the file was written for the same device
                        // type as the target subtree; otherwise Error is set and nothing is
                        // imported.
                        if (xmlEngine.IXMLDevice.Header.DeviceID != device)
                        {
                            log.DebugFormat("xmlEngine.IXMLDevice.Header.DeviceID={0}, device={1}", xmlEngine.IXMLDevice.Header.DeviceID, device);
                            Error = true;
                            ErrorMessage = string.Format(Resources.FILE_IS_OPTIMIZED_FOR_0_FILE_CANNOT_BE_MERGED, xmlEngine.IXMLDevice.Header.DeviceID);
                        }
                        else
                        {
                            if (progress != null)
                                progress.Report(new CYTETIA.Core.ProgressInfo(5, 1, Resources.IMPORTING_TESTDEVICE_DATA));

                            ImportDeviceIdent(xmlEngine.IXMLDevice.Ident, xmlEngine.IXMLDevice.DeviceID);

                            MessGeräteID = GetMessgeräteID(xmlEngine.IXMLDevice.Ident.Hersteller,
                                                            xmlEngine.IXMLDevice.Ident.Gerätetyp,
                                                            xmlEngine.IXMLDevice.Ident.Seriennummer,
                                                            xmlEngine.IXMLDevice.Ident.Firmware);

                            if (progress != null)
                                progress.Report(new CYTETIA.Core.ProgressInfo(5, 2, Resources.IMPORTING_SELECTION_LISTS));

                            // Selection lists are merged without clearing, so lists already in the
                            // target database are kept.
                            ImportAuswahllisten(xmlEngine.IXMLDevice.Auswahllisten, xmlEngine.IXMLDevice.Header.DeviceID, false, false, false, null);

                            if (progress != null)
                                progress.Report(new CYTETIA.Core.ProgressInfo(5, 3, Resources.IMPORTING_DATABASE));

                            // The file's database is attached below the given databaseID and
                            // object type instead of replacing the existing data.
                            ImportDatabase(xmlEngine.IXMLDevice.Database, databaseID, type, device);

                            myImportTestDeviceList = null;

                            if (progress != null)
                                progress.Report(new CYTETIA.Core.ProgressInfo(5, 5, Resources.IMPORTING_CONFIGURATION));
                        }
                    }
                }
                else
                {
                    Error = true;
                    ErrorMessage = Resources.FILE_NOT_FOUND;
                }

                // The finished callback fires on every path except an exception, including
                // file-not-found and device mismatch, so listeners must check Error.
                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.FileImport);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Importiert Auswahllisten aus Datei.
        /// Format wird von der Import-Datei übernommen.
        /// </summary>
        /// <param name="xmlFilename"></param>
        /// <param name="vorherLöschen"></param>
        /// <param name="progress"></param>
        /// <param name="initial"></param>
        public void ImportAuswahllisten(string xmlFilename, bool vorherLöschen, IProgress<IProgressInfo> progress, bool initial = false)
        {
            try
            {
                if (log.IsDebugEnabled)
                    log.DebugFormat("xmlFilename:{0}, vorherLöschen:{1}, initial:{2}", xmlFilename, vorherLöschen, initial);

                ResetError(true);
                Filename = xmlFilename;

                // Überprüfen ob Datei existiert
                if (File.Exists(Filename))
                {
                    XMLEngine xmlEngine = new XMLEngine(DelegateThreadFinished);
                    xmlEngine.XMLFile = Filename;

                    xmlEngine.StartParsing(progress);

                    if (xmlEngine.Error)
                    {
                        Error = true;
                        ErrorMessage = xmlEngine.ErrorMessage;
                        log.Error(xmlEngine.ErrorMessage);
                    }
                    else if(xmlEngine.IXMLDevice != null)
                    {
                        // vorherLöschen is passed both as the clear flag and as the following
                        // flag, so the two always have the same value here.
                        ImportAuswahllisten(xmlEngine.IXMLDevice.Auswahllisten, xmlEngine.IXMLDevice.Header.DeviceID, vorherLöschen, vorherLöschen, initial, null);
                    }
                }
                else
                {
                    Error = true;
                    ErrorMessage = Resources.FILE_NOT_FOUND;
                    log.Error(ErrorMessage + ": " + Filename);

                    // Returns early without calling DelegateThreadFinished, unlike the parse-error
                    // path, which still reaches it.
                    return;
                }

                if (DelegateThreadFinished != null)
                    DelegateThreadFinished(ThreadID.DL_Import_Auswahllisten);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }
    }
}
