/*
 * Implements the SecuStore test device over a serial port: it reports identification data,
 * receives a text dump from the device and splits that dump into one file per record.
 * Identification is mostly fixed values; only the firmware comes from a query written to the port.
 * Reception writes every line read into one download file and puts an [EOP] marker before each
 * file-name line. Reading stops when a read times out. Afterwards SplitProts cuts the download at
 * those markers into numbered files and the finish delegate is called. Both public transfer
 * methods open the COM port themselves and close it in finally.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Contracts.TestDevice;
using log4net;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;

using CYTETIA.Core;

namespace QuariRo.Device.Secustore
{
    /// <summary>
    /// Device class for the SecuStore; the port parameters come from ComPortSettings built for its
    /// DeviceID.
    /// </summary>
    public class Secustore : Testdevice
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(Secustore));
        #region Konstruktoren
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Secustore()
        {
            InitializeComponents();
        }

        /// <summary>
        /// The delegate given here is called with ThreadID.ReceiveData when ReceiveFileFromDevice
        /// finishes, whether it succeeded or failed.
        /// </summary>
        public Secustore(DelegateThreadFinished delegateThreadFinished)
        {
            InitializeComponents();
            this.DelegateThreadFinished = delegateThreadFinished;
        }

        /// <summary>
        /// DeviceID must be set first because ComPortSettings is built from it.
        /// </summary>
        private void InitializeComponents()
        {
            this.DeviceID = DeviceID.SecuStore;
            ComPortSettings = new ComPortSettings(this.DeviceID, false);
        }

        /// <summary>
        /// Abfrage der Identifikation des Geräts
        /// </summary>
        public override void GetIdentFromDevice(IProgress<IProgressInfo> progress)
        {
            // Five steps match the five progress reports below, so the bar reaches 5 of 5 at the
            // firmware query.
            int numberOfSteps = 5;
            int actualStep = 0;

            // All ident fields are cleared first so that a failed read leaves no values from an
            // earlier device.
            myFirmware = string.Empty;
            myGeräteTyp = string.Empty;
            myHardware = string.Empty;
            myHersteller = string.Empty;
            myKalibrierungsDatum = string.Empty;
            myProtocol = string.Empty;
            mySerienNummer = string.Empty;
            myOrderNummer = string.Empty;
            myXML = string.Empty;
            myInternOrderNummer = string.Empty;
            myInternType = string.Empty;
            myRekalibrierungsDatum = string.Empty;

            // The port is opened before the try block; once it is open, the finally always closes
            // it again.
            InitializeComPort();
            try
            {

            log.Info("Hersteller abrufen gestartet");
            if (progress != null)
            {
                progress.Report(new ProgressInfo(numberOfSteps, ++actualStep, Properties.Resources.QUERY_MANUFACTURER));
            }
            // Manufacturer, order number and device type are fixed values, not answers from the
            // device.
            myHersteller = @"QUARIRO";
            log.Info("Hersteller abrufen erfolgreich (" + myHersteller + ")");

            log.Info("Bestellnummer abrufen gestartet");
            myOrderNummer = "Z745U";
            if (progress != null)
            {
                progress.Report(new ProgressInfo(numberOfSteps, ++actualStep, Properties.Resources.QUERY_MANUFACTURER));
            }
            StatusBarViewModel.Instance.Set(actualStep++, numberOfSteps, Properties.Resources.QUERY_ORDER_NUMBER);
            log.Info("Bestellnummer abrufen erfolgreich (" + myOrderNummer + ")");

            log.Info("Type abrufen gestartet");
            if (progress != null)
            {
                progress.Report(new ProgressInfo(numberOfSteps, ++actualStep, Properties.Resources.QUERY_DEVICE_TYPE));
            }
            myGeräteTyp = @"SecuStore";
            log.Info("Type abrufen erfolgreich (" + myGeräteTyp + ")");

            log.Info("Seriennummer abrufen gestartet");
            if (progress != null)
            {
                progress.Report(new ProgressInfo(numberOfSteps, ++actualStep, Properties.Resources.QUERY_SERIAL_NUMBER));
            }
            // No serial number is read; it stays empty.
            mySerienNummer = String.Empty;
            log.Info("Seriennummer abrufen erfolgreich (" + mySerienNummer + ")");

            log.Info("Firmware abrufen gestartet");
            if (progress != null)
            {
                progress.Report(new ProgressInfo(numberOfSteps, ++actualStep, Properties.Resources.QUERY_FIRMWARE_VERSION));
            }
            // This is the only request actually sent to the device in the ident sequence.
            SerialPort.Write(Statics.MDCommandSecuStore.IDN_GET_TYPE);
            myFirmware = SerialPort.ReadLine().Trim();
            log.Info("Firmware abrufen erfolgreich (" + myFirmware + ")");

            // The reply is comma-separated. With at least six fields, field 4 is used as both
            // firmware and hardware, e.g. "a,b,c,d,V1.2,f" gives "V1.2". With fewer fields, the
            // whole trimmed line stays as firmware and hardware stays empty.
            string[] hardFirm = myFirmware.Split(new char[] { ',' });
            if (hardFirm.Length >= 6)
            {
                myFirmware = myHardware = hardFirm[4];
            }

            }
            finally
            {
                CloseComPort();
            }
        } // GetIdentFromDevice() }

        /// <summary>
        /// Empfang von Daten aus dem Testgerät
        /// </summary>
        /// <param name="command">Kommando bzw. Kommandosequenz an das Gerät.</param>
        /// <param name="fullFileName">Vollständiger Name für die, vom Gerät emfangene Datei.</param>
        public override void ReceiveFileFromDevice(string command, string fullFileName, IProgress<IProgressInfo> progress = null)
        {
            // XMLFile keeps the name as passed, before colons are replaced.
            this.XMLFile = fullFileName;
            // The first two characters (such as a drive letter and its colon) are kept, and any
            // later colon becomes an underscore, e.g. "C:\a:b.txt" becomes "C:\a_b.txt".
            fullFileName = fullFileName.Substring(0, 2) + fullFileName.Substring(2).Replace(":", "_");
            // The download file is created before the try block, so a failure here reaches the
            // caller instead of setting Error, and the finish delegate is not called.
            FileStream downloadFileStream = new FileStream(fullFileName, FileMode.Create, FileAccess.Write, FileShare.None);
            StreamWriter dowloadFileStreamWriter = new StreamWriter(downloadFileStream, Encoding.Default);

            // ThreadStop is reset so that a cancel left over from an earlier transfer does not
            // abort this one.
            ThreadStop = false;

            try
            {
                // Port öffnen
                InitializeComPort();

                //Kommandosequenz an Gerät senden
                SerialPort.Write(command);

                // The progress object is only created when progress is given, and every later use
                // sits behind the same null check.
                IProgressInfo threadProgressInfos = null;
                if (progress != null)
                {
                    threadProgressInfos = new ProgressInfo(1000, 0, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);
                    progress.Report(threadProgressInfos);
                }
                // item counts received lines against the fixed maximum of 1000 and wraps back to
                // 0, so the bar cycles during long transfers.
                int item = 0;
                try
                {
                    // Datenempfang	
                    while (true)
                    {
                        // A cancel request is raised as an exception and ends up in the outer
                        // catch, which sets Error with the cancel message.
                        if (ThreadStop)
                            throw new Exception(Properties.Resources.CANCELED_BY_USER);

                        string test = SerialPort.ReadLine().Replace("\r", "").Replace(Convert.ToChar(9632).ToString(), Convert.ToChar(160).ToString()); // Zeichen 9632 durch Zeichen 160 ersetzen

                        // A line holding a backslash and the char 160 is a file-name line. Instead
                        // of the raw line, an [EOP] marker and then the text between the first
                        // backslash and the first char 160 are written, e.g. "x\NAME" + char 160 +
                        // "rest" gives the line "NAME".
                        bool isFileName = false;
                        if (test.Contains("\\"))
                        {
                            if (test.Contains(Convert.ToChar(160).ToString()))
                            {
                                dowloadFileStreamWriter.WriteLine("[EOP]");
                                string filename = test.Substring(test.IndexOf("\\") + 1);
                                filename = filename.Substring(0, filename.IndexOf(Convert.ToChar(160).ToString()));
                                dowloadFileStreamWriter.WriteLine(filename);
                                isFileName = true;
                            }
                        }
                        if (!isFileName)
                            dowloadFileStreamWriter.WriteLine(test);

                        item++;
                        // Each line is flushed at once so the file on disk already holds every
                        // line read before a timeout or cancel.
                        dowloadFileStreamWriter.Flush();

                        if (progress != null)
                        {
                            threadProgressInfos.Value = item;
                            progress.Report(threadProgressInfos);
                        }
                        if (item == 1000)
                        {
                            item = 0;
                        }
                    }
                }
                catch (TimeoutException ete)
                {
                    // A read timeout is the normal end of the data stream, because the loop has no
                    // other exit; it is only logged, and the search phase is reported.
                    log.Error( ete);
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(1, 1, Properties.Resources.SEARCHING_FOR_MEASUREMENTS));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure, including a cancel, is kept in Error and ErrorMessage rather
                // than thrown.
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }

            finally
            {
                // Port schließen
                ThreadStop = false;
                // Port and writers are closed before SplitProts, which reopens the download file
                // to read it. The split also runs after an error, on whatever was received.
                CloseComPort();
                dowloadFileStreamWriter.Close();
                downloadFileStream.Close();
                // Auftrennen der Prots
                SplitProts(fullFileName, progress);

                // The finish delegate is optional and runs last, after the split files are
                // written.
                if (DelegateThreadFinished != null)
                {
                    // Delegaten nach Abschluss des Empfangs aufrufen
                    DelegateThreadFinished(ThreadID.ReceiveData);
                }
            }
        }

        /// <summary>
        /// Aufteilung der einzelnen Prots
        /// </summary>
        /// <param name="sourceFile">Quelldatei</param>
        private void SplitProts(string sourceFile, IProgress<IProgressInfo> progress)
        {
            // Errors here go into Error and ErrorMessage just as in the receive method, and files
            // already written stay in place.
            try
            {
                string sourceText = FileOperations.LoadTXTFile(sourceFile, Encoding.Default);
                // Text before the first marker becomes the first part, and each later part starts
                // with its file-name line. Empty pieces, such as from a marker at the very start,
                // are dropped.
                string[] array = sourceText.Split(new string[] { "[EOP]" }, System.StringSplitOptions.RemoveEmptyEntries);
                if (progress != null)
                {
                    // The total is parts plus one, so the bar does not reach its end while the
                    // last part is being written.
                    progress.Report(new ProgressInfo(array.Length + 1, 1, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC));
                }
                // Every occurrence of the text extension is removed from the source name to form
                // the base name of the parts.
                string destFile = sourceFile.Replace(Statics.Extensions.Text, "");
                for (int i = 0; i < array.Length; i++)
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressInfo(array.Length + 1, i + 1, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC));
                    }
                    // FileStream/StreamWriter zum Schreiben des Prots instanzieren
                    FileStream fileStream = new FileStream(destFile + "_" + (i + 1).ToString("00000") + Statics.Extensions.Text, FileMode.Create, FileAccess.Write, FileShare.None);
                    // Parts are numbered from 1 with five digits, e.g. base "_00001" plus
                    // extension, and an existing file of that name is overwritten.
                    StreamWriter writer = new StreamWriter(fileStream, Encoding.Default);

                    // File an den StreamWriter übergeben und mit dem Schließen des StreamWriters schließe ich auch die FileInfo und somit auf dem Resourcenhandle der Datei
                    writer.WriteLine(array[i]);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                Error = true;
                ErrorMessage = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Geräte spezifischen ObjektTypen zurückgeben
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes()
        {
            // A new list is built on every call and holds the six object types this device can
            // transfer.
            List<ObjektTypes> availableObjektTypes = new List<ObjektTypes>();

            // Die nachfolgenden Objekttypen können mit diesem Gerät übertragen werden
            availableObjektTypes.Add(ObjektTypes.SchutzprüfAdapter);
            availableObjektTypes.Add(ObjektTypes.SchutzPrüfung);
            availableObjektTypes.Add(ObjektTypes.PVGeneratorIsolationsMessung);
            availableObjektTypes.Add(ObjektTypes.PVGeneratorInsolationsMessungPruef);
            availableObjektTypes.Add(ObjektTypes.PVStringMessung);
            availableObjektTypes.Add(ObjektTypes.PVStringMessungPruef);

            return availableObjektTypes;
        }

        #endregion

    }

}
