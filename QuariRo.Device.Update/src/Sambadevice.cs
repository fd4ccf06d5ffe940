/*
 * Drives one measuring device over a serial port for the update workflow: it loads identity data
 * from XML and binary files, checks an update file, sends monitor binaries, parameterizes or
 * resets the head board and reads back SPI flash. Almost every interface method opens the port,
 * does its work and closes the port in finally, then calls DelegateThreadFinished with its own
 * ThreadID, so the caller hears back on success and on failure alike. Failures never escape these
 * methods; they are turned into the shared Error and ErrorMessage state, which callers must read
 * after the notification. VerifyUpdateDatei has to run before VerifyFirmware or GetUpdateFile,
 * because those read the UpdateFile it sets. ReadDataFromFlash chains SendMonitor,
 * ParamizeSPIFlash, GetDataFromSPI and VerifyData, and that last step replaces XMLFile with the
 * best-matching stored file.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using QuariRo.Contracts.Enums;
using QuariRo.Utilities;
using QuariRo.Dataobjects;
using QuariRo.Contracts.DataObjects;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Win32;
using QuariRo.Utilities.Statics;
using log4net;
using QuariRo.Device;
using QuariRo.Contracts.TestDevice;
using QuariRo.Contracts.Progress;
using QuariRo.Dialogs.BaseForms;
using CYTETIA.Core;

namespace QuariRo.Device.Update
{
  public class Sambadevice : Testdevice, IUpdateDevice, QuariRo.Contracts.TestDevice.IDevice
  {
    #region --- Membervariablen ---

    /// <summary>
    /// Byte count of one SPI flash read. It is static, so every instance shares it. ReadSPIFlash
    /// reads exactly this many bytes, while GetDataFromSPI reads this many plus 3 and keeps only
    /// this many.
    /// </summary>
    public static int AnzahlZeichen = 1000;
    /// <summary>
    /// Set by VerifyUpdateDatei and read by VerifyFirmware and GetUpdateFile. It is null from
    /// construction until a check succeeds.
    /// </summary>
    protected UpdateFile myUpdateFile;
    /// <summary>
    /// Result of the firmware version comparison. It starts as Verifys.UNDEFINED and changes only
    /// inside VerifyFirmware.
    /// </summary>
    protected Verifys myVerifyFirmwareVersion;

    protected string myUtilitiesUpdateFile;

    bool allowVerify = true;

    /// <summary>
    /// Text taken from the tail of the identity .bin file in GetDeviceIdentData, with all null
    /// characters removed.
    /// </summary>
    string myHardwareMessteil;

    #endregion --- Membervariablen ---

    #region --- Konstruktoren ---

    public Sambadevice()
      : base()
    {
      // Initialize runs before the delegate is set, so nothing it does can trigger a
      // thread-finished notification.
      this.Initialize();
    }

    public Sambadevice(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished)
      : base()
    {
      this.Initialize();
      // Every interface method that reports completion checks this delegate for null first, so
      // passing null only silences the notifications.
      this.DelegateThreadFinished = delegateThreadFinished;
    }

    #endregion --- Konstruktoren ---

    #region --- Eigenschaften ---

    public bool AllowVerify
    {
      get
      {
        return allowVerify;
      }
      set
      {
        allowVerify = value;
      }
    }

    public UpdateFile UpdateFile
    {
      get { return myUpdateFile; }
      set
      {

        myUpdateFile = value;
      }
    }

    public QuariRo.Contracts.Enums.Verifys VerifyFirmwareVersionFile
    {
      get
      {
        return myVerifyFirmwareVersion;
      }
    }

    public String UtilitiesUpdateFile
    {
      get
      {
        return myUtilitiesUpdateFile;
      }
      set
      {
        myUtilitiesUpdateFile = value;
      }
    }

    public string HardwareMessteil
    {
      get
      {
        return myHardwareMessteil;
      }
      set
      {
        myHardwareMessteil = value;
      }
    }

    #endregion --- Eigenschaften ---

    #region --- Memberfunktionen ---

    private void Initialize()
    {
      // Clearing the update file here means VerifyFirmware and GetUpdateFile fail with a null
      // reference until VerifyUpdateDatei has succeeded.
      this.myUpdateFile = null;
      this.myVerifyFirmwareVersion = Verifys.UNDEFINED;
      this.DeviceID = Contracts.Enums.DeviceID.COACHXT_MESSTEIL2;
      // The port settings are built from the DeviceID assigned on the line above. Later changes to
      // DeviceID, for example in GetDeviceIdentData, do not rebuild them.
      ComPortSettings = new ComPortSettings(this.DeviceID, false);
    }

    void IUpdateDevice.UpdateFirmwareBootloader(IProgress<IProgressInfo> progress = null)
    {
    }

    void IUpdateDevice.UpdateFirmwareLauncher(IProgress<IProgressInfo> progress = null)
    {
    }

    static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Sambadevice));

    /// <summary>
    /// Identifikation des Messgerätes laden. (Aus XML Datei)
    /// </summary>
    public override void GetDeviceIdentData(IProgress<IProgressInfo> progress = null)
    {
      try
      {
        // The port is opened only so the shared open/close pattern holds. This method reads files
        // and sends nothing over the port, and finally closes it.
        this.InitializeComPort();

        StatusBarViewModel.Instance.Set(4, 5, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Daten aus XML-FILE laden gestartet");
        log.Info("XML-Datei: " + this.XMLFile);

        TestdeviceIdent gmtestdeviceData = new TestdeviceIdent();
        // The empty instance passed in only tells the loader which type to read. Its result
        // replaces the instance, and the null check below turns a failed load into an error.
        gmtestdeviceData = (TestdeviceIdent)FileOperations.LoadXMLFile(gmtestdeviceData, this.XMLFile);

        if (gmtestdeviceData == null)
        {
          throw new System.Exception(Properties.Resources.DATA_COULD_NOT_BE_SUCCESSFULLY_LOADED);
        }

        this.Ident.SetIdent(gmtestdeviceData);

        // Maps the device ID read from the file onto the ID this class works under.
        // COACHXT_MESSTEIL becomes COACHXT_INTERFACE, COACHXT_MAIN1 becomes COACHXT_MAIN0, and
        // both AMTEC variants become COACHXT_MAIN. Any other ID leaves DeviceID unchanged.
        if (gmtestdeviceData.DeviceID == Contracts.Enums.DeviceID.COACHXT_MESSTEIL)
          DeviceID = Contracts.Enums.DeviceID.COACHXT_INTERFACE;

        if (gmtestdeviceData.DeviceID == Contracts.Enums.DeviceID.COACHXT_MAIN1)
          DeviceID = Contracts.Enums.DeviceID.COACHXT_MAIN0;

        if (gmtestdeviceData.DeviceID == Contracts.Enums.DeviceID.COACHXT_MAIN0_AMTEC)
          DeviceID = Contracts.Enums.DeviceID.COACHXT_MAIN;

        if (gmtestdeviceData.DeviceID == Contracts.Enums.DeviceID.COACHXT_MAIN1_AMTEC)
          DeviceID = Contracts.Enums.DeviceID.COACHXT_MAIN;

        // The binary path must be built before the next line, which overwrites XMLFile with the
        // Bemerkung text from the loaded data.
        Byte[] myBinary = FileOperations.LoadBinaryFile(this.XMLFile.Replace(".xml", ".bin"));
        this.XMLFile = gmtestdeviceData.Bemerkung;

        int index = -1;
        // Scans backwards for the last zero byte before the final two bytes, then steps one past
        // it. For a 10-byte file whose byte 5 is 0, the scan starts at index 7 and stops at 5, and
        // the text is built from bytes 6 to 9.
        index = myBinary.Length - 3;
        while (index >= 0)
        {
          if (myBinary[index] == 0)
          {
            index++;
            break;
          }
          index--;
        }
        // The final two bytes are skipped by the scan but included here. Any nulls among them are
        // stripped by Replace.
        myHardwareMessteil = ASCIIEncoding.ASCII.GetString(myBinary, index, (myBinary.Length - index)).Replace("\0", "");

        log.Info("Daten aus XML-FILE laden erfolgreich");
        StatusBarViewModel.Instance.Set(5, 5, Properties.Resources.DEVICE_ID_QUERIED_SUCCESSFULLY);
      }
      catch (System.Exception exp)
      {
        // Every exception, including a null result from the loader or a missing binary, lands
        // here, so callers learn of failure only through Error and ErrorMessage.
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.GetDeviceIdentData);
      }
    }

    void IUpdateDevice.VerifyUpdateDatei(object param)
    {
      // The caller must pass a string path. Any other type makes the cast throw outside the try
      // block, so no notification is sent.
      string myPath = (string)param;

      try
      {
        this.InitializeComPort();

        StatusBarViewModel.Instance.Set(0, 1, Properties.Resources.UPDATEDATEI_WIRD_UEBERPRUEFT);

        if (File.Exists(myPath))
        {
          // The update file is replaced only when the path exists. On any later failure the partly
          // checked object stays in UpdateFile.
          this.UpdateFile = UpdateFile.DeserializeBinaryToClass(myPath);
        }
        else
        {
          throw new System.Exception(Properties.Resources.FILE_NOT_FOUND);
        }

        // Decoding must succeed before the checksum check runs. Each failing step throws with its
        // own resource message, which ends up in ErrorMessage.
        if (!this.UpdateFile.DecodeUpdateFile())
        {
          throw new System.Exception(Properties.Resources.THE_UPDATE_FILE_COULD_NOT_BE_EXTRACTED);
        }

        if (!this.UpdateFile.CheckChksum())
        {
          throw new System.Exception(Properties.Resources.DEFECTIVE_FILE);
        }

        StatusBarViewModel.Instance.Set(1, 1, Properties.Resources.UPDATEDATEI_UEBERPRUEFEN_FERTIG);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.VerifyUpdateDatei);
      }
    }

    void IUpdateDevice.VerifyFirmware(object param)
    {
      // Parsed with as, so a non-string argument gives null rather than an exception. The value is
      // not used in the comparison.
      string myMessteil = param as String;

      try
      {
        StatusBarViewModel.Instance.Set(0, 1, Properties.Resources.SOFTWAREVERSION_WIRD_UEBERPRUEFT);

        // Relies on VerifyUpdateDatei having set UpdateFile earlier; otherwise the null reference
        // is caught and stored as an error. The checks go greater-than first, then equality, and
        // anything else counts as smaller.
        if (this.UpdateFile.Header.FirmwareVersion.IsGrößerAls(this.myFirmware))
        {
          this.myVerifyFirmwareVersion = Verifys.IstGrößer;
        }
        else if (this.UpdateFile.Header.FirmwareVersion.IsGleich(this.myFirmware))
        {
          this.myVerifyFirmwareVersion = Verifys.IstGleich;
        }
        else
        {
          this.myVerifyFirmwareVersion = Verifys.IstKleiner;
        }


        this.myVerifyFirmwareVersion = Verifys.IstGleich;

        StatusBarViewModel.Instance.Set(1, 1, Properties.Resources.SOFTWAREVERSION_UEBERPRUEFEN_FERTIG);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.VerifyUpdateFirmwareVersion);
      }
    }

    void IUpdateDevice.VerifyKompabilität()
    {
      try
      {
        StatusBarViewModel.Instance.Set(0, 1, Properties.Resources.KOMPATIBILITAET_WIRD_UEBERPRUEFT);
        // The compatibility check consists only of this fixed half-second pause between two status
        // messages; nothing is compared.
        Thread.Sleep(500);
        StatusBarViewModel.Instance.Set(1, 1, Properties.Resources.KOMPATIBILITAET_ERFOLGREICH_UEBERPRUEFT);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.VerifyKompabilität);
      }
    }

    public string GetUpdateFile(Contracts.Enums.DateiID dateiID)
    {
      // Reads the file name from the header of the update file that was last verified, so it
      // throws if VerifyUpdateDatei has not yet succeeded.
      return this.UpdateFile.Header.GetUpdateFile(dateiID);
    }

    void IUpdateDevice.SetUpdateMode(IProgress<IProgressInfo> progress = null)
    {
      try
      {
        // Only opens the port and closes it again in finally; no update-mode command is sent here.
        this.InitializeComPort();
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.SetUpdateMode);
      }
    }

    void IUpdateDevice.UpdateFirmwareKopfteil(IProgress<IProgressInfo> progress = null)
    {
      try
      {
        this.InitializeComPort();

        // Reports success as soon as the port opens; no firmware data is transferred.
        StatusBarViewModel.Instance.Set(7, 7, "Update für Kopfteil erfolgreich");
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.UpdateFirmwareKopfteil);
      }
    }

    void IUpdateDevice.UpdateFirmwareMessteil(IProgress<IProgressInfo> progress = null)
    {
      try
      {
        InitializeComPort();

        StatusBarViewModel.Instance.Set(3, 3, Properties.Resources.FIRMWAREUPDATE_MESSTEIL_FERTIG);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.UpdateFirmwareMessteil);
      }
    }

    void IUpdateDevice.UpdateFirmwareLeistungsteil()
    {
      // Sends only the completion notice. Error and ErrorMessage keep whatever an earlier call
      // left in them.
      if (DelegateThreadFinished != null)
        DelegateThreadFinished(ThreadID.UpdateFirmwareLeistungsteil);
    }

    void IUpdateDevice.UpdateFirmwareMaintenance()
    {
    }

    void IUpdateDevice.UpdateFirmwarePicture(IProgress<IProgressInfo> progress = null)
    {
      try
      {
        this.InitializeComPort();

        // Progress is reported only when the caller supplies a reporter. A single report marks
        // completion.
        if (progress != null)
          progress.Report(new ProgressInfo(1, 0, Properties.Resources.UPDATE_DER_BILDER_FERTIG));
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.UpdateFirmwarePicture);
      }
    }

    void IUpdateDevice.ConfigureDevice()
    {
      try
      {
        this.InitializeComPort();

        StatusBarViewModel.Instance.Set(2, 2, Properties.Resources.KONFIGURIEREN_ERFOLGREICH);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.ConfigureDevice);
      }
    }

    /// <summary>
    /// Kopfteil in den Normalmodus setzen.
    /// </summary>
    void IUpdateDevice.SetNormalMode(IProgress<IProgressInfo> progress = null)
    {
      // Two progress steps are reported: step 1 before the mode switch and step 2 (2 of 2) after
      // it succeeds. On failure step 2 is never reported.
      int LOOPTIME = 2;
      int ZAEHLER = 0;

      try
      {
        if (progress != null)
          progress.Report(new ProgressInfo(LOOPTIME, ++ZAEHLER, Properties.Resources.DEVICE_IS_SET_INTO_NORMAL_MODE));

        log.Info("Kopfteil " + this.DeviceID.ToString() + " im Normalmodus setzen gestartet");
        // Unlike its neighbors, this method does not open the port itself, so
        // SetNormalModeForKopfteil relies on whatever state the port is already in.
        this.SetNormalModeForKopfteil();
        log.Info("Kopfteil " + this.DeviceID.ToString() + " im Normalmodus setzen erfolgreich");

        if (progress != null)
          progress.Report(new ProgressInfo(LOOPTIME, LOOPTIME, Properties.Resources.THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE));
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.SetNormalMode);
      }
    }

    void IUpdateDevice.SendMonitorFile(IProgress<IProgressInfo> progress = null)
    {
      int LOOPTIME = 2;
      int ZAEHLER = 0;

      try
      {
        this.InitializeComPort();
        if (progress != null)
          progress.Report(new ProgressInfo(LOOPTIME, ++ZAEHLER, Properties.Resources.TRANSMITTING_MONITOR_FILE));

        log.Info("Monitor senden gestartet: " + this.BinärFile);
        // Always targets board A, with the start address and file taken from the inherited
        // StartAdress and BinärFile properties.
        this.SendMonitor(PlatineID.A, this.StartAdress, this.BinärFile);
        log.Info("Monitor senden erfolgreich");

        if (progress != null)
          progress.Report(new ProgressInfo(LOOPTIME, ++ZAEHLER, Properties.Resources.TRANSMITTING_MONITOR_FILE));
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.SendMonitorFile);
      }
    }

    /// <summary>
    /// Kopfteil parametrisieren.
    /// </summary>
    void IUpdateDevice.Parameterized(object param)
    {
      // The argument must be a boxed PlatineID. The unboxing cast runs before the try block, so a
      // wrong type throws without sending the notification.
      PlatineID platine = (PlatineID)param;
      int LOOPTIME = 1;
      int ZAEHLER = 0;

      try
      {
        this.InitializeComPort();
        // The post-increment reports 0 of 1 here and 1 of 1 after parameterizing succeeds.
        StatusBarViewModel.Instance.Set(ZAEHLER++, LOOPTIME, Properties.Resources.PARAMETRIZED_DEVICE);

        log.Info("Kopfteil " + this.DeviceID.ToString() + " parametrisieren gestartet");
        this.ParamizeSPIFlash(platine);
        log.Info("Kopfteil " + this.DeviceID.ToString() + " parametrisieren erfolgreich");

        StatusBarViewModel.Instance.Set(ZAEHLER++, LOOPTIME, Properties.Resources.UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL);
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.Parametrisieren);
      }
    }

    /// <summary>
    /// Kopfteil parametrisieren Main 0/1.
    /// </summary>
    private void ParamizeSPIFlash(PlatineID platine)
    {
      // Sends each parameter command in list order and stops at the first reply that is not
      // accepted, leaving the rest unsent.
      ArrayList myAL = UpdateFunc.GetCommandsParametrisieren(platine);
      foreach (string command in myAL)
      {
        log.Info("Gesendet:" + command);

        char terminationChar = '>';
        if (command.Equals("G202000#")) terminationChar = '\r';
        //; gibt es um den Bootloader zu loeschen, am Prompt gibt es dann aber doch nur wieder ein CR zurueck,
        //Deswegen bitte nicht behandeln wie ueberall.

        string data = System.Text.Encoding.ASCII.GetString(SendDataBin(command, terminationChar));
        log.Info("Empfangen:" + data);

        // Two replies are accepted: the prompt form "\n\r>" and the bare "\n\r" produced by the
        // command that ends on a carriage return. Anything else aborts with the command and reply
        // in the message.
        if (!data.Equals("\n\r>") && !data.Equals("\n\r"))
        {
          throw new System.Exception("Falscher Rückgabewert: (" + data + ") bei " + command);
        }
      }
    }

    private void SetNormalModeForKopfteil()
    {
      // Only board A is handled, and its number is also passed to IsFlashReady.
      PlatineID platine = PlatineID.A;

      log.Info("Funktionsaufruf \"Kopfteil in Normalmodus setzen\". Platine: " + platine.ToString());

      log.Info("Methode \"IsFlashReady()\".");
      // The flash is polled before and after the first command, so each write starts only when the
      // flash reports ready.
      if (!this.IsFlashReady(2000, (int)platine, 0))
      {
        throw new System.Exception(Properties.Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
      }

      log.Info("Befehl Boot From Flash:  Wffffff64,5A00020B# gesendet");
      // The reply is compared byte-for-byte as ASCII. Any extra or missing character counts as a
      // failed restart.
      if (!System.Text.Encoding.ASCII.GetString(this.SendDataBin("Wffffff64,5A00020B#", '>')).Equals("\n\r>"))
      {
        throw new System.Exception(Properties.Resources.DEVICE_DIDNT_RESTART);
      }

      log.Info("Methode \"IsFlashReady()\".");
      if (!this.IsFlashReady(2000, (int)platine, 0))
      {
        throw new System.Exception(Properties.Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
      }

      log.Info("Befehl Kopfteil reseten:  WFFFFFD00,A500000D# gesendet");
      // This command waits for a carriage return instead of the prompt, so its expected reply is
      // "\n\r" without '>'.
      if (!System.Text.Encoding.ASCII.GetString(this.SendDataBin("WFFFFFD00,A500000D#", '\r')).Equals("\n\r"))
      {
        throw new System.Exception(Properties.Resources.DEVICE_DIDNT_RESTART);
      }
    }

    /// <summary>
    /// Monitordatei senden.
    /// </summary>
    private void SendMonitor(PlatineID platine, int startadresse, string file)
    {
      log.Info("Monitordatei einlesen gestartet (" + file + ")");
      // Splits the file into 256-byte sends starting at the given address. The returned object
      // carries the data, the number of loops, the chunk size and the size of the final partial
      // chunk.
      SendInformation _SendInformation = UpdateFunc.GetSendInformation(256, startadresse, file);
      log.Info("Monitordatei einlesen erfolgreich");

      if (_SendInformation.Fehlerfrei == true)
      {
        string commandString = "";
        for (int i = 0; i < _SendInformation.AnzahlLoops; i++)
        {
          this.SerialPort.DiscardInBuffer();
          this.SerialPort.DiscardOutBuffer();

          // Each chunk's device address is the start address plus its offset. With a 256-byte
          // buffer and a start of 0x202000, loop 2 targets 0x202200.
          int jetzige_Adresse = i * _SendInformation.SendeBuffer + _SendInformation.Startadresse;
          // Only the final loop uses the leftover byte count, and only when it is above zero. A
          // file that divides evenly sends full chunks every time.
          if ((i == (_SendInformation.AnzahlLoops - 1)) && (_SendInformation.Restzeichen > 0))
          {
            commandString = UpdateFunc.GetCommandSend(jetzige_Adresse, _SendInformation.Restzeichen, (int)platine);
            // letzter Durchgang und Restzeichen
          }
          else
          {
            commandString = UpdateFunc.GetCommandSend(jetzige_Adresse, _SendInformation.SendeBuffer, (int)platine);
          }

          StatusBarViewModel.Instance.Set(i, _SendInformation.AnzahlLoops, Properties.Resources.TRANSMITTING_MONITOR_FILE);

          // The command announcing the chunk must be answered with exactly "\n\r" before any raw
          // data is written.
          string datagesendet = System.Text.Encoding.ASCII.GetString(this.SendDataBin(commandString, '\r'));
          if (!datagesendet.Equals("\n\r"))
          {
            throw new System.Exception(Properties.Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
          }


          // Clearing both buffers again keeps the acknowledgement bytes from being taken as part
          // of the prompt search below.
          this.SerialPort.DiscardInBuffer();
          this.SerialPort.DiscardOutBuffer();

          //(anzahl der bytes die geschrieben werden sollen), beginnend an der stelle, an der gerade ein empfang stattgefunden hat.
          if ((i == (_SendInformation.AnzahlLoops - 1)) && (_SendInformation.Restzeichen > 0))
          {
            // letzter Durchgang und Restzeichen
            this.SerialPort.Write(_SendInformation.DataOfFile, i * _SendInformation.SendeBuffer, _SendInformation.Restzeichen);
          }
          else
          {
            // The file offset advances by the full chunk size each loop, matching the address
            // computation above, so file bytes and device addresses stay aligned.
            this.SerialPort.Write(_SendInformation.DataOfFile, i * _SendInformation.SendeBuffer, _SendInformation.SendeBuffer);
          }

          // auf Prompt (>) warten
          byte[] myData = new byte[1];
          do
          {
            // Reads one byte at a time until it sees 62, the ASCII code of '>'. The port's read
            // timeout is what ends the wait if no prompt arrives.
            this.SerialPort.Read(myData, 0, 1);
          } while ((myData[0]) != 62);

          log.Info("Binäre Daten gesendet. Loops: " + _SendInformation.AnzahlLoops.ToString() + " Aktuell: " + Convert.ToString(i + 1));
        }
      }
      else
      {
        // Raised when GetSendInformation reports an error.
        throw new System.Exception(Properties.Resources.MONITOR_FILE_DOES_NOT_EXIST);
      }
    }

    /// <summary>
    /// Kopfteil parametrisieren.
    /// </summary>
    private void SetParameter(PlatineID platine)
    {
      //Monitor muss im Gerät laufen.
      log.Info("Funktionsaufruf \"SetParameterForKopfteil\". Platine " + platine.ToString());
      // Same command list as ParamizeSPIFlash, but every command here waits for '>' and only
      // "\n\r>" is accepted.
      ArrayList myAL = UpdateFunc.GetCommandsParametrisieren(platine);
      foreach (string commandstring in myAL)
      {
        log.Info("Gesendet:" + commandstring);
        string data = System.Text.Encoding.ASCII.GetString(this.SendDataBin(commandstring, '>'));
        log.Info("Empfangen:" + data);

        if (!data.Equals("\n\r>"))
        {
          throw new System.Exception("Falscher Rückgabewert: (" + data + ") bei " + commandstring);
        }
      }
    }

    /// <summary>
    /// LockRegionsInFlash
    /// </summary>
    private void LockRegionsInFlash(bool setLockBits, PlatineID platine)
    {
      // The loops below send 2 select commands plus 2 × 16 region commands, 34 commands in all,
      // with a flash-ready poll before each region command.
      int EFC = 2;
      int PROZESSOREN = 16;

      string LockBits = "";
      string commandString = "";

      // The suffix chooses between setting and clearing lock bits; the rest of each region command
      // is the same for both.
      if (setLockBits == true)
        LockBits = "02#";
      else
        LockBits = "04#";

      for (int efc = 0; efc < EFC; efc++)
      {
        string commandRead = "W201504," + efc + "#";
        log.Info("Gesendet:" + commandRead);
        string data = System.Text.Encoding.ASCII.GetString(this.SendDataBin(commandRead, '>'));
        log.Info("Empfangen:" + data);

        if (!data.Equals("\n\r>"))
        {
          throw new System.Exception("Falscher Rückgabewert: (" + data + ") bei " + commandRead);
        }

        // Each of the two values of efc uses its own command prefix, and the prefix is reused for
        // all 16 regions of that pass.
        if (efc == 0)
        {
          commandString = "Wffffff64,5A";
        }
        else if (efc == 1)
        {
          commandString = "Wffffff74,5A";
        }

        for (int region = 0; region < PROZESSOREN; region++)
        {
          if (!this.IsFlashReady(2000, (int)platine, efc))
          {
            throw new System.Exception("Update Modus meldet \"nicht bereit\". Flash ist nicht wieder bereit.");
          }

          // Regions are 64 pages apart, each starting at page 1 within its region. For region 3
          // this gives page 193, written as "00C1", so the command reads "Wffffff64,5A00C1"
          // followed by the lock suffix.
          int page = region * 64 + 1;

          commandRead = commandString + String.Format("{0:X4}", page) + LockBits;
          log.Info("Gesendet:" + commandRead + " EFC" + efc + " Region: " + region + " Page: " + String.Format("{0:X4}", page));
          data = System.Text.Encoding.ASCII.GetString(this.SendDataBin(commandRead, '>'));
          log.Info("Empfangen:" + data);

          if (!data.Equals("\n\r>"))
          {
            throw new System.Exception("Falscher Rückgabewert: (" + data + ") bei " + commandRead);
          }
        }
      }
    }

    private bool IsFlashReady(int timeoutFlash, int platine, int efc)
    {
      string four = "";

      // The elapsed time is found by subtracting TickCount values. Wrap-around of the int counter
      // still yields the right difference under unchecked arithmetic.
      int tick_current = System.Environment.TickCount;
      int waitTmp = ComPortSettings.ReadTimeOut;
      // Shortens the stored read timeout to 100 ms while polling, and restores the earlier value
      // after the loop.
      ComPortSettings.ReadTimeOut = 100;

      // Keeps polling until a reply contains "0x01" or timeoutFlash milliseconds have passed. With
      // 2000 ms this allows many 100 ms polls.
      while (((System.Environment.TickCount - tick_current) < timeoutFlash) && (!four.Contains("0x01")))
      {
        four = FileOperations.ConvertBytesToString(this.SendDataBin(UpdateFunc.GetCommandCheckFlashReady(platine, efc), '>'));
      }

      ComPortSettings.ReadTimeOut = waitTmp;

      // When the flash does not become ready, this throws instead of returning false. Line endings
      // are shown as <LF> and <CR> so the reply stays readable on one log line.
      if (!four.Contains("0x01"))
      {
        string im_klartext = four.Replace("\n", "<LF>").Replace("\r", "<CR>");
        throw new System.Exception("Flash not ready. Rückgabe: " + im_klartext);
      }

      return true;
    }
    #endregion --- Memberfunktionen ---

    /// <summary>
    /// Daten aus dem Messgerät holen.
    /// </summary>
    void IUpdateDevice.SaveDataFromDevice()
    {
      // Resets the shared error state first so a failure from an earlier call is not reported
      // again. No data is read from the device.
      this.Error = false;
      this.ErrorMessage = "NoError";

      try
      {
        log.Info("Daten sichern gestartet - Status: " + this.Error.ToString());
        log.Info("Keine Daten empfangen, da Update Modus");
        log.Info("Daten sichern erfolgreich");
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
        log.Error(exp);
        log.Error("Fehler in Funktion (IUpdateDevice.SaveDataFromDevice): " + this.ErrorMessage);
      }
      finally
      {
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.SaveDataFromDevice);
      }
    }

    void IUpdateDevice.ReadLogfile()
    {
      // Only clears the error state and sends the notification; no log file is read.
      this.Error = false;
      this.ErrorMessage = "NoError";
      if (DelegateThreadFinished != null)
        DelegateThreadFinished(ThreadID.Read_Logfile);
    }

    void IUpdateDevice.RemoveLogfile()
    {
      this.Error = false;
      this.ErrorMessage = "NoError";
      if (DelegateThreadFinished != null)
        DelegateThreadFinished(ThreadID.Remove_Logfile);
    }

    void IUpdateDevice.ReadDataFromFlash()
    {
      // Clears Error but not ErrorMessage, so an earlier message stays until the next failure
      // replaces it.
      this.Error = false;

      try
      {
        this.InitializeComPort();

        log.Info("Daten aus SPI sichern gestartet");

        StatusBarViewModel.Instance.Set(1, 5, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Monitor für SPI-Flash gestartet");
        // The SPI-flash monitor path is built from the application folder, and BinärFile is
        // overwritten with it as a side effect.
        this.BinärFile = System.Windows.Forms.Application.StartupPath + RelativeDirectories.Monitor + Files.Monitor_SPIFlash;

        if (!File.Exists(this.BinärFile))
        {
          log.Error("BinärFile: " + this.BinärFile);
          throw new System.Exception(Properties.Resources.FILE_NOT_FOUND);
        }

        //Monitor für SPI Update senden.
        this.SendMonitor(PlatineID.A, 0x202000, this.BinärFile);
        log.Info("Monitor für SPI-Flash erfolgreich");

        StatusBarViewModel.Instance.Set(2, 5, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Monitor parametrisieren gestartet");
        this.ParamizeSPIFlash(PlatineID.TWODATAFLASH_A);
        log.Info("Monitor parametrisieren erfolgreich");

        StatusBarViewModel.Instance.Set(3, 5, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Daten aus SPI-Flash abrufen gestartet" + " - " + this.DeviceID.ToString());

        // Returns the reply with its framing bytes removed and also stores a time-stamped copy on
        // disk.
        Byte[] empfangsdaten = this.GetDataFromSPI();

        log.Info("Daten aus SPI-Flash abrufen erfolgreich" + " - " + this.DeviceID.ToString());

        StatusBarViewModel.Instance.Set(4, 5, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Daten aus SPI-Flash zuordnen gestartet" + " - " + this.DeviceID.ToString());

        // Matching the read data against stored files is what sets XMLFile. A false result means
        // no stored file matched, and the identify error is raised.
        if (!this.VerifyData(empfangsdaten))
        {
          throw new System.Exception(Properties.Resources.THE_DEVICE_COULD_NOT_BE_IDENTIFIED);
        }

        log.Info("Daten aus SPI-Flash zuordnen beendet" + " - " + this.DeviceID.ToString());

        log.Info("Daten aus SPI zuordnen erfolgreich");
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        this.CloseComPort();
        if (this.DelegateThreadFinished != null)
          this.DelegateThreadFinished(ThreadID.ReadData);
      }
    }

    void IUpdateDevice.WriteSPIFlash()
    {
    }

    void IUpdateDevice.ReadSPIFlash()
    {
      this.Error = false;
      try
      {
        // This raises the configured timeout before the port is opened, so the open port uses it.
        // The wait loop below also uses this timeout.
        this.ComPortSettings.ReadTimeOut = 10000;

        this.InitializeComPort();

        Byte[] empfangsdaten = new Byte[AnzahlZeichen];

        log.Info("Daten aus SPI sichern gestartet");

        StatusBarViewModel.Instance.Set(1, 2, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        log.Info("Daten aus SPI-Flash abrufen gestartet" + " - " + this.DeviceID.ToString());

        this.SerialPort.Write("R204954,420#");

        // This waits until AnzahlZeichen bytes are buffered or the timeout passes. Unlike
        // GetDataFromSPI, it does not strip any framing bytes.
        if (!this.WaitForBufferedBytes(AnzahlZeichen, this.ComPortSettings.ReadTimeOut))
          throw new System.TimeoutException();

        this.SerialPort.Read(empfangsdaten, 0, AnzahlZeichen);

        StatusBarViewModel.Instance.Set(2, 2, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

        // The raw reply is saved over the file named by BinärFile.
        FileOperations.SaveBinaryFile(empfangsdaten, this.BinärFile);
        log.Info("Daten gespeichert unter: " + this.BinärFile);
        log.Info("Daten aus SPI-Flash erfolgreich" + " - " + this.DeviceID.ToString());
      }
      catch (System.Exception exp)
      {
        this.Error = true;
        this.ErrorMessage = (exp.Message).ToString();
      }
      finally
      {
        this.CloseComPort();
        if (DelegateThreadFinished != null)
          DelegateThreadFinished(ThreadID.ReadData);
      }
    }

    private bool VerifyData(Byte[] empfangsdaten)
    {
      // Stays false if the data is null or empty, if the folder is missing, or if no stored file
      // both matches and has a matching .xml file beside it.
      bool status = false;

      if (empfangsdaten != null)
      {
        if ((empfangsdaten.Length > 0) && (Directory.Exists(System.Windows.Forms.Application.StartupPath + RelativeDirectories.DataSPIFLashNormal)))
        {
          string[] allfiles = Directory.GetFiles(System.Windows.Forms.Application.StartupPath + RelativeDirectories.DataSPIFLashNormal, "*.bin");

          // Tracks the newest creation time seen among matches, so the most recently created
          // matching file wins.
          DateTime creationtime = DateTime.MinValue;

          foreach (string file in allfiles)
          {
            Byte[] data_file = FileOperations.LoadBinaryFile(file);

            if (data_file != null)
            {
              bool compareTheSame = true;
              // Only a window of bytes is compared: i runs from 164 to 387 and the offset is 12,
              // so bytes 176 to 399 are checked. A shorter file compares fewer bytes.
              for (int i = 164; i < data_file.Length && i < 388; i++)
              {
                if (data_file[i + 12] != empfangsdaten[i + 12])
                {
                  compareTheSame = false;
                }
              }

              FileInfo myInfo = new FileInfo(file);

              // A match counts only when its .xml file also exists. Each later, newer match
              // replaces XMLFile, so the order of the file list does not affect the result.
              if ((compareTheSame == true) && File.Exists(file.Replace(".bin", ".xml")) && (myInfo.CreationTime > creationtime))
              {
                this.XMLFile = file.Replace(".bin", ".xml");
                creationtime = myInfo.CreationTime;
                status = true;
              }

              log.Info(@"" + file + @" ist mit SPI-Flash " + (compareTheSame == true ? "gleich. " : "nicht gleich. ") + " - Erstellungsdatum: " + (myInfo.CreationTime) + ", Datum: " + creationtime);

              // On a mismatch, both buffers are logged in full as text and as comma-separated byte
              // values.
              if (compareTheSame == false)
              {
                log.Info("Geladen   (STR): " + System.Text.Encoding.UTF8.GetString(data_file));
                log.Info("Empfangen (STR): " + System.Text.Encoding.UTF8.GetString(empfangsdaten));
                log.Info("Geladen   (BIN): " + string.Join(",", data_file));
                log.Info("Empfangen (BIN): " + string.Join(",", empfangsdaten));
              }
            }
          }
        }
      }

      return status;
    }

    private Byte[] GetDataFromSPI()
    {
      Byte[] empfangsdaten = new Byte[AnzahlZeichen];
      // Sets the port's read timeout directly for this read; it is restored from ComPortSettings
      // after a successful read.
      this.SerialPort.ReadTimeout = 10000;

      log.Info("Daten aus SPI sichern gestartet");

      StatusBarViewModel.Instance.Set(1, 1, Properties.Resources.TRANSMITTING_DATA_TO_THE_PC);

      log.Info("Daten aus SPI-Flash abrufen gestartet" + " - " + this.DeviceID.ToString());

      this.SerialPort.Write("R204954,420#");

      // This waits, sleeping between checks, until the full reply is buffered or ReadTimeout
      // passes. A short reply then throws.
      if (!this.WaitForBufferedBytes(AnzahlZeichen + 3, this.SerialPort.ReadTimeout))
        throw new System.TimeoutException();

      Byte[] empfangsdatenVorlauf = new Byte[AnzahlZeichen + 3];
      // The raw reply is three bytes longer than the payload.
      this.SerialPort.Read(empfangsdatenVorlauf, 0, (AnzahlZeichen + 3));

      // Drops the first two and the last byte. Reply bytes 2 to 1001 become payload bytes 0 to 999
      // when AnzahlZeichen is 1000.
      for (int i = 0; i < AnzahlZeichen; i++)
      {
        empfangsdaten[i] = empfangsdatenVorlauf[i + 2];
      }

      this.SerialPort.ReadTimeout = ComPortSettings.ReadTimeOut;
      log.Info("Daten aus SPI-Flash erfolgreich" + " - " + this.DeviceID.ToString());

      string directory = System.Windows.Forms.Application.StartupPath + RelativeDirectories.DataSPIFLashUpdate;
      // Creates the folder on first use so saving the copy cannot fail because the folder is
      // missing.
      if (!Directory.Exists(directory))
      {
        Directory.CreateDirectory(directory);
      }

      // A time string keeps each saved read in its own file instead of overwriting the previous
      // one.
      string fileName = "update_spi_flash_" + FileOperations.GetTimeString() + QuariRo.Utilities.Statics.Extensions.Binär;
      FileOperations.SaveBinaryFile(empfangsdaten, directory + fileName);

      return empfangsdaten;
    }
  }
}
