/*
 * Polls a connected test device from worker threads and passes each result on through
 * DelegateDoSomething. Each Start method is a loop meant to run on its own thread. The measurement
 * and display loops share the device by claiming State, running one request and setting State back
 * to IDLE. Results are stored in Messwert or DisplayContent before the matching DoSomething event
 * is raised. The loops read IDevice, Commando and the Active flags, so these must be set before a
 * loop starts, and clearing a flag ends its loop after the current pass.
 */
using System;
using System.Linq;
using QuariRo.Contracts;
using QuariRo.Utilities;
using QuariRo.Contracts.Enums;
using System.Threading;
using QuariRo.Dataobjects;
using QuariRo.Contracts.Progress;
using QuariRo.Device.Secutest;
using QuariRo.Device.Profitest;
using QuariRo.Device.Metriso;
using QuariRo.Contracts.TestDevice;
using QuariRo.Device;
using QuariRo.Device.Minitest;

namespace QuariRo.Dialogs.DeviceForms
{
    /// <summary>
    /// The workers share one State field as a simple lock, so only one request is on the serial
    /// line at a time. Taking the field from IDLE is done under a lock; otherwise it is read and
    /// written without synchronisation, and the Active flags
    /// are plain fields that another thread clears to stop a loop.
    /// </summary>
    public class ReceiveThreads
    {
        #region Privat
        /// <summary>
        /// IDLE (0) means the device line is free, and any other value names the job that holds it.
        /// None of the methods here set VonAußen, but the public State setter lets other code hold
        /// the line with it.
        /// </summary>
        public enum States
        {
            IDLE=0,
            Messwerte=1,
            Display=2,
            VonAußen=3,
            SearchDevice=4
        }
        /// <summary>
        /// Shared by all loops. TryTakeLine moves it off IDLE under myStateLock, while releases and
        /// the Minitest and COM-port loops write it directly.
        /// </summary>
        private States myState;
        private byte[] myDisplayContent;
        private bool myThreadDisplayContentActive;
        private DelegateDoSomething myDelegateDoSomething;
        private bool myThreadGetValuesActive;
        private bool myBildAbrufen;
        /// <summary>
        /// Holds the last reply read by the SeculifeSR or Minitest loop. It is overwritten before
        /// CreateCSV is raised, so a handler can read it through Messwert.
        /// </summary>
        private string myMesswert = string.Empty;
        private string myCommando = string.Empty;
        private IDevice myIDevice;
        /// <summary>
        /// Guards only the check-and-set in TryTakeLine.
        /// </summary>
        private readonly object myStateLock = new object();
        #endregion 
        #region Public
        
        public States State
        {
            get { return myState; }
            set { myState = value; }
        }

        /// <summary>
        /// Each display pass overwrites this before raising DisplayData, so a handler reading the
        /// property gets the newest screen.
        /// </summary>
        public byte[] DisplayContent
        {
            get { return myDisplayContent; }
            set { myDisplayContent = value; }
        }
        public bool ThreadDisplayContentActive
        {
            get { return myThreadDisplayContentActive; }
            set { myThreadDisplayContentActive = value; }
        }
        public DelegateDoSomething DelegateDoSomething
        {
            get { return myDelegateDoSomething; }
            set { myDelegateDoSomething = value; }
        }
        /// <summary>
        /// Called with GetMesswerte when the COM-port loop ends and with SearchCOMDevice when the
        /// search ends. It is also handed to the device constructors during the search.
        /// </summary>
        public DelegateThreadFinished DelegateThreadFinished
        {
            set;
            get;
        }
        public bool ThreadGetValuesActive
        {
            get { return myThreadGetValuesActive; }
            set { myThreadGetValuesActive = value; }
        }
        public bool BildAbrufen
        {
            get { return myBildAbrufen; }
            set { myBildAbrufen = value; }
        }
        public string Messwert
        {
            get { return myMesswert; }
            set { myMesswert = value; }
        }
        public string Commando
        {
            get { return myCommando; }
            set { myCommando = value; }
        }
        public IDevice IDevice
        {
            get { return myIDevice; }
            set { myIDevice = value; }
        }
        #endregion

        public ReceiveThreads()
        {


        }

        /// <summary>
        /// Sets newState and returns true only if the line was IDLE. A false result means another
        /// loop holds the line, and the caller skips this pass.
        /// </summary>
        private bool TryTakeLine(States newState)
        {
            lock (myStateLock)
            {
                if (myState != States.IDLE)
                    return false;
                myState = newState;
                return true;
            }
        }
        /// <summary>
        /// Runs until ThreadGetValuesActive is false, and the do-while makes at least one pass.
        /// Each pass reads a value with Commando, raises CreateCSV and then queries the save state.
        /// SAVE_MEASUREMENT (the tester asks for the measurement to be saved) is raised only when
        /// that reply, with its error code removed, is exactly "TRUE".
        /// </summary>
        public void StartSeculifeSRThread()
        {
            // With no IDevice the method returns at once and raises nothing.
            if (myIDevice != null)
            {
                do
                {
                    if (TryTakeLine(States.Messwerte))
                    {


                        myMesswert = myIDevice.SendData(myCommando, true, true);
                        if (myDelegateDoSomething != null)
                            myDelegateDoSomething(true, DoSomething.CreateCSV, new object());

                        string strReset = myIDevice.SendData(QuariRo.Utilities.Statics.MDCommandSeculifeSR.MES_GET_SAVE, true, true);
                       if (QuariRo.Device.Testdevice.RemoveErrorCode(strReset) == "TRUE")
                        {
                            if(myDelegateDoSomething != null)
                               myDelegateDoSomething(true, DoSomething.SAVE_MEASUREMENT, new object());

                        }
                        
                     

                        myState = States.IDLE;
                    }
                    // The 305 ms pause runs on every pass, including passes where the line was
                    // busy, so a blocked pass is retried after it.
                    Thread.Sleep(305);
                } while (myThreadGetValuesActive);
            }
        }
        /// <summary>
        /// Reads whatever the device sends with ReceiveData, without sending a command, every 305
        /// ms while ThreadGetValuesActive is true, and always makes at least one pass.
        /// </summary>
        public void StartMinitestThread()
        {
            if (myIDevice != null)
            {
                do
                {
                    if (myState == States.IDLE)
                    {
                        myState = States.Messwerte;
                        // Catching here lets the loop go on and State return to IDLE after a
                        // failed read. The message is kept only in a local.
                        try
                        {
                            myMesswert = myIDevice.ReceiveData(); 
                            // CreateCSV is raised for any reply that is not the empty string,
                            // which includes a null reply.
                            if (myMesswert != String.Empty)
                                if (myDelegateDoSomething != null)
                                    myDelegateDoSomething(true, DoSomething.CreateCSV, new object());
                        }
                        catch (Exception ex)
                        {
                            string strErr = ex.Message;
                        }

                        myState = States.IDLE;
                    }
                    Thread.Sleep(305);
                } while (myThreadGetValuesActive);
                
            }
        }
        public void StartDisplayContentAbrufenThread()
        {
           
            if (myIDevice != null)
            {
                do
                {
                    // Waits up to 3000 ms, in 100 ms steps, for the line to become free. The
                    // TickCount difference stays right across the counter's wrap because int
                    // subtraction wraps in the default unchecked context: going from
                    // int.MaxValue-10 to int.MinValue+5 gives 16.
                    int startTicks = System.Environment.TickCount;
                    while (myState != States.IDLE && System.Environment.TickCount - startTicks < 3000)
                    {
                        Thread.Sleep(100);
                    }

                    // If the line is still busy after the wait, this pass reads nothing and the
                    // loop sleeps 445 ms before trying again.
                    if (TryTakeLine(States.Display))
                    {

                        // The screen command comes from the SeculifeSR command set, whatever
                        // device IDevice holds.
                        myDisplayContent = myIDevice.GetDisplayContent((object)QuariRo.Utilities.Statics.MDCommandSeculifeSR.DSP_GET_SCREEN, true);

                        if (myDelegateDoSomething != null)
                            myDelegateDoSomething(true, DoSomething.DisplayData, new object());

                        myState = States.IDLE;
                    }
                    Thread.Sleep(445);
                } while (myThreadDisplayContentActive); 
            }
        }
        /// <summary>
        /// Sets ThreadGetValuesActive to true and State to IDLE on entry, so the loop starts even
        /// if an earlier loop left them otherwise. Passes follow each other without a pause.
        /// </summary>
        public void StartMesswerteCOMPortThread()
        {
            myThreadGetValuesActive = true;
            myState = States.IDLE;

            if (myIDevice != null)
            {
                do
                {
                    if (myState == States.IDLE)
                    {
                        myState = States.Messwerte;
                        // The switch runs only when DelegateDoSomething is set. Without a handler,
                        // even NothingSelected does not stop the loop.
                        var res = myIDevice.GetMeasurement();
                        if (myDelegateDoSomething != null)
                        {
                            DeviceTastePressed device;
                            switch (res)
                            {
                            
                                case MessungOnlineState.NothingSelected:
                                    // Clearing the flag ends the loop after this pass and also
                                    // skips the button query below.
                                    myThreadGetValuesActive = false;
                                    break;
                                case MessungOnlineState.Measured:
                                    // Measured and ValuesChanged pass the device's Messung object
                                    // as payload, while Stopped passes null.
                                    myDelegateDoSomething(true, DoSomething.DoTesting, myIDevice.Messung);
                                    break;
                                case MessungOnlineState.ValuesChanged:
                                    myDelegateDoSomething(true, DoSomething.NewMeasureComboItem,myIDevice.Messung);
                                    break;
                                case MessungOnlineState.Stopped:
                                    myDelegateDoSomething(true, DoSomething.MeasurementStopped, null);
                                    break;
                            }
                            if (myThreadGetValuesActive)
                            {
                                // Stop or Escape pressed on the device raises ResetChanged. Other
                                // buttons are ignored.
                                device = myIDevice.GetPressedButton();
                                if (device == DeviceTastePressed.Stop || device == DeviceTastePressed.Escape)
                                    myDelegateDoSomething(true, DoSomething.ResetChanged, null);
                            }
                        }
                        myState = States.IDLE;
                    }
                } while (myThreadGetValuesActive);
            }
            // Runs even when IDevice was null and no pass was made.
            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.GetMesswerte);
            }

        }

        /// <summary>
        /// Scans the serial port names in rounds until one answers as a known device. State is held
        /// at SearchDevice meanwhile and set to IDLE only at the end.
        /// </summary>
        public void StartSearchDeviceThread()
        {  
            string strTest = null;
            myState = States.SearchDevice;
            Testdevice TestDevice = new Testdevice();
            // If no port matches, a new round starts at once with a fresh port list. The loop ends
            // only once myIDevice is set.
            while (myIDevice == null)
            {
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                int i = 1;
                foreach (string port in ports)
                {
                    // Each port is probed at 9600 baud with 1000 read and write timeouts.
                    TestDevice.ComPort = port;
                    TestDevice.ComPortSettings.WriteTimeOut = 1000;
                    TestDevice.ComPortSettings.ReadTimeOut = 1000;
                    TestDevice.ComPortSettings.BaudRate = 9600;
                    
                    QuariRo.Dialogs.BaseForms.StatusBarViewModel.Instance.Set(0, 0, Properties.Resources.SEARCHING_FOR_DEVICE_ON + port);
                    // The reply is upper-cased before matching, so case does not matter, and the
                    // first check whose text the reply contains wins.
                    strTest = TestDevice.SendData("IDN0?$6E", "\r");

                    if (strTest!=null)
                    {

                        if (strTest.ToUpper().Contains("PROFITEST C"))
                        {
                            // The new device gets the same port and is then asked for its
                            // identification data. The break leaves the port scan, and the
                            // non-null device ends the outer loop.
                            myIDevice = new Profitest_C(DelegateThreadFinished);
                            myIDevice.ComPort = port;
                            myIDevice.GetDeviceIdentData(null);
                            break;
                        }
                        if (strTest.ToUpper().Contains("METRISO 5000D-PI"))
                        {
                            myIDevice = new Metriso5000DPI(DelegateThreadFinished);
                            myIDevice.ComPort = port;
                            myIDevice.GetDeviceIdentData(null);
                            break;
                        }
                        // A "METRISO C" reply creates no device. The scan therefore moves on to
                        // the next port.
                        if (strTest.ToUpper().Contains("METRISO C"))
                        {
                            continue;
                        }
                        if (strTest.ToUpper().Contains("SECUTEST"))
                        {
                            myIDevice = new Secutest(DelegateThreadFinished);
                            myIDevice.ComPort = port;
                            myIDevice.GetDeviceIdentData(null);
                            break;
                        }
                        if (strTest.ToUpper().Contains("PROFITEST204"))
                        {
                            myIDevice = new Profitest_204(DelegateThreadFinished, null, null);
                            myIDevice.ComPort = port;
                            myIDevice.GetDeviceIdentData(null);
                            break;
                        }


                        strTest = null;
                    }
                    i++;
                }
            }

            TestDevice = null;
            if (DelegateThreadFinished != null)
            {
                DelegateThreadFinished(ThreadID.SearchCOMDevice);
            }
            myState = States.IDLE;
        }

      
    }
}
