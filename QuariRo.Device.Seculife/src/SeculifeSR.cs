/*
 * Drives a measuring device over a serial port with text commands, as a remote device that runs
 * single, timed, continuous and command-triggered multi measurements and shows messages that wait
 * for a reset. Identity data is read with one query per field. A measurement starts with a
 * RemoteCommand and waits until the device answers with a reply beginning with "0;". Values are
 * then polled on a BackgroundWorker, and results go out through ValuesFetchd and errors through
 * ErrorFetchd. Bindable flags such as MeasureActive, ContiniousMeasureActive and
 * MultiMeasureActive block new starts until StopMeasuring clears them, and two ManualResetEvents
 * hand control between threads.
 */
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.TestDevice.EventArgs;
using QuariRo.Contracts.TestSequences.Enums;
using QuariRo.Contracts.Values;
using QuariRo.Device.Seculife.Properties;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Values;
using log4net;
using Microsoft.Practices.Prism.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Application = System.Windows.Forms.Application;


namespace QuariRo.Device.Seculife {
    /// <summary>
    /// StartMeasuring runs on the caller's thread, while value polling and message waiting run on
    /// worker threads. Only MultiMeasureActive is guarded by a lock; the volatile fields are the
    /// ones written from outside the measuring loop (StopMultiMeasure, ForceGetValues,
    /// ResetMessage).
    /// </summary>
    public class SeculifeSR : Testdevice, IRemoteDevice {
        /// <summary>
        /// Step length in milliseconds for value polling and timed measurements. It is also the
        /// retry limit of WaitOnCorrectValues (100 tries of 100 ms each) and the initial MaxSteps.
        /// </summary>
        private const int MillisecondsStep = 100;
        private static readonly ILog Log = LogManager.GetLogger(typeof(SeculifeSR));

        private bool _continiousMeasureActive;
        private int _maxSteps;
        private int _progress;
        /// <summary>
        /// Starts signalled; ShowMessage resets it before its worker waits on it, and ResetMessage
        /// sets it again to release that worker.
        /// </summary>
        private ManualResetEvent _messageSync;
        /// <summary>
        /// Starts unsignalled. StartNewMultiMeasure and StopMultiMeasure set it to release one pass
        /// of the multi-measure loop, and the loop resets it itself because a manual-reset event
        /// stays set.
        /// </summary>
        private ManualResetEvent _multiMeasureSync;
        private object _syncObject;
        /// <summary>
        /// Shared by WaitOnValues and ShowMessage, so AbortMeasuring and the cancellation checks
        /// act on whichever worker was created last.
        /// </summary>
        private BackgroundWorker _worker;
        /// <summary>
        /// Loop flag of ExecuteMultiMeasure, separate from the bindable MultiMeasureActive, which
        /// StopMeasuring clears.
        /// </summary>
        private volatile bool _multiActive;
        private bool _measureActive;
        private bool _valuesSettled;
        private bool _isContinuousMeasurement;
        private bool _measureInProgress;

        [XmlIgnore]
        public string FirmwareKopfteil {
            get;
            set;
        }

        [XmlIgnore]
        public string FirmwareMessteil {
            get;
            set;
        }

        [XmlIgnore]
        public string HardwareKopfteil {
            get;
            set;
        }

        [XmlIgnore]
        public string HardwareMessteil {
            get;
            set;
        }

        /// <summary>get/set date</summary>
        [XmlAttribute(AttributeName = "date")]
        public string Datum {
            get;
            set;
        }

        /// <summary>get/set time</summary>
        [XmlAttribute(AttributeName = "time")]
        public string Uhrzeit {
            get;
            set;
        }
        public DelegateCommand StartNewMultiMeasureCommand { get; private set; }
        public DelegateCommand StopMultiMeasureCommand { get; private set; }

        /// <summary>
        /// When true, a continuous measurement waits until MES_GET_SAVE answers "TRUE" before it
        /// reads values. ForceGetValues clears it from another thread, so the polling loop reads
        /// values at once.
        /// </summary>
        private volatile bool _fetchValuesWithPrintKey = true;

        public SeculifeSR() {
            InitializeComponents();
        }

        public SeculifeSR(DelegateThreadFinished delegateThreadFinished)
            : this() {
            DelegateThreadFinished = delegateThreadFinished;
        }

        private void InitializeComponents() {
            Datum = string.Empty;
            Uhrzeit = string.Empty;
            DeviceID = DeviceID.Seculife_SR;
            ComPortSettings = new ComPortSettings(DeviceID, false);

            HardwareKopfteil = string.Empty;
            HardwareMessteil = string.Empty;
            FirmwareKopfteil = string.Empty;
            FirmwareMessteil = string.Empty;
            _messageSync = new ManualResetEvent(true);
            _multiMeasureSync = new ManualResetEvent(false);
            _syncObject = new object();

            StartNewMultiMeasureCommand = new DelegateCommand(StartNewMultiMeasure);
            StopMultiMeasureCommand = new DelegateCommand(StopMultiMeasure);

            // Timed measurements overwrite this with their own step count in WaitOnValues.
            MaxSteps = MillisecondsStep;
        }

        public override string ToString() {
            return DeviceID.ToString();
        }

        /// <summary>
        /// Opens the port and clears the identity fields, then asks for each field with one write
        /// followed by one blocking read, so each reply is taken as the answer to the command just
        /// sent. Most replies pass through CheckAndRemoveErrorCode together with their command. The
        /// FirmwareKopfteil, FirmwareMessteil, HardwareKopfteil and HardwareMessteil replies pass
        /// through RemoveErrorCode alone. After each reply, progress is reported with a total of 11
        /// and a count that goes up by one.
        /// </summary>
        public override void GetIdentFromDevice(IProgress<IProgressInfo> progress) {
            var countProgress = 0;
            InitializeComPort();

            myFirmware = "";
            myGeräteTyp = "";
            myHardware = "";
            myHersteller = "";

            myKalibrierungsDatum = "";
            myProtocol = "";
            mySerienNummer = "";
            myOrderNummer = "";
            myXML = "";
            myInternOrderNummer = "";
            myInternType = "";
            myRekalibrierungsDatum = "";

            FirmwareKopfteil = "";
            FirmwareMessteil = "";
            HardwareKopfteil = "";
            HardwareMessteil = "";

            Log.Info("Hersteller abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_MANUFACTURER);
            myHersteller = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_MANUFACTURER);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_MANUFACTURER));
            Log.Info("Hersteller abrufen erfolgreich (" + myHersteller + ")");

            Log.Info("Bestellnummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_ORDERNO);
            myOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_ORDERNO);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_ORDER_NUMBER));
            Log.Info("Bestellnummer abrufen erfolgreich (" + myOrderNummer + ")");

            Log.Info("Type abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_TYPE);
            myGeräteTyp = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_TYPE);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_DEVICE_TYPE));
            Log.Info("Type abrufen erfolgreich (" + myGeräteTyp + ")");

            Log.Info("Seriennummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_SERIALNO);
            mySerienNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_SERIALNO);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_SERIAL_NUMBER));
            Log.Info("Seriennummer abrufen erfolgreich (" + mySerienNummer + ")");

            Log.Info("Firmware abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_FIRMWARE);
            myFirmware = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_FIRMWARE);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_FIRMWARE_VERSION));
            Log.Info("Firmware abrufen erfolgreich (" + myFirmware + ")");

            Log.Info("Firmware Kopfteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_FIRMWARE_KT);
            FirmwareKopfteil = RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_FIRMWARE_VERSION));
            Log.Info("Firmware Kopfteil abrufen erfolgreich ("+FirmwareKopfteil+")");

            Log.Info("Firmware Messteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_FIRMWARE_MT);
            FirmwareMessteil = RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_FIRMWARE_VERSION));
            Log.Info("Firmware Messteil abrufen erfolgreich (" + FirmwareMessteil + ")");

            Log.Info("Hardware Kopfteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_HARDWARE_KT);
            HardwareKopfteil = RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_HARDWARE_VERSION));
            Log.Info("Hardware Kopfteil abrufen erfolgreich ("+HardwareKopfteil+")");

            Log.Info("Hardware Messteil abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_HARDWARE_MT);
            HardwareMessteil = RemoveErrorCode(SerialPort.ReadLine());
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_HARDWARE_VERSION));
            Log.Info("Hardware Messteil abrufen erfolgreich (" + HardwareMessteil + ")");

            // Combines the two hardware parts; for example, parts "A" and "B" give "HW01:A,
            // HW02:B".
            myHardware = "HW01:" + HardwareKopfteil + ", HW02:" + HardwareMessteil;

            Log.Info("Kalibrierungsdatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_CALIBDATE);
            myKalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_CALIBDATE);
            if (progress != null) progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_CALIBRATION_DATE));
            Log.Info("Kalibrierungsdatum abrufen erfolgreich (" + myKalibrierungsDatum + ")");

            Log.Info("Protokollversion abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_PROTOCOL);
            myProtocol = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_PROTOCOL);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_PROTOCOL_VERSION));
            Log.Info("Protokollversion abrufen erfolgreich (" + myProtocol + ")");

            Log.Info("Interne Bestellnummer abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_INTERNORDERNO);
            myInternOrderNummer = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_INTERNORDERNO);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_INTERNAL_ORDER_NUMBER));
            Log.Info("Interne Bestellnummer abrufen erfolgreich (" + myInternOrderNummer + ")");

            Log.Info("Internen Type abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_INTERNTYPE);
            myInternType = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_INTERNTYPE);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_INTERNAL_TYPE));
            Log.Info("Internen Type abrufen erfolgreich (" + myInternType + ")");

            Log.Info("Nächstes Kalibrierungsdatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_RECALIBDATE);
            myRekalibrierungsDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_RECALIBDATE);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_RECALIBRATION_DATE));
            Log.Info("Nächstes Kalibrierungsdatum abrufen erfolgreich (" + myRekalibrierungsDatum + ")");

            Log.Info("Justagedatum abrufen gestartet");
            SerialPort.WriteLine(MDCommandSeculifeSR.IDN_GET_ADJUSTMENTDATE);
            myAdjustmentDatum = CheckAndRemoveErrorCode(SerialPort.ReadLine(), MDCommandSeculifeSR.IDN_GET_ADJUSTMENTDATE);
            if (progress != null)
                progress.Report(new ProgressInfo(11, ++countProgress, Resources.QUERY_DATE_OF_ADJUSTMENT));
            Log.Info("Justagedatum abrufen erfolgreich ("+myAdjustmentDatum+")");
        }

        /// <summary>
        /// Clears the loop flag before signalling, so the woken loop in ExecuteMultiMeasure sees
        /// false and exits instead of starting another measurement.
        /// </summary>
        private void StopMultiMeasure() {
            _multiActive = false;
            _multiMeasureSync.Set();
        }

        /// <summary>
        /// Releases the next measurement of the multi-measure loop. ExecuteMultiMeasure resets the
        /// event after the first settled reply, so a call made before then is dropped.
        /// </summary>
        private void StartNewMultiMeasure() {
            _multiMeasureSync.Set();
        }

        public event EventHandler<ErrorFetchedEventArgs> ErrorFetchd;

        /// <summary>
        /// Copies the delegate to a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        public void RaiseErrorFetchd(ErrorFetchedEventArgs e) {
           var handler = ErrorFetchd;
            if (handler != null)
                handler(this, e);
        }

        public bool MeasureActive {
            get {
                return _measureActive;
            }
            set {
                if (_measureActive == value)
                    return;

                _measureActive = value;
                RaisePropertyChanged(() => MeasureActive);
            }
        }

        public bool MessageActive {
            get {
                return _messageActive;
            }
            set {
                if (_messageActive == value)
                    return;

                _messageActive = value;
                RaisePropertyChanged(() => MessageActive);
            }
        }

        public string MessageText {
            get {
                return _messageText;
            }
            set {
                if (_messageText == value)
                    return;

                _messageText = value;
                RaisePropertyChanged(() => MessageText);
            }
        }

        public event EventHandler<ValuesFetchedEventArgs> ValuesFetchd;

        public void OnValuesFetchd(ValuesFetchedEventArgs e) {
            var handler = ValuesFetchd;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// The setter sends MES_SET_REMOTE followed by "1" or "0", passing true as SendData's
        /// second argument only when switching off. The getter asks the device each time and treats
        /// only the reply "1" (after RemoveErrorCode) as on.
        /// </summary>
        public bool RemoteOn {
            set {
                string vStr = value ? "1" : "0";
                SendData(MDCommandSeculifeSR.MES_SET_REMOTE + vStr, !value);
            }
            get {
                bool vRet = false;
                string vRem = SendData(MDCommandSeculifeSR.MES_GET_REMOTE, false, true);
                if (RemoveErrorCode(vRem) == "1") vRet = true;
                return vRet;
            }
        }

        public bool MeasureInProgress {
            get {
                return _measureInProgress;
            }
            set {
                if (_measureInProgress == value)
                    return;

                _measureInProgress = value;
                RaisePropertyChanged(() => MeasureInProgress);
            }
        }

        public bool ValuesSettled {
            get {
                return _valuesSettled;
            }
            set {
                if (_valuesSettled == value) {
                    return;
                }

                _valuesSettled = value;
                RaisePropertyChanged(() => ValuesSettled);
            }
        }

        public bool IsContinuousMeasurement {
            get {
                return _isContinuousMeasurement;
            }
            set {
                if (_isContinuousMeasurement == value)
                    return;

                _isContinuousMeasurement = value;
                RaisePropertyChanged(() => IsContinuousMeasurement);
            }
        }

        private volatile bool _messageCancled;

        /// <summary>
        /// Queries the status each time it is read and uses the second ';' field; for example "0;1"
        /// means on and "0;0" means off. An empty reply gives false before the split.
        /// </summary>
        public bool LinevoltageActive {
            get {
                string result = SendData(MDCommandSeculifeSR.MES_GET_STATUS, false, true);
                result = RemoveErrorCode(result);
                if (result == string.Empty)
                    return false;

                var statusSplit = result.Split(';');
                return statusSplit[1] != "0";
            }
        }

        /// <summary>
        /// Queries the status and treats a first field of "0" or "8" as ready; for example "8;0" is
        /// ready and "2;0" is not. StopMeasuring polls this until it turns true.
        /// </summary>
        public bool Ready {
            get {
                string result = SendData(MDCommandSeculifeSR.MES_GET_STATUS, false, true);
                result = CheckAndRemoveErrorCode(result, MDCommandSeculifeSR.MES_GET_STATUS);

                var statusSplit = result.Split(';');
                return statusSplit[0] == "0" || statusSplit[0] == "8";
            }
        }

        private EnumPatientConnections _patientConnection;

        public EnumPatientConnections PatientConnection {
            get {
                return _patientConnection;
            }
            // Stores the value, then turns its name text into the command argument by removing
            // commas and spaces. For example, a text "A, B" becomes "AB" and is sent as
            // MES_SET_PAT followed by a space and "AB".
            set {
                _patientConnection = value;
                string connection = value.ToString().Replace(",", string.Empty);
                connection = connection.Replace(" ", string.Empty);
                string command = string.Format(@"{0} {1}", MDCommandSeculifeSR.MES_SET_PAT, connection);
                SendData(command, false);
            }
        }

        public bool ContiniousMeasureActive {
            get {
                return _continiousMeasureActive;
            }
            set {
                if (_continiousMeasureActive == value)
                    return;

                _continiousMeasureActive = value;
                RaisePropertyChanged(() => ContiniousMeasureActive);
            }
        }

        private bool _multiMeasureActive;
        /// <summary>
        /// Locked because it is set from the measuring thread and read from others; the change
        /// notification is raised while the lock is held.
        /// </summary>
        public bool MultiMeasureActive {
            get {
                lock (_syncObject) {
                    return _multiMeasureActive;
                }
            }
            set {
                lock (_syncObject) {
                    if (_multiMeasureActive == value)
                        return;

                    _multiMeasureActive = value;
                    RaisePropertyChanged(() => MultiMeasureActive);
                }
            }
        }

        public int MaxSteps {
            get {
                return _maxSteps;
            }
            set {
                if (_maxSteps == value)
                    return;

                _maxSteps = value;
                RaisePropertyChanged(() => MaxSteps);
            }
        }

        /// <summary>
        /// Counts reported steps of MillisecondsStep rather than percent, and is meant to be read
        /// against MaxSteps.
        /// </summary>
        public int Progress {
            get {
                return _progress;
            }
            set {
                if (_progress == value)
                    return;

                _progress = value;
                RaisePropertyChanged(() => Progress);
            }
        }

        /// <summary>
        /// Ignored while any kind of measurement is already active. A multi measurement keeps the
        /// caller blocked until StopMultiMeasure ends its loop; a single measurement returns once
        /// value polling has started.
        /// </summary>
        public void StartMeasuring(IRemoteMeasureParameter parameter) {
            if (MeasureActive)
                return;

            if (ContiniousMeasureActive)
                return;

            if (MultiMeasureActive)
                return;

            MeasureInProgress = false;
            if (parameter.IsMultiMeasure) {
                ExecuteMultiMeasure(parameter);
            } else {
                ExecuteSingleMeasure(parameter);
            }
        }

        /// <summary>
        /// Sets both multi flags, sends the measurement setup through RemoteCommand and waits for a
        /// first valid reply. Each time _multiMeasureSync is signalled while _multiActive is still
        /// true, it starts one more polling run.
        /// </summary>
        private void ExecuteMultiMeasure(IRemoteMeasureParameter parameter) {
            MultiMeasureActive = true;
            _multiActive = true;

            var remoteCommand = new RemoteCommand(parameter);
            ValuesSettled = false;
            // If the setup command fails or the first wait throws, the error goes to ErrorFetchd
            // and the method returns with the multi flags still set.
            if (remoteCommand.Execute(this)) {
                try {

                    WaitOnCorrectValues();
                } catch (Exception ex) {
                    RaiseErrorFetchd(new ErrorFetchedEventArgs(ex.Message));
                    return;
                }

                // Discards any start signal given before the device settled, so the first
                // measurement waits for a fresh StartNewMultiMeasure.
                _multiMeasureSync.Reset();

            } else {
                RaiseErrorFetchd(new ErrorFetchedEventArgs(remoteCommand.Error));
                return;
            }

            var countMeasures = 0;
            while (_multiActive) {
                _multiMeasureSync.WaitOne();

                MeasureInProgress = true;
                // Rechecked after waking, because StopMultiMeasure also signals the event and must
                // not trigger another measurement.
                if (_multiActive) {
                    _fetchValuesWithPrintKey = true;
                    Progress = 0;
                    _multiMeasureSync.Reset();
                    WaitOnValues(parameter);
                    countMeasures++;
                }
            }

            // If at least one measurement ran, the device is stopped normally. Otherwise any
            // worker is cancelled, and ValuesFetchd fires with null arguments to show that no
            // values were taken.
            if (countMeasures > 0) {
                StopMeasuring();
            } else {
                AbortMeasuring();
                OnValuesFetchd(null);
            }
        }

        private void ExecuteSingleMeasure(IRemoteMeasureParameter parameter) {

            // A positive Duration means a timed measurement; zero or less means continuous, which
            // runs until values are saved or forced.
            if (parameter.Duration > 0) {
                MeasureActive = true;
            } else {
                ContiniousMeasureActive = true;
            }

            var remoteCommand = new RemoteCommand(parameter);
            ValuesSettled = false;
            if (remoteCommand.Execute(this)) {
                try {
                    try {
                        WaitOnCorrectValues();
                    } catch (Exception ex) {
                        RaiseErrorFetchd(new ErrorFetchedEventArgs(ex.Message));
                        return;
                    }

                    // Each single measurement starts by waiting for the save reply again, undoing
                    // an earlier ForceGetValues.
                    _fetchValuesWithPrintKey = true;
                    WaitOnValues(parameter);
                } catch (Exception ex) {
                    Log.Error(ex);
                }
            } else {
                RaiseErrorFetchd(new ErrorFetchedEventArgs(remoteCommand.Error));
            }

        }

        /// <summary>
        /// Builds and starts a new worker and returns at once. Results arrive later through
        /// ValuesFetchd or ErrorFetchd from RunWorkerCompleted, and exceptions thrown in DoWork
        /// reach that handler as ea.Error.
        /// </summary>
        private void WaitOnValues(IRemoteMeasureParameter parameter) {
            _worker = new BackgroundWorker();
            _worker.WorkerSupportsCancellation = true;
            _worker.WorkerReportsProgress = true;

            _worker.DoWork += (o, ea) => {

                string resultString;
                var allExecutionResults = new AllRemoteExecutionResults(true);

                // Only the first tolerance rates the combined result, while AddMeasureValues still
                // matches every tolerance to the values.
                if (parameter.Tolerances.Count > 0) {
                    allExecutionResults.Tolerance = parameter.Tolerances[0];
                }

                IRemoteExecutionResult remoteResult = null;

                // Continuous mode reads one value set through the parameterless WaitOnValues. That
                // method returns an empty string on cancellation, which yields an empty value
                // list.
                if (parameter.Duration <= 0) {
                    resultString = WaitOnValues();
                    remoteResult = new RemoteExecutionResult(true, false, true, AddMeasureValues(resultString, parameter));
                } else {
                    // For example, Duration 5 gives 5000 ms and MaxSteps 50: fifty polls, 100 ms
                    // apart. On cancellation the result is marked as cancelled with no values.
                    int vTotalMilliseconds = parameter.Duration * 1000;
                    MaxSteps = vTotalMilliseconds / MillisecondsStep;
                    for (var countResults = 0; countResults < MaxSteps; countResults++) {
                        Thread.Sleep(MillisecondsStep);
                        if (_worker.CancellationPending) {
                            ea.Result = new RemoteExecutionResult(true, true, false, null);
                            return;
                        }

                        resultString = SendData(MDCommandSeculifeSR.MES_GET_VALUES);
                        // GetErrorMessage always throws, so a null reply ends the run with error
                        // code "203" before the StartsWith check.
                        if (resultString == null) GetErrorMessage("203");
                        // A reply starting with "300" is only logged and that step is skipped; any
                        // other non-"0;" reply throws with its text used as the error code.
                        if (!resultString.StartsWith("0;")) {
                            if (resultString.StartsWith("300")) Log.Error(GetErrorMessageFromCode("300"));
                            else {
                                GetErrorMessage(resultString);
                            }
                        } else {
                            allExecutionResults.Add(new RemoteExecutionResult(true, false, true, AddMeasureValues(resultString, parameter)));
                            // After each valid step the result becomes the worst of all steps
                            // collected so far.
                            remoteResult = allExecutionResults.WorstResult;
                            // Reports every fifth step, at multiples of 500 ms; for example, step
                            // index 4 gives 5 × 100 = 500, so progress 5 is reported.
                            if ((countResults + 1) * MillisecondsStep % 500 == 0) {
                                try {
                                    _worker.ReportProgress(countResults + 1);

                                } catch (Exception ex) {
                                    Log.Error(ex);
                                }
                            }
                        }
                    }
                }

                ea.Result = remoteResult;
            };

            _worker.ProgressChanged += (o, ea) => {
                Progress = ea.ProgressPercentage;
            };

            // Resets progress, then raises either the error or the fetched result; ea.Result is
            // null if no valid step was collected.
            _worker.RunWorkerCompleted += (o, ea) => {
                Thread.Sleep(MillisecondsStep);
                Progress = 0;
                Application.DoEvents();

                if (ea.Error != null) {
                    RaiseErrorFetchd(new ErrorFetchedEventArgs(ea.Error.Message));
                } else {
                    OnValuesFetchd(new ValuesFetchedEventArgs(ea.Result as IRemoteExecutionResult));
                }

                // Only during a multi measurement is MeasureInProgress cleared here; single
                // measurements leave it unchanged.
                if (_multiActive)
                {
                    MeasureInProgress = false;
                }
                _worker.Dispose();
            };

            while (_worker.IsBusy) {
                Thread.Sleep(250);
            }

            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// Throws an exception whose message is the text for the given code, and never returns
        /// normally.
        /// </summary>
        private void GetErrorMessage(string values) {
            string vMsg = GetErrorMessageFromCode(values);
            throw new Exception(vMsg);
        }

        /// <summary>
        /// The reply is split on ';', and fields 0 and 1 are skipped. For example, "0;M;1.2;3.4"
        /// gives two values, "1.2" and "3.4"; a reply with two or fewer fields gives an empty list.
        /// </summary>
        private List<IMeasureValue> AddMeasureValues(string values, IRemoteMeasureParameter parameter) {
            var valueStrings = values.Split(';');
            var measureValues = new List<IMeasureValue>();
        
            // start with 2 becaue 0 and 1 are the response code and measuring mode.
            for (var count = 2; count < valueStrings.Length; count++) {
                measureValues.Add(new MeasureValue(valueStrings[count]) { IsMainValue = false });
            }
            
            // We have no tolerances, so set the measure programm as main value
            if (parameter.Tolerances.Count == 0) {
                // Without tolerances, every value is a main value and no Device is assigned.
                foreach (var measureValue in measureValues) {
                    measureValue.MeasureMode = parameter.MeasureType.ToString().ToUpper();
                    measureValue.MeasureType = parameter.MeasureVariation;
                    measureValue.Parameter = parameter;
                    measureValue.IsMainValue = true;
                }
            }  else {
                // We have tolerances, so check all values and set the matching tolerance.
                foreach (var measureValue in measureValues) {
                    measureValue.Device = this;
                    measureValue.MeasureMode = parameter.MeasureType.ToString().ToUpper();
                    measureValue.MeasureType = parameter.MeasureVariation;
                    measureValue.Parameter = parameter;
                    // With tolerances, a value becomes a main value only if some tolerance has the
                    // same MeasurementCategory. If several match, the last one in the list wins;
                    // values with no match keep IsMainValue false and no tolerance.
                    foreach (var tolerance in parameter.Tolerances) {
                        if (measureValue.MeasurementCategory == tolerance.MeasurementCategory) {
                            measureValue.Tolerance = tolerance;
                            measureValue.IsMainValue = true;
                        }
                    }
                }
            }

            return measureValues;
        }

        /// <summary>
        /// Runs on the worker thread and polls every 250 ms until the save query answers "TRUE", or
        /// until ForceGetValues clears the flag. It then returns the settled values from
        /// WaitOnCorrectValues.
        /// </summary>
        private string WaitOnValues() {
            var valuesSet = false;
            var resultString = string.Empty;
            do {
                if (_fetchValuesWithPrintKey) {
                    Thread.Sleep(250);
                    var result = SendData(MDCommandSeculifeSR.MES_GET_SAVE, false, true);
                    if (RemoveErrorCode(result) == "TRUE") {
                        resultString = WaitOnCorrectValues();
                        valuesSet = true;
                    }
                } else {
                    resultString = WaitOnCorrectValues();
                    valuesSet = true;
                }

                // When the worker is being cancelled, the loop ends with an empty result, even if
                // values were just read.
                if (!_worker.CancellationPending) continue;
                resultString = string.Empty;
                valuesSet = true;
            } while (!valuesSet);

            return resultString;
        }

        /// <summary>
        /// Re-queries every 100 ms until the reply starts with "0;". A return code other than "0"
        /// or "300" throws at once with that code's message. After 100 retries (about 10 s), it
        /// throws with the message for "300". On success it sets ValuesSettled.
        /// </summary>
        private string WaitOnCorrectValues() {
            string result = SendData(MDCommandSeculifeSR.MES_GET_VALUES, false, true);
            var timeOut = 0;
            while (!result.StartsWith("0;")) {
                timeOut++;
                Thread.Sleep(MillisecondsStep);
                result = SendData(MDCommandSeculifeSR.MES_GET_VALUES, false, true);
                if (result == null) throw new Exception(Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);

                var splitResult = result.Split(';');
                if (splitResult.Length <= 0) throw new Exception(Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);
                var returnCode = splitResult[0];
                if (returnCode != "0" && returnCode != "300") {
                    var msg = GetErrorMessageFromCode(returnCode);
                    throw new Exception(msg);
                }

                if (timeOut >= MillisecondsStep) {
                    var msg = GetErrorMessageFromCode("300");
                    throw new Exception(msg);
                }
            }
            ValuesSettled = true;
            return result;
        }

        /// <summary>
        /// Does nothing unless one of the three measuring flags is set. Otherwise it sends
        /// MES_STOP, clears all three flags and polls Ready every 250 ms until the device reports
        /// ready; a failing status query is logged and ends the wait.
        /// </summary>
        public void StopMeasuring() {
            if (!MeasureActive && !ContiniousMeasureActive && !MultiMeasureActive)
                return;

            SendData(MDCommandSeculifeSR.MES_STOP);
            MeasureActive = false;
            ContiniousMeasureActive = false;
            MultiMeasureActive = false;

            try {
                while (!Ready) {
                    Thread.Sleep(250);
                    Log.Debug("!!!!!!!!!!!!! WAIT ON READY !!!!!!!!!!!!!!!!");
                }
            } catch (Exception e) {
                Log.Error(e);
            }
        }

        /// <summary>
        /// Sends MES_STOP with true as SendData's second argument, without checking any flag and
        /// without waiting for Ready. It clears MeasureActive and ContiniousMeasureActive but not
        /// MultiMeasureActive.
        /// </summary>
        public void EmergencyStop() {
            SendData(MDCommandSeculifeSR.MES_STOP, true);
            MeasureActive = false;
            ContiniousMeasureActive = false;
        }

        /// <summary>
        /// Requests cancellation of the current worker and polls every 50 ms until it has finished,
        /// then stops the device through StopMeasuring.
        /// </summary>
        public void AbortMeasuring() {
            if (_worker != null && _worker.IsBusy) {
                _worker.CancelAsync();
                while (_worker.IsBusy) {
                    Thread.Sleep(50);
                }
            }

            StopMeasuring();
        }

        /// <summary>
        /// Takes effect on the next pass of the polling loop in the parameterless WaitOnValues.
        /// </summary>
        public void ForceGetValues() {
            _fetchValuesWithPrintKey = false;
        }

        private bool _messageActive;
        private string _messageText;

        /// <summary>
        /// Shows the message through bindable properties and starts a worker that blocks until
        /// ResetMessage is called. That worker replaces _worker.
        /// </summary>
        public void ShowMessage(IRemoteMeasureParameter parameter) {
            _worker = new BackgroundWorker();
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += WaitForMessageReset;
            _worker.RunWorkerCompleted += MessageResetCompleted;
            MessageText = parameter.Description;
            MessageActive = true;
            RaisePropertyChanged(() => MessageText);
            RaisePropertyChanged(() => MessageActive);
            
            // Must come before RunWorkerAsync, because the event starts signalled and the worker
            // would otherwise return at once.
            _messageSync.Reset();
            _worker.RunWorkerAsync();
        }

        /// <summary>
        /// The cancel flag is written before the event is set, so the released worker reports the
        /// matching cancelled state.
        /// </summary>
        public void ResetMessage(bool cancel) {
            _messageCancled = cancel;
            _messageSync.Set();
        }

        /// <summary>
        /// Sends the start command with the polarity's integer value in invariant culture, then
        /// blocks the caller for 5 s.
        /// </summary>
        public void SwitchLinevoltageOn(EnumPolarity polarity) {
            string value = string.Format(@"{0} {1}", MDCommandSeculifeSR.MES_START_LINEVOLTAGE, ((int)polarity).ToString(CultureInfo.InvariantCulture));
            SendData(value, false);
            Thread.Sleep(5000);
        }

        public void SwitchLinevoltageOff() {
            // Sends the stop command only when the status shows line voltage on, and then blocks
            // for 5 s.
            if (!LinevoltageActive) return;
            SendData(MDCommandSeculifeSR.MES_STOPP_LINEVOLTAGE, false);
            Thread.Sleep(5000);
        }

        /// <summary>
        /// Returns a new list of six test object types on each call.
        /// </summary>
        public override List<ObjektTypes> GetAvailableObjektTypes() {
            var objektList = new List<ObjektTypes>();
            objektList.Add(ObjektTypes.TestobjektL1N);
            objektList.Add(ObjektTypes.TestobjektL1NPE);
            objektList.Add(ObjektTypes.TestobjektVCom);
            objektList.Add(ObjektTypes.TestobjektCEE16A2P_RH);
            objektList.Add(ObjektTypes.TestobjektCEE16A3P_RH);
            objektList.Add(ObjektTypes.TestobjektCEE16A5P_RH);
            return objektList;
        }

        private void WaitForMessageReset(object o, DoWorkEventArgs ea) {
            _messageSync.WaitOne();
            // Result flags: the second argument carries whether ResetMessage was called with
            // cancel.
            ea.Result = new RemoteExecutionResult(false, _messageCancled, true, null);
        }

        /// <summary>
        /// Hides the message and passes the worker's result on through ValuesFetchd, just as a
        /// measurement result is passed on.
        /// </summary>
        private void MessageResetCompleted(object o, RunWorkerCompletedEventArgs ea) {
            MessageActive = false;
            RaisePropertyChanged(() => MessageActive);
            OnValuesFetchd(new ValuesFetchedEventArgs(ea.Result as IRemoteExecutionResult));
        }
    }
}
