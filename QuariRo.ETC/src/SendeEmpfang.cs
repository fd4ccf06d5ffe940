/*
 * Moves data between this PC and serial-connected test devices. Each public Start method gets a
 * device object from GetIDevice, sets its COM port, runs one transfer and returns an integer code:
 * 0 for success, 200 when no device object exists or the transfer is not permitted, 205 for a
 * device error or exception, and 500 when received XML fails to load. StartSenden and
 * StartEmpfangen do their work inside a progress-dialog callback, which writes the code into a
 * captured local that is returned after Execute returns; for three Profitest/Promaster models they
 * enter command mode and leave it again in a finally block. Received old-Secutest data is parsed,
 * imported into a newly generated XML database and exported to a file, with an object-id counter
 * loaded from a config text file before the import and saved after it.
 */
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dialogs;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Import;
using QuariRo.XMLEngine;
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using CYTETIA.Wpf.Dialogs.ProgressDialog.ProgressDialog;
using QuariRo.Contracts.Progress;
using Infralution.Localization;

namespace QuariRo.ETC
{
    public class SendeEmpfang
    {
        /// <summary>
        /// One log4net logger for the type, shared by all instances; every Start method logs its
        /// arguments on entry and its result code on exit.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(SendeEmpfang));
        /// <summary>
        /// Set to true when the status form thread starts and to false by CloseStatusForm;
        /// AnalyzeUpdateProgressBar pushes progress to the status bar only while it is true.
        /// </summary>
        private bool STATUS_FORM_IS_ALIVE;
        /// <summary>
        /// Thread that runs the status form's message loop; InitializeStatusFormThread checks
        /// IsAlive on it so that a second form is not started.
        /// </summary>
        private Thread myThreadStatusForm;
        private Thread myThreadSendData;
        private Thread myThreadReceiveData;
        private StatusForm myStatusForm;
        /// <summary>
        /// Device object of the most recent Start call, replaced on every call. The ThreadFinished
        /// helpers and RecieveDataFromSecutest read it, and RecieveDataFromSecutest casts it to
        /// SecutestPSI.
        /// </summary>
        private IDevice myIDevice;

        /// <summary>
        /// Callback handed to every device, database and status form built here; Initialize points
        /// it at ThreadFinished, so replacing it changes what later-created objects report to.
        /// </summary>
        public DelegateThreadFinished DelegateThreadFinished { get; set; }

        #region CTOR
        public SendeEmpfang()
        {
            // Initialize must run before GetIDevice, because each device constructor receives
            // DelegateThreadFinished.
            Initialize();
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            // Binds the finish callback to the virtual ThreadFinished, so a subclass override of
            // AnalyzeThreadID sees every finish report.
            DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);
        }
        #endregion

        #region StartSenden
        /// <summary>
        /// Sends a database file to the device. The file is first copied or converted into a
        /// timestamped temp file, which is checked against the device's selection-list limits and,
        /// for Profitest_M, filled with sequences when it has none. The temp file is then sent and
        /// archived. Returns 200 when there is no device or a SecutestS5 lacks structure import,
        /// 205 on any device error or exception, and 0 otherwise.
        /// </summary>
        public int StartSenden(DeviceID deviceID, String file, String comPort)
        {
            log.DebugFormat("deviceID={0}, file={1}, comPort={2}", deviceID, file, comPort);
            int returnCode = 0;
            // The owner passed to the dialog service is null; the callback gets a cancellation
            // token and a progress reporter, and only the progress reporter is passed on to the
            // parser, the generator and the send call.
            var svc = new ProgressDialogService(null);
            svc.Execute((ct, progress) =>
            {
                // Do long operation with progress here.
                bool change = false;
                try
                {
                    // GetIDevice returns null for any DeviceID it has no branch for, which ends
                    // the callback with code 200 before anything is written to disk.
                    myIDevice = GetIDevice(deviceID);
                    if (myIDevice == null)
                    {
                        log.Debug("Device ist null");
                        returnCode = 200;
                        // Returning from the lambda leaves returnCode at 200; the finally block
                        // still runs, but with myIDevice null it does nothing.
                        return;
                    }

                    // A SecutestS5 may only receive a database when the first device in the
                    // FENMETRO device list reports HasStructureImport. If that list is empty, the
                    // [0] index throws, and the outer catch turns the failure into 205.
                    if (myIDevice.DeviceID == DeviceID.SecutestS5)
                    {
                        log.Debug("Device ist Secutest Vier");
                        QuariRo.Contracts.Device.IDevice scs = CYTETIA.Device.Devices.GetFENMETRODevices()[0];
                        if (!scs.IDN.HasStructureImport)
                        {
                            log.Debug("Empfang ist nicht erlaubt!");
                            returnCode = 200;
                            return;
                        }
                    }

                    // Both earlier failures return from the lambda, so at this point returnCode is
                    // still 0.
                    if (returnCode == 0)
                    {
                        // The port comes from the caller; the other serial settings come from the
                        // saved ComPortSettings applied in GetIDevice.
                        myIDevice.ComPort = comPort;

                        // The temp file that is actually sent, named EasyTransfer-<time>.xml under
                        // Transfer\<deviceID><TransferTesterSendDB>. The two directory checks
                        // below make sure its folder exists before it is written.
                        String pathTemp = Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer +
                                          deviceID.ToString() +
                                          Utilities.Statics.RelativeDirectories.TransferTesterSendDB + "\\EasyTransfer-" +
                                          Utilities.FileOperations.GetTimeString() + ".xml";

                        if (!Directory.Exists(Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString()))
                        {
                            log.DebugFormat("Verzeichnis {0} fehlt und wird angelegt", Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString());
                            Directory.CreateDirectory(Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString());
                        }
                        if (!Directory.Exists(Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString() + Utilities.Statics.RelativeDirectories.TransferTesterSendDB))
                        {
                            log.DebugFormat("Verzeichnis {0} fehlt und wird angelegt", Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString() + Utilities.Statics.RelativeDirectories.TransferTesterSendDB);
                            Directory.CreateDirectory(Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer + deviceID.ToString() + Utilities.Statics.RelativeDirectories.TransferTesterSendDB);
                        }
                        // A SecutestS5 source is parsed by the XMLEngine and regenerated into
                        // pathTemp in Profitest layout; every other device gets a byte copy.
                        // File.Copy throws if pathTemp already exists, and the outer catch then
                        // reports 205.
                        if (deviceID == DeviceID.SecutestS5)
                        {
                            var xmlEngine = new QuariRo.XMLEngine.XMLEngine() { XMLFile = @file };
                            xmlEngine.StartParsing(progress);
                            xmlEngine.IXMLDevice.XMLFile = pathTemp;
                            xmlEngine.IXMLDevice.GenerateXMLFile(XMLFileID.Profitest, progress);
                        }
                        else
                        {
                            File.Copy(@file, pathTemp);
                        }
                        // File.Copy keeps the source's last write time, so the temp file is
                        // stamped with the time of the transfer.
                        File.SetLastWriteTime(pathTemp,DateTime.Now);
                        // For these three models, the device's selection-list limits are read back
                        // and checked against the outgoing file before anything is sent, so an
                        // oversized list aborts the transfer.
                        if (deviceID == DeviceID.Promaster5I || deviceID == DeviceID.Promaster10I || deviceID == DeviceID.Profitest_M)
                        {
                            // GetIDevice builds a Profitest_Master for these IDs. Setting change
                            // tells the finally block that it must call
                            // SwitchBackFromCmdModeRs232.
                            if (myIDevice.DeviceID == DeviceID.Promaster5I || myIDevice.DeviceID == DeviceID.Profitest_M || myIDevice.DeviceID == DeviceID.Promaster10I)
                            {
                                myIDevice.SwitchToCmdModeRs232(null);                              
                                change = true;
                            }

                            // Reads order number, serial number and firmware from the device; they
                            // only go into the name of the received selection-list file. A device
                            // error is thrown so that the outer catch reports 205 and the finally
                            // block leaves command mode.
                            myIDevice.GetDeviceIdentData(null);
                            if (myIDevice.Error)
                            {
                                log.DebugFormat("Fehler in Device {0}", myIDevice.ErrorMessage);
                                returnCode = 205;
                                throw new Exception(myIDevice.ErrorMessage);
                            }
                            // Each ident value passes through ReplaceSpecialCharForFileName with
                            // "_" before it is joined into the file name below.
                            string bestellnummer =
                                Utilities.FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.OrderNummer, "_");
                            log.DebugFormat("bestellnummer:{0}", bestellnummer);
                            string seriennummer =
                                Utilities.FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.Seriennummer, "_");
                            log.DebugFormat("seriennummer:{0}", seriennummer);
                            string firmware =
                                Utilities.FileOperations.ReplaceSpecialCharForFileName(myIDevice.Ident.Firmware, "_");
                            log.DebugFormat("firmware:{0}", firmware);
                            string speicherOrt = Application.StartupPath +
                                                 Utilities.Statics.RelativeDirectories.Transfer +
                                                 myIDevice.DeviceID +
                                                 Utilities.Statics.RelativeDirectories.TransferTesterReceiveSLL;
                            log.DebugFormat("speicherOrt:{0}", speicherOrt);
                            // For example, order "A1", serial "123" and firmware "20" give
                            // "SL_A1_123_20_<time>" followed by the XML extension. The name is
                            // joined directly to speicherOrt.
                            string datei = string.Format("SL_{0}_{1}_{2}_{3}{4}", bestellnummer, seriennummer,
                                firmware,
                                Utilities.FileOperations.GetTimeString(),
                                Utilities.Statics.Extensions.XML);
                            log.DebugFormat("datei:{0}", datei);
                            if (!Directory.Exists(speicherOrt))
                            {
                                log.DebugFormat("Verzeichnis {0} fehlt und wird angelegt", speicherOrt);
                                Directory.CreateDirectory(speicherOrt);
                            }
                            log.Debug("Datei wird empfangen");
                            // The device writes its selection lists to speicherOrt + datei; the
                            // check that follows turns a device error into 205 before the file is
                            // parsed.
                            myIDevice.ReceiveFileFromDevice(Utilities.Statics.MDCommandProfitest.XML_GET_SELECTIONLISTS,
                                speicherOrt + datei, null);
                            if (myIDevice.Error)
                            {
                                log.DebugFormat("Fehler in Device {0}", myIDevice.ErrorMessage);
                                returnCode = 205;
                                throw new Exception(myIDevice.ErrorMessage);
                            }
                            log.Debug("Datei wurde empfangen");

                            //selectionlist validieren erlaubte vs genutzte knoten

                            var dict = new Dictionary<int, int>();
                            //fill dict with selections
                            var docS5 = new XmlDocument();
                            // Builds dict from the device's file, mapping each selection list's id
                            // to its max attribute. An entry with a missing attribute, a
                            // non-numeric value or a duplicate id (Dictionary.Add throws) is
                            // logged and skipped, so that list is not limited.
                            docS5.Load(speicherOrt + datei);
                            XmlNode nodeRootS5 = docS5.DocumentElement;
                            // The XPath is absolute; if the root element is not PROFITEST_M, no
                            // nodes match and no limit is recorded.
                            var selectionslistsS5 = nodeRootS5.SelectNodes("/PROFITEST_M/SELECTIONLISTS/*") as XmlNodeList;
                            foreach (XmlNode lst in selectionslistsS5)
                            {
                                try
                                {
                                    var id = lst.Attributes[ATTRIBUTES.id].Value;
                                    var max = lst.Attributes[ATTRIBUTES.max].Value;
                                    dict.Add(Convert.ToInt32(id), Convert.ToInt32(max));
                                }
                                catch (Exception xx)
                                {
                                    log.Error(xx);
                                }

                            }

                            //check selection for max child number
                            var docET = new XmlDocument();
                            docET.Load(pathTemp);
                            XmlNode nodeRootET = docET.DocumentElement;
                            var selectionslistsET = nodeRootET.SelectNodes("/PROFITEST_M/SELECTIONLISTS/*") as XmlNodeList;

                            // Checks the outgoing file: a list whose id the device reported is
                            // rejected when it has more child nodes than the device's max. For
                            // example, max 10 with 12 children shows the message and aborts. Ids
                            // the device did not report are not checked, and ChildNodes counts
                            // every child node, comments included.
                            foreach (XmlNode lst in selectionslistsET)
                            {
                                try
                                {
                                    int id = Convert.ToInt32(lst.Attributes[ATTRIBUTES.id].Value);
                                    if (dict.ContainsKey(id) && dict[id] < lst.ChildNodes.Count)
                                    {
                                        MessageBox.Show("SelectionList with id " + id + // translation not needed
                                         " has " + lst.ChildNodes.Count + " children. Only " + dict[id] + " is allowed! Transfer will be cancelled!");
                                        throw new InvalidOperationException("SelectionList with id " + id +
                                                            " has " + lst.ChildNodes.Count + " children. Only " + dict[id] +
                                                            " is allowed!");
                                    }
                                }
                                catch (InvalidOperationException)
                                {
                                    // Rethrown so that a limit violation reaches the outer catch
                                    // (code 205) and SendFileToDevice never runs. The general
                                    // catch below only logs bad id attributes.
                                    throw;
                                }
                                catch (Exception exc)
                                {
                                    log.Error(exc);
                                }
                            }
                        }

                        // A Profitest_M file with no sequence elements gets sequences before
                        // sending: first those read back from the device; if there are none, a
                        // culture-named default file; otherwise the fixed "de" default file.
                        if (deviceID == DeviceID.Profitest_M)
                        {
                            var docET = new XmlDocument();
                            docET.Load(pathTemp);
                            XmlNode nodeRootET = docET.DocumentElement;
                            var sequencelistsET = nodeRootET.SelectNodes("/PROFITEST_M/SEQUENCES/*") as XmlNodeList;
                            // Only an empty SEQUENCES content triggers the fill; a file that
                            // already has sequences is sent as it is.
                            if (sequencelistsET.Count == 0)
                            {
                                if (
                                    !Directory.Exists(Application.StartupPath +
                                                      Utilities.Statics.RelativeDirectories.Transfer +
                                                      deviceID.ToString()))
                                {
                                    Directory.CreateDirectory(Application.StartupPath +
                                                              Utilities.Statics.RelativeDirectories.Transfer +
                                                              deviceID.ToString());
                                }
                                if (
                                    !Directory.Exists(Application.StartupPath +
                                                      Utilities.Statics.RelativeDirectories.Transfer +
                                                      deviceID.ToString() +
                                                      Utilities.Statics.RelativeDirectories.TransferTesterReceiveSEQ))
                                {
                                    Directory.CreateDirectory(Application.StartupPath +
                                                              Utilities.Statics.RelativeDirectories.Transfer +
                                                              deviceID.ToString() +
                                                              Utilities.Statics.RelativeDirectories.
                                                                  TransferTesterReceiveSEQ);
                                }

                                // Device sequences are received into tmp.seq. If that file is
                                // missing or not XML, the Load below throws, and the outer catch
                                // reports 205.
                                myIDevice.ReceiveFileFromDevice(Utilities.Statics.MDCommandProfitest.XML_GET_SEQUENCES,
                                    Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer +
                                    deviceID.ToString() +
                                    Utilities.Statics.RelativeDirectories.TransferTesterReceiveSEQ + "\\tmp.seq", null);
                                var docS5_B =
                                    new XmlDocument();

                                docS5_B.Load(Application.StartupPath + Utilities.Statics.RelativeDirectories.Transfer +
                                             deviceID.ToString() +
                                             Utilities.Statics.RelativeDirectories.TransferTesterReceiveSEQ +
                                             "\\tmp.seq");// laden der pruefablaufdatei

                                XmlNode nodeRootS5_B = docS5_B.DocumentElement;
                                var sequencelistsS5_B = nodeRootS5_B.SelectNodes("/PROFITEST_M/SEQUENCES/*") as
                                                        XmlNodeList;

                                // Culture-named default, for example culture "de-DE" gives
                                // DataSequences + "de-DE\SEQ_Profitest_M_de-DE.seq". The second
                                // path is the fixed "de" file.
                                string prgPathDe = Application.StartupPath +
                                                   Utilities.Statics.RelativeDirectories.DataSequences +
                                                   Thread.CurrentThread.CurrentCulture.Name + "\\SEQ_Profitest_M_" +
                                                   Thread.CurrentThread.CurrentCulture.Name + ".seq";
                                string prgPathEn = Application.StartupPath +
                                                   Utilities.Statics.RelativeDirectories.DataSequences +
                                                   "de\\SEQ_Profitest_M_de.seq";

                                // Device sequences win. Each node is cloned into docET through
                                // CloneNode, because nodes from another XmlDocument cannot be
                                // appended directly. They go under the first SEQUENCES element; if
                                // there is none, the indexer returns null, the append throws and
                                // the result is 205.
                                if (sequencelistsS5_B.Count > 0)
                                {
                                    var sequencesGerätET =
                                        docET.DocumentElement.SelectNodes("/PROFITEST_M/SEQUENCES") as
                                        XmlNodeList;

                                    foreach (XmlNode s5Sequence in sequencelistsS5_B)
                                    {
                                        sequencesGerätET[0].AppendChild(Utilities.XmlUtilities.CloneNode(
                                            docET, s5Sequence));
                                    }

                                    // Saved over pathTemp so that the send below transmits the
                                    // merged sequences.
                                    docET.Save(pathTemp);
                                }
                                else if (File.Exists(prgPathDe) &&
                                         Thread.CurrentThread.CurrentCulture == new CultureInfo("de"))
                                {
                                    var prgDocDe = new XmlDocument();
                                    prgDocDe.Load(prgPathDe);
                                    XmlNode prefNodeRootDe = prgDocDe.DocumentElement;
                                    var prefSequencelistsDe =
                                        prefNodeRootDe.SelectNodes("/PROFITEST_M/SEQUENCES/*") as XmlNodeList;
                                    if (prefSequencelistsDe.Count > 0)
                                    {
                                        var sequencesGerätET =
                                            docET.DocumentElement.SelectNodes("/PROFITEST_M/SEQUENCES") as
                                            XmlNodeList;
                                        foreach (XmlNode pefSequence in prefSequencelistsDe)
                                        {
                                            sequencesGerätET[0].AppendChild(Utilities.XmlUtilities.CloneNode(
                                                docET, pefSequence));
                                        }
                                        docET.Save(pathTemp);
                                    }
                                }
                                else if (File.Exists(prgPathEn))
                                {
                                    var prgDocEn = new XmlDocument();
                                    prgDocEn.Load(prgPathEn);
                                    XmlNode prefNodeRootEn = prgDocEn.DocumentElement;
                                    var prefSequencelistsEn =
                                        prefNodeRootEn.SelectNodes("/PROFITEST_M/SEQUENCES/*") as XmlNodeList;
                                    if (prefSequencelistsEn.Count > 0)
                                    {
                                        var sequencesGerätET =
                                            docET.DocumentElement.SelectNodes("/PROFITEST_M/SEQUENCES") as
                                            XmlNodeList;
                                        foreach (XmlNode pefSequence in prefSequencelistsEn)
                                        {
                                            sequencesGerätET[0].AppendChild(Utilities.XmlUtilities.CloneNode(
                                                docET, pefSequence));
                                        }
                                        docET.Save(pathTemp);
                                    }
                                }
                            }
                        }
                        // Sends pathTemp with XML_SET_DATABASE and reports progress. The device's
                        // Error flag is checked only after the archive copy below, so the copy is
                        // made even when the send failed.
                        myIDevice.SendFileToDevice(Utilities.Statics.MDCommandProfitest.XML_SET_DATABASE, pathTemp, progress);
                        string datapath = String.Empty;
                        string ospath = String.Empty;
                        try
                        {
                            // The archive target depends on the device ID. ospath is everything
                            // before the last backslash, for example "C:\a\b\f.xml" gives
                            // "C:\a\b". With no backslash, Substring(0, -1) throws. Any failure
                            // here is only logged and does not change the result.
                            datapath = Utilities.Statics.RelativeDirectories.TransferTesterSendDBEasyTransfer(myIDevice.DeviceID);
                            ospath = datapath.Substring(0, datapath.LastIndexOf("\\"));
                            if (!Directory.Exists(ospath))
                            {
                                Directory.CreateDirectory(ospath);
                            }
                            File.Copy(pathTemp, datapath);
                        }
                        catch (Exception exc)
                        {
                            log.Error(exc);
                        }

                        // A send error becomes 205 through the throw, so the finally block still
                        // leaves command mode.
                        if (myIDevice.Error)
                        {
                            log.DebugFormat("Fehler in Device {0}", myIDevice.ErrorMessage);
                            returnCode = 205;
                            throw new Exception(myIDevice.ErrorMessage);
                        }
                        returnCode = 0;
                    }
                }
                catch (Exception exc)
                {
                    // Every exception, including the selection-list limit violation, ends as 205.
                    log.Error(exc);
                    returnCode = 205;
                }
                finally
                {
                    // Runs on success, on error and after the early returns. Command mode is left
                    // only when this call entered it.
                    if (myIDevice != null)
                    {
                        if (change)
                        {
                            if (myIDevice.DeviceID == DeviceID.Promaster5I || myIDevice.DeviceID == DeviceID.Profitest_M ||
                                myIDevice.DeviceID == DeviceID.Promaster10I)
                            {
                                myIDevice.SwitchBackFromCmdModeRs232(null);
                            }
                        }
                    }
                }
            }, new ProgressDialogOptions
            {
                Label = QuariRo.ETC.Properties.Resources.TRANSMITTING_DATA_TO_TEST_DEVICE, 
                WindowTitle = QuariRo.ETC.Properties.Resources.TRANSMISSION,
            });

          
            // Executed after svc.Execute returns, so the value is whatever the callback last
            // wrote.
            log.DebugFormat("ErrorCode:{0} -> EXIT", returnCode);
            return returnCode;
        }
        #endregion

        #region StartSequencesSenden
        /// <summary>
        /// Sends a sequence file directly, without a progress dialog and without switching to
        /// command mode. Returns 200 for no device or DeviceID.SecutestS5, 205 on a device error,
        /// and 0 otherwise.
        /// </summary>
        public int StartSequencesSenden(DeviceID deviceID, String file, String comPort)
        {
            log.DebugFormat("deviceID={0}, file={1}, comPort={2}", deviceID, file, comPort);
            myIDevice = GetIDevice(deviceID);
            if (myIDevice == null)
            {
                log.DebugFormat("ErrorCode:{0} -> EXIT (Device ist null)", 200);
                return 200;
            }
            if (myIDevice.DeviceID == DeviceID.SecutestS5)
            {
                log.DebugFormat("ErrorCode:{0} -> EXIT (Device ist Secutest 4)", 200);
                return 200;
            }
            // The file is sent as given, with no temp copy, no archive copy and no check against
            // the device's limits; the Error flag is read once after the send.
            myIDevice.ComPort = comPort;
            myIDevice.SendFileToDevice(Utilities.Statics.MDCommandProfitest.XML_SET_SEQUENCES, @file, null);
            if (myIDevice.Error)
            {
                log.DebugFormat("ErrorCode:{0} -> EXIT", 205);
                return 205;
            }
            log.DebugFormat("ErrorCode:{0} -> EXIT", 0);
            return 0;
        }
        #endregion

        #region StartEmpfangen
        /// <summary>
        /// Receives all data from the device into file and archives a copy. Depending on the model
        /// it also checks that the file is valid XML, converts old Secutest data, or merges
        /// SecutestS5 translation files into it. Returns 200 when there is no device, 500 when the
        /// received XML does not load, 205 on a device error or exception, and 0 otherwise.
        /// </summary>
        public int StartEmpfangen(DeviceID deviceID, String file, String comPort)
        {
            log.DebugFormat("deviceID={0}, file={1}, comPort={2}", deviceID, file, comPort);
            int returnCode = 0;
            var svc = new ProgressDialogService(null);
            svc.Execute((ct, progress) =>
            {
                // Do long operation with progress here.
                var change = false;
                try
                {
                    myIDevice = GetIDevice(deviceID);
                    if (myIDevice == null)
                    {
                        log.Debug("Device ist null");
                        // Unlike StartSenden, this branch does not return; the else keeps the
                        // transfer from running, and the finally block skips the switch-back
                        // because myIDevice is null.
                        returnCode = 200;
                    }
                    else
                    {
                        myIDevice.ComPort = comPort;

                        // For both Profitest 204 IDs, PreSendWork puts the inspector from the
                        // local database on the device. Its failures are only logged, so the
                        // receive still runs without them.
                        if (myIDevice.DeviceID == DeviceID.Profitest_204 || myIDevice.DeviceID == DeviceID.Profitest_204_B)
                        {
                            log.Debug("Device ist Profitest_204");
                            try
                            {
                                PreSendWork(myIDevice);
                            }
                            catch (Exception exc)
                            {
                                log.Error(exc);
                            }
                        }
                        // Same three models as in StartSenden; change makes the finally block
                        // switch them back.
                        if (myIDevice.DeviceID == DeviceID.Promaster5I || myIDevice.DeviceID == DeviceID.Profitest_M || myIDevice.DeviceID == DeviceID.Promaster10I)
                        {
                            myIDevice.SwitchToCmdModeRs232(null);
                            change = true;
                        }

                        log.Debug("Datenempfang wird durchgeführt");
                        // XML_GET_ALL writes the device's whole data set to file, reporting to the
                        // dialog's progress.
                        myIDevice.ReceiveFileFromDevice(Utilities.Statics.MDCommandProfitest.XML_GET_ALL, @file, progress);

                        try
                        {
                            // Unlike the send path, a failed archive copy is rethrown. returnCode
                            // is still 0 at that point, so the outer catch reports 205. File.Copy
                            // also fails when the archive file already exists.
                            string datapath = Utilities.Statics.RelativeDirectories.TransferTesterReceiveDBEasyTransfer(myIDevice.DeviceID);
                            string ospath = datapath.Substring(0, datapath.LastIndexOf("\\"));
                            if (!Directory.Exists(ospath))
                            {
                                Directory.CreateDirectory(ospath);
                            }
                            File.Copy(@file, datapath);
                        }
                        catch (Exception exc)
                        {
                            log.Error(exc);
                            Trace.WriteLine(exc.Message);
                            throw;
                        }
                        // For these models the received file must load as XML. On failure
                        // returnCode becomes 500 and an error box is shown; the rethrow skips the
                        // rest, and the outer catch keeps 500 because it only overwrites 0.
                        if (myIDevice.DeviceID == DeviceID.Promaster5I || myIDevice.DeviceID == DeviceID.Xplorer || myIDevice.DeviceID == DeviceID.ProfiTest600 || myIDevice.DeviceID == DeviceID.SecutestS5)
                        {
                            try
                            {
                                XmlDocument tmp = new XmlDocument();
                                tmp.Load(@file);
                            }
                            catch (Exception exc)
                            {
                                returnCode = 500;
                                log.Error(exc);
                                MessageBox.Show(exc.Message, QuariRo.ETC.Properties.Resources.ERROR);
                                throw;
                            }
                        }

                        // Old Secutest and Secutest PSI data are converted and exported by
                        // RecieveDataFromSecutest; GetIDevice built a SecutestPSI for both IDs, so
                        // its cast holds.
                        if (myIDevice.DeviceID == DeviceID.Secutest || myIDevice.DeviceID == DeviceID.Secutest_PSI)
                        {
                            log.Debug("Device ist Secutest (alt)");
                            RecieveDataFromSecutest();
                        }

                        if (myIDevice.DeviceID == DeviceID.SecutestS5)
                        {
                            log.Debug("Device ist Secutest 4");
                            log.Debug("Mo Files werden empfangen");

                            // Reads the translation file line by line until the closing LANGUAGES
                            // tag and returns it as one string.
                            string secutestMofileString = myIDevice.ReceiveLinesUntilEndestring(
                                "DATABASE:GET:TRANSLATIONFILE",
                                "</LANGUAGES>");

                            // On success the raw XML is saved to secutestMoFile.xml in the temp
                            // folder and the singleton is rebuilt. On a device error with a
                            // SecutestS5 object, the mo files come from GetAllMoFiles and the list
                            // is built instead. Error stays set in that case, so the check further
                            // down still returns 205.
                            if (!myIDevice.Error)
                            {
                                string xmlPath = String.Format("{0}secutestMoFile.xml", Path.GetTempPath());

                                XmlDocument secutestDoc = new XmlDocument();
                                secutestDoc.LoadXml(secutestMofileString);
                                secutestDoc.Save(xmlPath);

                                CYTETIA.Core.MoFiles.MoFilesSingleton.Instance.ReBuild();
                            }
                            else if (myIDevice.Error && myIDevice is QuariRo.Device.Secutest.SecutestS5)
                            {
                                CYTETIA.Core.MoFiles.MoFilesSingleton.Instance.MoFileList =
                                    ((QuariRo.Device.Secutest.SecutestS5)myIDevice).GetAllMoFiles();

                                CYTETIA.Core.MoFiles.MoFilesSingleton.Instance.Build();
                            }

                            // The singleton's current list is serialized to the same temp path,
                            // replacing the raw translation XML written above.
                            var currentMofiles = CYTETIA.Core.MoFiles.MoFilesSingleton.Instance.MoFileList;

                            String testPath = String.Format("{0}secutestMoFile.xml", Path.GetTempPath());

                            currentMofiles.XmlSerialize(String.Format(
                                    testPath, Path.GetTempPath()));
                            

                            // The serialized mo-file document is deep-imported into the received
                            // file and appended under its root element, and the file is saved in
                            // place.
                            if (File.Exists(testPath))
                            {
                                XmlDocument easyTranslateDoc = new XmlDocument();
                                easyTranslateDoc.Load(@file);

                                XmlDocument xmlSecutest = new XmlDocument();
                                xmlSecutest.Load(testPath);
                                XmlNode confinmentResultNode =
                                    easyTranslateDoc.ImportNode(xmlSecutest.DocumentElement, true);
                                easyTranslateDoc.DocumentElement.AppendChild(confinmentResultNode);
                                easyTranslateDoc.Save(@file);
                            }

                            log.Debug("Mo Files wurden empfangen");
                        }

                        // The final code comes only from the device's Error flag; 500 cannot reach
                        // this line, because that case rethrows.
                        if (myIDevice.Error)
                        {
                            log.Debug("Error in IDevice:" + myIDevice.ErrorMessage);
                            returnCode = 205;
                        }
                        else
                        {
                            returnCode = 0;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions are logged and reported as 205. returnCode keeps 500 after a
                    // failed XML check.
                    log.Error(exc);
                    if (returnCode == 0)
                    {
                        returnCode = 205;
                    }
                }
                finally
                {
                    // Same cleanup as in StartSenden; it also runs after the 500 rethrow.
                    if (myIDevice != null)
                    {
                        if (change)
                        {
                            if (myIDevice.DeviceID == DeviceID.Promaster5I || myIDevice.DeviceID == DeviceID.Profitest_M || myIDevice.DeviceID == DeviceID.Promaster10I)
                            {
                                myIDevice.SwitchBackFromCmdModeRs232(null);
                            }
                        }
                    }
                }
            }, new ProgressDialogOptions
            {
                Label = QuariRo.ETC.Properties.Resources.TRANSMITTING_DATA_TO_THE_PC,
                WindowTitle = QuariRo.ETC.Properties.Resources.TRANSMISSION,
            });

          
            log.DebugFormat("ErrorCode:{0} -> EXIT", returnCode);
            return returnCode;
        }
        #endregion

        #region StartSendeCommandFile
        /// <summary>
        /// Resolves the device and sets its port, then builds an Import from file and runs
        /// ConvertToDataSet. The result code comes from the freshly built device object's Error
        /// flag: 200 without a device, 205 when Error is set, else 0.
        /// </summary>
        public int StartSendeCommandFile(DeviceID deviceID, String file, String comPort)
        {
            log.DebugFormat("deviceID={0}, file={1}, comPort={2}", deviceID, file, comPort);
            myIDevice = GetIDevice(deviceID);
            if (myIDevice == null)
            {
                log.DebugFormat("ErrorCode:{0} -> EXIT", 200);
                return 200;
            }
            myIDevice.ComPort = comPort;
            var import = new Import.Import(file);
            import.ConvertToDataSet();
            if (myIDevice.Error)
            {
                log.Debug("Error in IDevice:" + myIDevice.ErrorMessage);
                log.DebugFormat("ErrorCode:{0} -> EXIT", 205);
                return 205;
            }
            log.DebugFormat("ErrorCode:{0} -> EXIT", 0);
            return 0;
        }
        #endregion

        #region GetIDevice
        /// <summary>
        /// Maps a DeviceID to a new device object: five Profitest/Promaster/Xplorer IDs share
        /// Profitest_Master, both Secutest IDs share SecutestPSI, both 204 IDs share Profitest_204.
        /// Each branch then applies the COM settings saved for that ID under the startup path, if
        /// any were found; otherwise the device keeps its own defaults. Any other ID, for example
        /// Secutest_MC, gives null, which the callers report as 200.
        /// </summary>
        private IDevice GetIDevice(DeviceID deviceID)
        {
            log.DebugFormat("deviceID={0}", deviceID);
            IDevice iDev = null;

            if (deviceID == DeviceID.Promaster5I || deviceID == DeviceID.Promaster10I || deviceID == DeviceID.Profitest_M || deviceID == DeviceID.ProfiTest600 || deviceID == DeviceID.Xplorer)
            {
                iDev = new QuariRo.Device.Profitest.Profitest_Master(DelegateThreadFinished, false);

                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.Messin2000)
            {
                iDev = new QuariRo.Device.Metriso.Metriso_G1000PLUS(DelegateThreadFinished);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.Emmi)
            {
                iDev = new QuariRo.Device.Metriso.Metriso2000(DelegateThreadFinished);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.Piccolino)
            {
                iDev = new QuariRo.Device.Metriso.Metriso_3000(DelegateThreadFinished);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.Secutest_PSI || deviceID == DeviceID.Secutest)
            {
                iDev = new QuariRo.Device.Secutest.SecutestPSI(DelegateThreadFinished);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.Profitest_204 || deviceID == DeviceID.Profitest_204_B)
            {
                iDev = new QuariRo.Device.Profitest.Profitest_204(DelegateThreadFinished,null,null);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            else if (deviceID == DeviceID.SecutestS5)
            {
                iDev = new QuariRo.Device.Secutest.SecutestS5(DelegateThreadFinished);
                QuariRo.Device.ComPortSettings comPortSettings =
                    QuariRo.Device.ComPortSettings.LoadComPortSettings(Application.StartupPath, deviceID);
                if (comPortSettings != null)
                {
                    iDev.ComPortSettings = comPortSettings;
                }
            }
            // Logs the chosen object, or an empty value when no branch matched.
            log.DebugFormat("iDev={0} verifiziert", iDev);
            return iDev;
        }
        #endregion

        #region StatusFormThread
        #region InitializeStatusFormThread
        /// <summary>
        /// Starts the status form on its own background thread unless one is already alive, and
        /// returns whether it started one. The background flag keeps the thread from holding the
        /// process open; the 200 ms sleep gives the thread time to set STATUS_FORM_IS_ALIVE before
        /// progress updates arrive.
        /// </summary>
        private bool InitializeStatusFormThread()
        {
            if (myThreadStatusForm != null && myThreadStatusForm.IsAlive)
            {
                return false;
            }
            else
            {
                myThreadStatusForm = new Thread(StarteStatusForm);
                myThreadStatusForm.IsBackground = true;
                myThreadStatusForm.Priority = ThreadPriority.BelowNormal;
                myThreadStatusForm.Start();
                Thread.Sleep(200);
                return true;
            }
        }
        #endregion

        #region StarteSendenWarteForm
        /// <summary>
        /// Sets the flag before Application.Run, because Run blocks this thread in the form's
        /// message loop until the form closes.
        /// </summary>
        private void StarteStatusForm()
        {
            STATUS_FORM_IS_ALIVE = true;
            Application.Run(new StatusForm(DelegateThreadFinished));
        }
        #endregion

        #region ThreadStatusFormSchliessen
        /// <summary>
        /// Only clears the flag, which stops AnalyzeUpdateProgressBar from pushing values. The
        /// threadID argument is not read, and the form is not closed here.
        /// </summary>
        private void CloseStatusForm(ThreadID threadID)
        {
            STATUS_FORM_IS_ALIVE = false;
        }
        #endregion
        #endregion

        #region CallBacks
        #region ThreadFinished
        /// <summary>
        /// Every device and database built here reports completion through DelegateThreadFinished
        /// to this method, which hands on to AnalyzeThreadID; subclasses change the reaction by
        /// overriding either one.
        /// </summary>
        public virtual void ThreadFinished(ThreadID threadID)
        {
            AnalyzeThreadID(threadID);
        }
        #endregion

        #region UpdateProgressBar
        /// <summary>
        /// Progress entry point; all the work happens in AnalyzeUpdateProgressBar so that
        /// subclasses can override it.
        /// </summary>
        public virtual void UpdateProgressBar(int threadID, int maxValue, int value, String message)
        {
            AnalyzeUpdateProgressBar(threadID, maxValue, value, message);
        }
        #endregion

        #region AnalyzeThreadID
        /// <summary>
        /// The base version ignores the ID and always returns true.
        /// </summary>
        public virtual bool AnalyzeThreadID(ThreadID threadID)
        {
            return true;
        }
        #endregion

        #region AnalyzeUpdateProgressBar
        /// <summary>
        /// Clamps value to maxValue, for example 120 of 100 becomes 100, then updates the
        /// StatusBarViewModel singleton only while the status form flag is set. Exceptions from the
        /// update are swallowed, so progress reporting cannot end a transfer. It always returns
        /// true.
        /// </summary>
        public virtual bool AnalyzeUpdateProgressBar(int threadID, int maxValue, int value, String message)
        {
            if (value > maxValue)
            {
                value = maxValue;
            }
            if (STATUS_FORM_IS_ALIVE)
            {
                try
                {
                    string posString = message;
                    StatusBarViewModel.Instance.Set(value, maxValue, posString);
                }
                catch
                {
                }
            }
            return true;
        }
        #endregion
        #endregion

        #region ThreadFinishedScanner
        /// <summary>
        /// On a device error the device's message is shown in a box; in both branches the status
        /// form flag is then cleared.
        /// </summary>
        private void ThreadFinishedDatenEmpfangeXMLDatei()
        {
            if (myIDevice.Error)
            {
                String ErrorMessage = myIDevice.ErrorMessage;
                MessageBox.Show(ErrorMessage);
                CloseStatusForm(ThreadID.DatenEmpfangeXMLDatei);
            }
            else
            {
                CloseStatusForm(ThreadID.DatenEmpfangeXMLDatei);
            }
        }
        #endregion

        #region ThreadFinishedScanner
        /// <summary>
        /// Same pattern as the receive helper; the ThreadID passed to CloseStatusForm has no
        /// effect, because that method does not read it.
        /// </summary>
        private void ThreadFinishedDatenSendeXMLDatei()
        {
            if (myIDevice.Error)
            {
                String ErrorMessage = myIDevice.ErrorMessage;
                MessageBox.Show(ErrorMessage);
                CloseStatusForm(ThreadID.DatenEmpfangeXMLDatei);
            }
            else
            {
                CloseStatusForm(ThreadID.DatenSendeXMLDatei);
            }
        }
        #endregion

        #region PreSendWork
        /// <summary>
        /// Loads the object-id counter, opens a local XML database and copies its testing
        /// organisation's inspector to the Profitest_204 as Tester, with ByDescription set.
        /// Database choice: a single file is used as is; among several, the first path containing
        /// "\de\" wins, else the first. For example, [..\en\db.xml, ..\de\db.xml] picks the de
        /// file. With no files, the device is left unchanged.
        /// </summary>
        private void PreSendWork(IDevice idevice)
        {
            log.DebugFormat("PreSendWork (IDevice={0}) wird gestartet", idevice);

            LoadIdentnummernCounter();

            QuariRo.Database.IDatabase database = new QuariRo.Database.DBXML();
            // Searches all subfolders for *.xml. A missing folder makes GetFiles throw, which
            // StartEmpfangen catches and logs.
            List<string> paths = Directory.GetFiles(Utilities.Statics.RelativeDirectories.DataDatabase2(), "*.xml", SearchOption.AllDirectories).ToList();
            if (paths != null && paths.Count > 0)
            {
                if (paths.Count == 1)
                {
                    database.ConnectToDatabase(paths[0]);
                }
                else if (paths.Any(f => f.Contains("\\de\\")))
                {
                    database.ConnectToDatabase(paths.Find(f => f.Contains("\\de\\")));
                }
                else
                {
                    database.ConnectToDatabase(paths[0]);
                }

                QuariRo.Datalogic.ProtLogicEngine protLogicEngine = new QuariRo.Datalogic.ProtLogicEngine(database);
                QuariRo.Dataobjects.Sonstiges.ProtocolTestingOrganisation protocolTestingOrganisation = protLogicEngine.GetProtocolTestingOrganisation();

                ((QuariRo.Device.Profitest.Profitest_204)idevice).Tester = protocolTestingOrganisation.Inspector;
                ((QuariRo.Device.Profitest.Profitest_204)idevice).ByDescription = true;
            }
            log.DebugFormat("PreSendWork (IDevice={0}) wurde beendet", idevice);
        }
        #endregion

        #region RecieveDataFromSecutest
        /// <summary>
        /// Enters the profile "ETC" into the database, whose setting strings give the object types
        /// the tree offers at each level.
        /// </summary>
        public static void InsertETCProfile(QuariRo.Database.IDatabase databaseE)
        {
            #region Hashtable Parameter
            // First row, for T021_Profiles: empty ident number and text, a fixed info text and the
            // literal strings "6", "0" and "0" for count, selected and default.
            Hashtable ht = new Hashtable();
            ht[Utilities.Statics.MDColumn.T021_Profiles_C001_IdentNummer] = "";
            ht[Utilities.Statics.MDColumn.T021_Profiles_C002_Text] = "";
            ht[Utilities.Statics.MDColumn.T021_Profiles_C003_Info] =
                "Je nach Software muss eine Logik vorhand";
            ht[Utilities.Statics.MDColumn.T021_Profiles_C004_Count] = "6";
            ht[Utilities.Statics.MDColumn.T021_Profiles_C005_Selected] = "0";
            ht[Utilities.Statics.MDColumn.T021_Profiles_C006_Default] = "0";
            #endregion

            databaseE.InsertIntoTable(Utilities.Statics.MDTable.T021_Profiles, ht);
            #region Hashtable Parameter
            // Second row, for T022_Profile: profile 0 named "ETC", with one fixed string per
            // object type, copied verbatim. RecieveDataFromSecutest later sets the ETC profile's
            // Kunde field to the same string used here for Root and Customer.
            ht = new Hashtable();
            ht["ID_Profile"] = 0;
            ht["Text"] = "ETC";
            ht["IdentityNumber"] = "0";
            ht["Root"] = "01100010000111100000100";
            ht["Customer"] = "01100010000111100000100";
            ht["Property"] = "01100010000101100000100";
            ht["Building"] = "01100010000101100000100";
            ht["Plane"] = "01100010000111100000100";
            ht["Room"] = "01000010000101100000100";
            ht["Distributioncabinet"] = "00000010000000000000100";
            ht["RCD"] = "00000010000000000000100";
            ht["Circuit"] = "00000010000000000000100";
            ht["ElectricalEquipment"] = "00000010000000000000100";
            ht["Installation"] = "00000010000000000000100";
            ht["Machine"] = "00000010000000000000100";
            ht["Device"] = "00000010000000000000100";
            ht["Grounding"] = "00000010000000000000100";
            ht["Measurement"] = "00000010000000000000100";
            ht["Definable"] = "00000010000000000000100";
            ht["Area"] = "00000010000000000000100";
            ht["Location"] = "00000010000000000000100";
            ht["Potential"] = "00000010000000000000100";
            ht["PointOfMeasure"] = "00000010000000000000100";
            ht["ReportDevice"] = "00000010000000000000100";
            ht["ESD"] = "00000010000000000000100";
            #endregion

            databaseE.InsertIntoTable(Utilities.Statics.MDTable.T022_Profile, ht);
        }

        /// <summary>
        /// Converts the old Secutest/PSI data held by myIDevice into the program's XML export. It
        /// parses the device data, normalizes every measured value, builds a fresh database with
        /// the ETC profile, registers the measuring device, imports each data set with the
        /// configured inspector, and exports it next to the device's source file. The object-id
        /// counter is loaded first and saved at the end, so new objects continue the stored
        /// numbering.
        /// </summary>
        private void RecieveDataFromSecutest()
        {
            log.Debug("RecieveDataFromSecutest wird gestartet");

            LoadIdentnummernCounter();

            QuariRo.Device.Secutest.SecutestPSI secutest = (QuariRo.Device.Secutest.SecutestPSI)myIDevice;
            secutest.Parse();

            if (secutest.DatenSecutestPSI != null)
            {
                foreach (QuariRo.Device.Secutest.DatenSecutestPSI datenSecutestPSI in secutest.DatenSecutestPSI)
                {
                    foreach (QuariRo.Dataobjects.Messung messung in datenSecutestPSI.Messungen)
                    {
                        // Each measured value is replaced in place by the result of GetMesswert,
                        // so the import below sees the normalized values.
                        for (int j = 0; j < messung.MesswerteList.Count; j++)
                        {
                            messung.MesswerteList[j] =
                                QuariRo.Device.Secutest.DatenSecutestPSI.GetMesswert(messung.MesswerteList[j]);
                        }
                    }
                }
            }

            string xmlPathFile = Application.StartupPath + Utilities.Statics.RelativeDirectories.DataDatabase +
                               CultureManager.ApplicationUICulture.Name + "\\DB_Default_" + CultureManager.ApplicationUICulture.Name + Utilities.Statics.Extensions.XML;
            #region erg. DB File zusammenbauen
            #region DataBase Quelle anlegen
            // Creates the folder named after the UI culture under DataDatabase if it is missing,
            // then generates an empty database and adds the ETC profile. The database is new on
            // each call; earlier imports are not merged in.
            QuariRo.Database.IDatabase databaseE = new QuariRo.Database.DBXML(DelegateThreadFinished);

            if (
                !Directory.Exists(Application.StartupPath + Utilities.Statics.RelativeDirectories.DataDatabase +
                                  CultureManager.ApplicationUICulture.Name))
            {
                Directory.CreateDirectory(Application.StartupPath + Utilities.Statics.RelativeDirectories.DataDatabase +
                                          CultureManager.ApplicationUICulture.Name);
            }
            databaseE.GenerateDatabase(string.Empty);
            InsertETCProfile(databaseE);
            #endregion
            #region DataBase Verarbeitungsbetriebsmittel anlegen
            QuariRo.Datalogic.DataLogicEngine database = new QuariRo.Datalogic.DataLogicEngine(databaseE, DelegateThreadFinished);

            List<QuariRo.Device.Secutest.DatenSecutestPSI> datenSecutestPSI2 =
                new List<QuariRo.Device.Secutest.DatenSecutestPSI>(secutest.DatenSecutestPSI);

            QuariRo.Dataobjects.Ident identSecutest = secutest.IdentSecutest;
            QuariRo.Dataobjects.Ident identPSI = secutest.IdentPSI;

            // Without parsed data sets nothing is imported or exported, but the counter is still
            // saved below.
            if (datenSecutestPSI2 != null && datenSecutestPSI2.Count > 0)
            {
                // Stays 0 when neither ident is present, and every measurement then gets device ID
                // 0.
                int identID = 0;

                // The Secutest ident is preferred; the PSI ident is used only when it is null. The
                // ID is looked up by manufacturer, type, serial and firmware right after
                // insertion.
                if (identSecutest != null)
                {
                    database.InsertMessgerät(identSecutest, DeviceID.Secutest_PSI);
                    identID = database.GetMessgeräteID(identSecutest.Hersteller, identSecutest.Gerätetyp,
                        identSecutest.Seriennummer, identSecutest.Firmware);
                }
                else if (identPSI != null)
                {
                    database.InsertMessgerät(identPSI, DeviceID.Secutest);
                    identID = database.GetMessgeräteID(identPSI.Hersteller, identPSI.Gerätetyp,
                        identPSI.Seriennummer, identPSI.Firmware);
                }

                database.ChangeMessgeräteID(identID);

                QuariRo.Datalogic.ProtLogicEngine protLogicEngine = new QuariRo.Datalogic.ProtLogicEngine(databaseE);
                QuariRo.Dataobjects.Sonstiges.ProtocolTestingOrganisation protocolTestingOrganisation = protLogicEngine.GetProtocolTestingOrganisation();

                // Every measurement and report device gets the database's inspector as Prüfer, and
                // every measurement gets the device ID, before each customer, device and report
                // set is imported.
                foreach (QuariRo.Device.Secutest.DatenSecutestPSI data in datenSecutestPSI2)
                {
                    foreach (QuariRo.Dataobjects.Messung messung in data.Messungen)
                    {
                        messung.Prüfer = protocolTestingOrganisation.Inspector;
                        messung.TestdeviceIdentID = identID;
                    }
                    foreach (QuariRo.Dataobjects.ReportDevice reportDevice in data.ReportDevices)
                    {
                        reportDevice.Prüfer = protocolTestingOrganisation.Inspector;
                    }
                    database.ImportSecutest(data.Kunde, data.Gerät, data.Messungen, data.ReportDevices, true, DeviceID.Secutest);
                }
                // Secutest_MC is relabelled as Secutest on the device object itself. Both branches
                // set SendeMessungen and SendeReports on the types, so they stay set for the rest
                // of the process.
                if (myIDevice.DeviceID == DeviceID.Secutest_MC)
                {
                    myIDevice.DeviceID = DeviceID.Secutest;
                    database.XMLDeviceID = DeviceID.Secutest;
                    QuariRo.Dataobjects.Messung.SendeMessungen = true;
                    QuariRo.Dataobjects.ReportDevice.SendeReports = true;
                }
                else if (myIDevice.DeviceID == DeviceID.Secutest)
                {
                    database.XMLDeviceID = myIDevice.DeviceID;
                    QuariRo.Dataobjects.Messung.SendeMessungen = true;
                    QuariRo.Dataobjects.ReportDevice.SendeReports = true;
                }
                // The header date is DateTime.Now in the current culture's format; ETCVersion
                // comes from this assembly's file version attribute.
                database.XMLHeader.Date = DateTime.Now.ToString();
                AssemblyFileVersionAttribute attribut = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true).FirstOrDefault() as AssemblyFileVersionAttribute;
                database.XMLHeader.ETCVersion = attribut.Version;
                database.XMLHeader.Version = string.Empty;

                // Only profiles whose text is exactly "ETC" are changed.
                QuariRo.Dataobjects.Profiles profiles = database.GetProfiles();
                foreach (QuariRo.Dataobjects.Profile profile in profiles.ProfilesAL)
                {
                    if (profile.TXT == "ETC")
                    {
                        profile.Kunde = "01100010000111100000100";
                    }
                }

                // Everything from the first '.' in the file name on is replaced by ".xml". For
                // example, "run.v2.dat" gives "run.xml", and "run" gives "run.xml".
                string xmlQuelle = ((QuariRo.Device.Testdevice)secutest).XMLFile;
                // The search starts after the last '\' or '/', so dots in folder names are not
                // counted, for example "C:\v1.2\run" gives "C:\v1.2\run.xml".
                int punkt = xmlQuelle.IndexOf('.', xmlQuelle.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                string xmlDatei = (punkt >= 0) ? (xmlQuelle.Substring(0, punkt) + ".xml") : (xmlQuelle + ".xml");

                // Exports in ESLEASyS4 format with the device's ID and ident.
                database.ExportDataToFile(xmlDatei, XMLFileID.ESLEASyS4, myIDevice.DeviceID, myIDevice != null ? myIDevice.Ident : null);
            }
            // Saved whether or not data was imported, so the file always holds the counter's
            // current value.
            SaveIdentnummernCounter();

            log.Debug("RecieveDataFromSecutest wurde beendet");
            #endregion
            #endregion
        }
        #endregion

        #region LoadIdentnummernCounter
        /// <summary>
        /// Sets the object-id counter from identnummercounter.txt in the config folder. Text "42"
        /// sets 42, and whitespace around it is allowed by Int32.TryParse. A missing file, empty
        /// text or text like "abc" sets 1.
        /// </summary>
        private void LoadIdentnummernCounter()
        {
            string pathIdentnummercounter = Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\identnummercounter.txt";
            if (File.Exists(pathIdentnummercounter))
            {
                string identnummernCount = Utilities.FileOperations.LoadTXTFile(pathIdentnummercounter, Encoding.Default);
                int number = 0;
                if (Int32.TryParse(identnummernCount, out number))
                {
                    QuariRo.Dataobjects.Objekt.SetObjektID(number);

                    log.DebugFormat("counterStand:{0}", identnummernCount);
                }
                else
                {
                    QuariRo.Dataobjects.Objekt.SetObjektID(1);

                    log.DebugFormat("counterStand:{0}", 1);
                }

            }
            else
            {
                QuariRo.Dataobjects.Objekt.SetObjektID(1);

                log.DebugFormat("counterStand:{0}", 1);
            }
        }
        #endregion

        #region SaveIdentnummernCounter
        /// <summary>
        /// Writes the current object id as decimal text to the same file that
        /// LoadIdentnummernCounter reads, so the next load continues from this value.
        /// </summary>
        private void SaveIdentnummernCounter()
        {
            string pathIdentnummercounter = Application.StartupPath + Utilities.Statics.RelativeDirectories.Config + @"\identnummercounter.txt";
            Utilities.FileOperations.SaveTextFile(QuariRo.Dataobjects.Objekt.GetObjektID().ToString(), pathIdentnummercounter, Encoding.Default);
        }
        #endregion
    }
}
