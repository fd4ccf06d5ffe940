/*
 * Runs the firmware update of the tester over a serial port. It checks an update package against
 * the tester's IDs and versions, switches the PTM_Kopfteil and PTM_Messteil boards into update
 * mode, streams monitor and firmware images block by block with read-back verification, writes
 * picture data into PTM_SPI_Flash, restores normal mode and rewrites the identity settings. Each
 * IUpdateDevice entry point clears Error and ErrorMessage, turns any exception into those two
 * properties, and reports its ThreadID through DelegateThreadFinished in finally, so callers read
 * Error after the callback. UpdateFile is loaded by VerifyUpdateDatei and read by nearly every
 * later step, so those steps must run after it.
 */
using CYTETIA.Core;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.Progress;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Device.Profitest.Properties;
using QuariRo.Device.Update;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using log4net;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QuariRo.Device.Profitest
{
	/// <summary>
	/// Summary description for Profitest_Master_Update.
	/// </summary>
	public class Profitest_Master_Update: Profitest_Master, IUpdateDevice
	{
		#region Private Static
		/// <summary>
		/// Logger for this type; the update steps record every command sent and every answer
		/// received here, with CR and LF made visible in several places.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(Profitest_Master_Update));

		public static int UpdateFilesCount = 10;
				
		#endregion Private Static

		#region Private Methods
		
		#region --------------> CTor and Initialize()
		/// <summary>
		/// Constructor
		/// </summary>
		public Profitest_Master_Update()
			: base(false)
		{
			this.AllowVerify = true;

			this.Initialize();// Initialize all properties
		}

		/// <summary>
		/// Constructor with delegate for calling MainForm after thread ended
		/// </summary>
		public Profitest_Master_Update(DelegateThreadFinished delegateThreadFinished)
			: this()
		{
			// The delegate is invoked at the end of every IUpdateDevice step with that step's
			// ThreadID; when it is null the steps still run, but nobody is notified of their
			// completion.
			this.DelegateThreadFinished = delegateThreadFinished;
		}

		/// <summary>
		/// Used for setting all variable to the default value.
		/// </summary>
		private void Initialize()
		{
			// With UpdateFile cleared, every step that reads UpdateFile.Header fails until
			// VerifyUpdateDatei has loaded a package; SetUpdateMode checks for this explicitly and
			// reports FILE_NOT_FOUND.
			this.UpdateFile = null;
			// An empty UtilitiesUpdateFile makes the measure-board steps take both monitor and
			// firmware from the loaded package; any other value is used as the firmware path,
			// together with a fixed monitor file.
			this.UtilitiesUpdateFile = string.Empty;
			// IstKleiner is the starting result until VerifyFirmware compares the versions and
			// overwrites it.
			this.VerifyFirmwareVersionFile = Verifys.IstKleiner;

			// Serial settings are built from the DeviceID known at construction; later changes of
			// DeviceID in SetUpdateMode or UpdateFirmwareKopfteil do not rebuild this object in
			// this class.
			this.ComPortSettings = new ComPortSettings(DeviceID, false);
		}// End of Initialize
		#endregion <--------------- CTor and Initialize()
		
		#region --------------> Update Firmware Methods

		/// <summary>
		/// Method for starting the flash of the hardware for the update process.
		/// </summary>
		/// <param name="progress"></param>
		void IUpdateDevice.UpdateFirmwareBootloader(IProgress<IProgressInfo> progress)
		{
			// Only resets the error state and signals completion; no data is exchanged with the
			// device and progress is not used. The launcher and Leistungsteil steps below behave
			// the same way.
			this.Error = false;
			this.ErrorMessage = "NoError";

			if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwareBootloader); }
		}

		/// <summary>
		/// Method for starting the flash of the software for the update process.
		/// </summary>
		/// <param name="progress"></param>
		void IUpdateDevice.UpdateFirmwareLauncher(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwareLauncher); }
		}

		/// <summary>
		/// Method for checking the update file
		/// </summary>
		/// <param name="param">The file path for the update file</param>
		void IUpdateDevice.VerifyUpdateDatei(object param)
		{
			// The checks run in a fixed order and stop at the first failure: file exists,
			// deserialize, split into single files, checksum, DeviceID, vendor IDs, product IDs.
			// Each failure throws with a resource message that ends up in ErrorMessage, and the
			// finally block still reports VerifyUpdateDatei.
			this.Error = false;
			this.ErrorMessage = "NoError";
			
			// param must be a string path. Any other type makes this cast throw before the try
			// block is entered, so in that case the finished callback is not raised.
			string pfad					= (string)param;
			// Two status positions are used: 0 when checking starts, and 1 (currentStep after its
			// single increment) once every check has passed.
			int steps						= 2;
			int currentStep			= 0;

			try
			{
				log.Info("Updatedatei prüfen gestartet - Status: " + Error.ToString(CultureInfo.InvariantCulture));

				//STATUS
				StatusBarViewModel.Instance.Set(currentStep++, steps, Resources.VERIFYING_UPDATE_FILE);
				
				log.Info("Updatedatei einlesen gestartet");
				
				if (File.Exists(pfad))
				{
					// The deserialized package replaces any earlier UpdateFile at once; if a later
					// check throws, this new object stays loaded even though Error is set.
					this.UpdateFile = UpdateFile.DeserializeBinaryToClass(pfad);
				}
				else
				{
					throw new Exception(Resources.FILE_NOT_FOUND);
				}

				log.Info("Updatedatei einlesen erfolgreich (" + UpdateFile.Updatefile + ")");
				
				//DecodeUpdateFile -> Splittet den Binärinhalt in die Einzeldateien auf und schreibt diese an den Pfad Application.StartupPath\Updatefiles
				//Dort liegen die EInzeldateien, welche dann für das Update verwendet werden.
				log.Info("Updatedatei in einzelne Datei splitten gestartet");
				
				if (!UpdateFile.DecodeUpdateFile())
				{
					throw new Exception(Resources.UPDATEFILE_CANNOT_NOT_BE_EXTRACTED);
				}
				
				log.Info("Updatedatei in einzelne Datei splitten erfolgreich (" + UpdateFile.DirectoryUpdatefiles + ")");

				//KONSISTENZ PRÜFEN	
				log.Info("Checksumme überprüfen gestartet");
				if (!UpdateFile.CheckChksum())
				{
					throw new Exception(Resources.DEFECTIVE_FILE);
				}
				
				log.Info("Checksumme überprüfen erfolgreich");
				
				//DEVICE ID
				log.Info("DeviceID vergleichen gestartet");
				log.Info("DeviceID Updatedatei: " + UpdateFile.Header.DeviceID);
				log.Info("DeviceID Sicherheitstester: " + DeviceID);
				
				// A package is accepted when its DeviceID equals the tester's, or when the package
				// is for Profitest_M and the tester is Profitest_M_NEW_VID or Profitest_M_Update.
				// Example: package Profitest_M, tester Profitest_M_Update: the first clause is
				// true, the second is true (tester is not NEW_VID), the third is false, so the
				// whole condition is false and nothing is thrown.
				if((UpdateFile.Header.DeviceID != DeviceID)
					&& (((UpdateFile.Header.DeviceID != DeviceID.Profitest_M))||(DeviceID !=DeviceID.Profitest_M_NEW_VID))
					&& (((UpdateFile.Header.DeviceID != DeviceID.Profitest_M))||(DeviceID !=DeviceID.Profitest_M_Update)))
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}
				
				log.Info("DeviceID vergleichen erfolgreich");

				//VendorID
				String vIDNormal = GetVID(DeviceID.Profitest_M);
				String vIDNormalMT100 = GetVID(DeviceID.Profitest_M_NEW_VID);
				String vIDUpdate = GetVID(DeviceID.Profitest_M_Update);
		
				// The normal-mode vendor ID of the package may match either the Profitest_M or the
				// Profitest_M_NEW_VID value, while its update-mode vendor ID must equal the
				// Profitest_M_Update value exactly.
				bool normal = UpdateFile.Header.VIDNormal == vIDNormal || UpdateFile.Header.VIDNormal == vIDNormalMT100;
				
				log.Info("VendorID vergleichen gestartet");
				log.Info("VendorID Normalmodus Firmwaredatei: " + UpdateFile.Header.VIDNormal);
				log.Info("VendorID Updatemodus Firmwaredatei: " + UpdateFile.Header.VIDUpdate);
				log.Info("VendorID Normalmodus Sicherheitstester: " + vIDNormal);
				log.Info("VendorID Updatemodus Sicherheitstester: " + vIDUpdate);
				
				if (!normal || UpdateFile.Header.VIDUpdate != vIDUpdate)
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}

				log.Info("VendorID vergleichen erfolgreich");

				//ProductID
				String pIDNormal = GetPID(DeviceID.Profitest_M);
				String pIDUpdate = GetPID(DeviceID.Profitest_M_Update);
				
				log.Info("ProductID vergleichen gestartet");
				log.Info("ProductID Normalmodus Firmwaredatei: " + UpdateFile.Header.PIDNormal);
				log.Info("ProductID Updatemodus Firmwaredatei: " + UpdateFile.Header.PIDUpdate);
				log.Info("ProductID Normalmodus Sicherheitstester: " + pIDNormal);
				log.Info("ProductID Updatemodus Sicherheitstester: " + pIDUpdate);
				
				// Product IDs have no alternative: the normal PID is always compared with
				// Profitest_M's and the update PID with Profitest_M_Update's, whatever the
				// tester's current DeviceID is.
				if (UpdateFile.Header.PIDNormal != pIDNormal || UpdateFile.Header.PIDUpdate != pIDUpdate)
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}
				log.Info("ProductID vergleichen erfolgreich");
				
				//STATUS
				StatusBarViewModel.Instance.Set(currentStep, steps, Resources.FINISHED_VERIFYING_THE_UPDATE_FILE);
				log.Info("Updatedatei prüfen erfolgreich");
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.VerifyUpdateDatei); }
			}
		}

		/// <summary>
		/// Method for checking the firmware version
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.VerifyFirmware(object param)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			
			string myMessage							= (string)param;
			int steps										= 1;
			int currentStep							= 0;

			try
			{
				log.Info("Firmwareversionen überprüfen gestartet - Status: " + this.Error.ToString());

				StatusBarViewModel.Instance.Set(currentStep++, steps, Resources.VERIFYING_FIRMWARE_VERSION);

                // UpdateFile must already be loaded; if it is null, the NullReferenceException
                // raised here becomes ErrorMessage and VerifyFirmwareVersionFile keeps its earlier
                // value.
                log.Info("Firmwareversion aus Updatefile: " + UpdateFile.Header.FirmwareVersion.ToString());
                log.Info("Firmwareversion aus Tester:" + myFirmware);

				//Vergleichen
				if (this.UpdateFile.Header.FirmwareVersion.IsGrößerAls(this.myFirmware))
				{
					// A package version greater than myFirmware gives IstGrößer; otherwise
					// IsGleich separates IstGleich from IstKleiner, so exactly one of the three
					// results is stored.
					this.VerifyFirmwareVersionFile = Verifys.IstGrößer;
				}
				else
				{
					this.VerifyFirmwareVersionFile = this.UpdateFile.Header.FirmwareVersion.IsGleich(this.myFirmware) ? Verifys.IstGleich : Verifys.IstKleiner;
				}

				log.Info("Firmwareversion aus Updatefile \"" + VerifyFirmwareVersionFile.ToString() + "\" Firmwareversion aus Tester");
				
				//STATUS
				StatusBarViewModel.Instance.Set(currentStep, steps, Resources.SUCESSFULLY_VERIFIED_FIRMWARE_VERSION);
				log.Info("Firmwareversionen überprüfen erfolgreich");
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.VerifyUpdateFirmwareVersion); }
			}
		}

		/// <summary>
		/// Method for comparing the installed hardware version with the hardware version neccessary for an update.
		/// </summary>
		void IUpdateDevice.VerifyKompabilität()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int steps				= 1;
			int currentStep			= 0;

			try
			{
				log.Info("Kompatibilität überprüfen gestartet - Status: " + this.Error.ToString());

				//STATUS
				StatusBarViewModel.Instance.Set(currentStep++, steps, Resources.VERIFYING_COMPATIBILITY);
				
                log.Info("Sleep 500 gestartet");
						
				Thread.Sleep(500);
										
				// HardwareMessteil is wrapped in a VersionInfo and compared by IsGrößerAls with a
				// minimum version string; the minimum chosen depends on whether the internal order
				// number is Profitest_Compact.
				VersionInfo verEquipment = new VersionInfo();
				verEquipment.SetVersion(HardwareMessteil);
				bool veifyersion = false;
                if(myInternOrderNummer == Bestellnummern.Profitest_Compact.ToString())
				{
                    log.Info("Interne Orderno: " + myInternOrderNummer);
                    log.Info("Messteilhardwareversion: " + HardwareMessteil);
                    log.Info("Mindest Hardwareversion: " + "862.30.3");
                    
                    veifyersion = verEquipment.IsGrößerAls("862.30.3");
				}
				else
				{
                    log.Info("Interne Orderno: " + myInternOrderNummer);
                    log.Info("Messteilhardwareversion: " + HardwareMessteil);
                    log.Info("Mindest Hardwareversion: " + "862.30.1");

                    veifyersion = verEquipment.IsGrößerAls("862.30.1");
					
				}

				// These two hardware strings are rejected even when they compare above the
				// minimum.
				if(HardwareMessteil == "65535.65535.65535" || HardwareMessteil == "11.11.1111")
				{
					veifyersion = false;
				}
				
				// A failed check throws AN_UPDATE_WAS_NOT_POSSIBLE, which the caller sees as Error
				// set with that message after the VerifyKompabilität callback.
				if(!veifyersion)
				{
					throw new Exception(Resources.AN_UPDATE_WAS_NOT_POSSIBLE);
				}
				
				//STATUS
				StatusBarViewModel.Instance.Set(currentStep, steps, Resources.FINISHED_VERIFYING_COMPATIBILITY);
				
				log.Info("Kompatibilität überprüfen erfolgreich");
			}
			catch(Exception ex)
			{
				Error = true;
				ErrorMessage = ex.Message;
			}
			finally
			{
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.VerifyKompabilität); }
			}
		}
		
		/// <summary>
		/// Returns the file string for one extracted part of the loaded package, as chosen by
		/// dateiID; UpdateFile must be set first.
		/// </summary>
		public string GetUpdateFile(DateiID dateiID)
		{
			return (this.UpdateFile.Header.GetUpdateFile(dateiID));
		}
		
		/// <summary>
		/// Method for setting the device to update mode.
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.SetUpdateMode(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			int steps					= 2;
			int currentStep		= 0;

			int portsBefore		= 0;

			try
			{
				// Without a loaded package the switch is refused, so the boards are never put into
				// update mode before VerifyUpdateDatei has loaded one.
				if(UpdateFile == null)
				{
					throw new Exception(Resources.FILE_NOT_FOUND);
				}

				log.Info("Kopfteil Profitest M Modus ermitteln gestartet - Status: " + this.Error.ToString());

				// First looks for the tester under the vendor and product IDs of its current
				// DeviceID. If found, DeviceID is normalized: it stays Profitest_M_Update when
				// already so, becomes Profitest_M when its vendor ID equals Profitest_M's, and
				// Profitest_M_NEW_VID otherwise.
				if (this.GetDevice(GetVID(this.DeviceID), GetPID(this.DeviceID), progress))
				{
					if (this.DeviceID == DeviceID.Profitest_M_Update)
					{
						this.DeviceID = DeviceID.Profitest_M_Update;
					}
					else if (GetVID(this.DeviceID) == GetVID(DeviceID.Profitest_M))
					{
						this.DeviceID = DeviceID.Profitest_M;
					}
					else
					{
						this.DeviceID = DeviceID.Profitest_M_NEW_VID;
					}
					log.Info("Gefunden im Normalmodus");
				}
				else if (this.GetDevice(PlatineID.PTM_Kopfteil, ModusID.UpdateModus))
				{
					// Not found in normal mode but answering in update mode, so the head board is
					// already switched and the switching block below is skipped.
					this.DeviceID = DeviceID.Profitest_M_Update;
					log.Info("Gefunden im Updatemodus");
				}
				else
				{
					throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}

                log.Info("Kopfteil Profitest M Modus ermitteln beendet");

				#region ####--->Auf Updatemodus schalten <--####

				// The number of serial ports is only written to the log; nothing below depends on
				// it.
				portsBefore = SerialPort.GetPortNames().Length;
				log.Info("Anzahl der COMPORTS vor dem UpdateModus: " + portsBefore.ToString());

				// Switching happens only from normal mode: open the port, send the init-config
				// command, start update mode on PTM_Kopfteil, then search again in update mode.
				// Only that last search sets DeviceID to Profitest_M_Update.
				if (this.DeviceID != DeviceID.Profitest_M_Update)
				{
					//Kommunikationsparameter für das Gerät setzen
					InitializeComPort();
                  
					// The reply line is read and discarded without a check; reading it consumes
					// the answer before the update-mode commands are sent.
					SerialPort.WriteLine(MDCommandProfitest.CFG_SET_INITCONFIG + 1);
					SerialPort.ReadLine();

					//STATUS
					if(progress != null)
					{
						// On the switching path progress runs 0, 1, then 2 of 2; when the device
						// was already in update mode, only the final report is sent, with
						// currentStep still 0.
						progress.Report(new ProgressInfo(steps, currentStep++, Resources.DEVICE_IS_SET_INTO_UPDATE_MODE));
					}

					log.Info("Kopfteil Profitest M in Update setzen gestartet");
					StartUpdateMode(PlatineID.PTM_Kopfteil);
					log.Info("Kopfteil Profitest M in Update setzen gestartet");

					//STATUS
					if(progress != null)
					{
						progress.Report(new ProgressInfo(steps, currentStep++, Resources.SEARCHING_FOR_DEVICE_IN_UPDATE_MODE));
					}

					log.Info("Kopfteil Profitest M im Updatemodus suchen gestartet");
					if (this.GetDevice(PlatineID.PTM_Kopfteil, ModusID.UpdateModus) == false)
					{
						throw new Exception(Resources.NO_DEVICE_FOUND_FOR_THE_UPDATE_MODE);
					}
					log.Info("Kopfteil Profitest M im Updatemodus suchen erfolgreich");

					this.DeviceID = DeviceID.Profitest_M_Update;
				}

				#endregion ####--->Auf Updatemodus schalten <--####

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, currentStep++, Resources.DEVICE_IN_UPDATE_MODE_FOUND));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.SetUpdateMode): " + this.ErrorMessage);
			}
			finally
			{
				// The port is closed whatever the outcome, so the next step must open it again
				// with InitializeComPort.
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SetUpdateMode); }
			}
		}

		/// <summary>
		/// Method for updating the head board
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.UpdateFirmwareKopfteil(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			int steps			= 7;	//Steps: 1. Parametrisieren, 2. Locks unlocken, 3. Monitor senden, 4. Updatefile senden, 5. Locks lock, 6. Im Normalmodus setzen, 7. Update abgeschlossen?
			int stepcount	= 0;	//Count Steps

			try
			{
				// One port session covers parametrizing, unlocking, monitor and image transfer and
				// the switch to normal mode; it is closed and reopened only after the device has
				// been found again in normal mode.
				this.InitializeComPort();

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.PARAMETRIZED_DEVICE));
				}
				log.Info("Kopfteil " + DeviceID + " parametrisieren gestartet - Status: " + Error.ToString());
				
				// SetParameter sends the parametrize commands for PTM_Kopfteil; a wrong answer to
				// any of them stops the update here, before any flash region is touched.
				SetParameter(PlatineID.PTM_Kopfteil);				
				
				log.Info("Kopfteil " + DeviceID + " parametrisieren erfolgreich");

				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.UNLOCK_THE_LOCKBITS));
				}
				
				log.Info("Kopfteil " + DeviceID + " Regionen unlock gestartet");
				// false selects unlocking: LockRegionsInFlash sends the unlock variant of the
				// region command for both EFC selections before any flash is written.
				LockRegionsInFlash(false, PlatineID.PTM_Kopfteil);				
				log.Info("Kopfteil " + DeviceID + " Regionen unlock erfolgreich");


				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.TRANSMITTING_MONITOR_FILE));
				}
				
				log.Info("Kopfteil " + DeviceID + " Monitor senden gestartet");
				// The monitor image from the package is written in 256-byte blocks from the fixed
				// address 2102784, the same address SendMonitorFileToMeteringUnit uses for
				// PTM_Messteil.
				SendMonitor(PlatineID.PTM_Kopfteil, 2102784, UpdateFile.Header.GetUpdateFile(DateiID.Monitor), progress);				
				log.Info("Kopfteil " + DeviceID + " Monitor senden erfolgreich");


				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.TRANSMITTING_UPDATE_FILE));
				}
				
				log.Info("Kopfteil " + DeviceID + " Updatefile senden gestartet");
				// The head-board firmware comes from the package (DateiID.Kopfteil); every block
				// is written, then read back and rewritten on mismatch.
				SendUpdateFileKopfteil(PlatineID.PTM_Kopfteil, progress);
				log.Info("Kopfteil " + DeviceID + " senden erfolgreich");

				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.LOCK_THE_LOCKBITS));
				}
				
				log.Info("Kopfteil " + DeviceID + " Regionen lock gestartet");
                log.Info("Deaktiviert");
				log.Info("Kopfteil " + DeviceID + " Regionen lock erfolgreich");

				int portsBefore = SerialPort.GetPortNames().Length;
				log.Info("Anzahl der COMPORTS vor dem Setzen NormalModus: " + portsBefore.ToString());

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.DEVICE_IS_SET_INTO_NORMAL_MODE));
				}
				
				log.Info("Kopfteil " + DeviceID + " im Normalmodus setzen gestartet");
				// SetNormalModeForKopfteil also lowers ComPortSettings.ReadTimeOut to 1000, which
				// then applies to later WaitForBytesToRead and VerifyDataSPI calls that read that
				// setting.
				SetNormalModeForKopfteil();				
				log.Info("Kopfteil " + DeviceID + " im Normalmodus setzen erfolgreich");
				
				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.SEARCHING_FOR_DEVICE_IN_NORMAL_MODE));
				}
				
				log.Info("Kopfteil " + DeviceID + " im Normalmodus suchen gestartet");
				
				string vID = GetVID(DeviceID.Profitest_M);
				string vID2 = GetVID(DeviceID.Profitest_M_NEW_VID);
				string pID = GetPID(DeviceID.Profitest_M);
				
				// After the restart the tester may answer under either vendor ID: the
				// Profitest_M_NEW_VID one is tried first, then Profitest_M's, both with
				// Profitest_M's product ID, and DeviceID is set to whichever answered.
				if(this.GetDevice(vID2, pID, progress) == false)
				{
					if(this.GetDevice(vID, pID, progress) == false)
					{
						throw new Exception(Resources.NO_DEVICE_FOUND_FOR_THE_NORMAL_MODE);
					}
									
					this.DeviceID = DeviceID.Profitest_M;
				}
				else
				{
				   this.DeviceID = DeviceID.Profitest_M_NEW_VID;
				}
				
				log.Info("Kopfteil " + DeviceID + " im Normalmodus suchen erfolgreich");
				// The port is closed and reopened after the search, so ConfigureKopfteil runs on a
				// new port session; it then writes identity, time and date and saves the
				// configuration.
				this.CloseComPort();
				this.InitializeComPort();
				this.ConfigureKopfteil();
				
				if(progress != null)
				{
					// The final report passes steps as both total and current, so completion is
					// shown regardless of where stepcount stands.
					progress.Report(new ProgressInfo(steps, steps, Resources.UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

				log.Error(ex);
				log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareKopfteil): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwareKopfteil); }
			}    
		}

		/// <summary>
		/// Method for updating the metering unit
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.UpdateFirmwareMessteil(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			int steps			= 7;	//Steps: 1. Updatemode setzen, 2. Locks unlocken, 3. Monitor senden, 4. Updatefile senden, 5. Locks lock, 6. Im Normalmodus setzen, 7. Update abgeschlossen?
			int stepcount	= 0;	//Count Steps

			try
			{
				// Unlike the head-board path there is no parametrize step and no search for the
				// device afterwards; the whole sequence runs over the one port session opened
				// here.
				this.InitializeComPort();

				// The helpers receive their step index explicitly and stepcount is advanced here
				// after each call, so the inline reports below continue at 3.
				this.SetMeteringUnitIntoUpdateMode(stepcount, steps, progress);
				stepcount++;
				// null progress means the unlock step sends no progress report of its own.
				UnlockMeteringUnit(stepcount, steps, null);
				stepcount++;
				this.SendMonitorFileToMeteringUnit(stepcount, steps, progress);
				stepcount++;

				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD));
				}
				
				log.Info("Messteil " + DeviceID + " flashen gestartet");
				// SendUpdateFileMessteil reads the firmware from UtilitiesUpdateFile when it is
				// set, otherwise from the package.
				this.SendUpdateFileMessteil(PlatineID.PTM_Messteil, progress);				
				log.Info("Messteil " + DeviceID + " flashen erfolgreich");

				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.LOCK_THE_LOCKBITS));
				}
				
				log.Info("Messteil " + DeviceID + " Regionen lock gestartet");
                log.Info("Deaktiviert");
				log.Info("Messteil " + DeviceID + " Regionen lock erfolgreich");
				

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.MEASURE_BOARD_WILL_BE_SET_INTO_NORMAL_MODE));
				}
				
				log.Info("Messteil " + DeviceID + " in Normalmode setzen gestartet");
				this.SetNormalModeForMessteil();
				log.Info("Messteil " + DeviceID + " in Normalmode setzen erfolgreich");

				
				//STATUS
				if(progress != null)
				{
					// Counting from 3 after the helpers, this final report carries index 6 of 7.
					progress.Report(new ProgressInfo(steps, stepcount++, Resources.UPDATE_FOR_THE_MEASURE_BOARD_SUCCESSFUL));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

				log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareMessteil): " + ex.ToString());
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwareMessteil); }
			}    
		}

		/// <summary>
		/// Status goes to the shared status bar, while progress is only handed on to SendMonitor
		/// for its per-block reports. The monitor comes from the package while UtilitiesUpdateFile
		/// is empty; otherwise a fixed file below the startup folder is used, so a utilities
		/// firmware is always paired with that monitor.
		/// </summary>
		protected void SendMonitorFileToMeteringUnit(int currentStep, int maxSteps, IProgress<IProgressInfo> progress = null)
		{
			StatusBarViewModel.Instance.Set(currentStep, maxSteps, Resources.TRANSMITTING_MONITOR_FILE);

			log.Info("Messteil " + DeviceID + " Monitordatei senden gestartet");
			
			if (UtilitiesUpdateFile == string.Empty)
			{
				this.SendMonitor(PlatineID.PTM_Messteil, 2102784, UpdateFile.Header.GetUpdateFile(DateiID.Monitor), progress);
			}
			else
			{
				this.SendMonitor(PlatineID.PTM_Messteil, 2102784, System.Windows.Forms.Application.StartupPath + "\\Monitor\\SAM-BA-Flash.bin", progress);
			}
			
			log.Info("Messteil " + DeviceID + " Monitordatei senden erfolgreich");
		}
		/// <summary>
		/// Same unlock as for the head board, but LockRegionsInFlash picks the UPD:MT text syntax
		/// for PTM_Messteil.
		/// </summary>
		protected void UnlockMeteringUnit(int currentStep, int maxSteps, IProgress<IProgressInfo> progress = null)
		{
			if(progress != null)
			{
				progress.Report(new ProgressInfo(maxSteps, currentStep, Resources.UNLOCK_THE_LOCKBITS));
			}
			
			log.Info("Messteil " + DeviceID + " Regionen unlock gestartet");
			this.LockRegionsInFlash(false, PlatineID.PTM_Messteil);
			log.Info("Messteil " + DeviceID + " Regionen unlock erfolgreich");
		}

		/// <summary>
		/// StartUpdateMode sends the update-mode command list for PTM_Messteil over the port the
		/// caller has already opened with InitializeComPort.
		/// </summary>
		protected void SetMeteringUnitIntoUpdateMode(int currentStep, int maxSteps, IProgress<IProgressInfo> progress = null)
		{
			if(progress != null)
			{
				progress.Report(new ProgressInfo(maxSteps, currentStep, Resources.MEASURE_BOARD_WILL_BE_SET_INTO_UPDATE_MODE));
			}

			log.Info("Messteil " + DeviceID + " in Updatemode setzen gestartet - Status: " + this.Error.ToString());
			this.StartUpdateMode(PlatineID.PTM_Messteil);
			log.Info("Messteil " + DeviceID + " in Updatemode setzen erfolgreich");
		}

		/// <summary>
		/// Method for updating the power board
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.UpdateFirmwareLeistungsteil()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwareLeistungsteil); }
		}

		void IUpdateDevice.UpdateFirmwareMaintenance()
		{
		}

		/// <summary>
		/// Method for transferring the pictures to the device.
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.UpdateFirmwarePicture(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			try
			{
				this.InitializeComPort();

				//STATUS
				if(progress != null)
				{
					// All intermediate reports here use index 0 of 1; only the last one reports
					// completion.
					progress.Report(new ProgressInfo(1, 0, Resources.TRANSMITTING_PICTURES));
				}

				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode starten - Status: " + this.Error.ToString());
				// Starts SPI picture mode before the region start is queried.
				SendData(MDCommandProfitest.UPD_SPI_START, true, true);

				// A reply of 200 keeps the default 4325376; any other reply has its error code
				// stripped and is parsed. int.TryParse leaves 0 on failure, so an unparsable reply
				// ends in the same exception as a zero address.
				string region = this.SendData(MDCommandProfitest.SYS_GET_REGIONSTART + 4, true, true);
				int regionAdress = 4325376;
				if(region!="200")
				{
					region = Testdevice.RemoveErrorCode(region);
					int.TryParse(region, out regionAdress);

					if(regionAdress==0)
					{
						throw new Exception(Resources.NO_DATA_IN_THE_RESPONSE_VALUE_FROM_THE_DEVICE);
					}
				}

				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode erfolgreich");
				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(1, 0, Resources.TRANSMITTING_PICTURES));
				}

				log.Info("Bilder in SPI-FLASH " + DeviceID + " überspielen starten");
				
				this.InitializeComPort();
				string spifile = UpdateFile.Header.GetUpdateFile(DateiID.SPI_Bilder);
				this.SendUpdateFileBilder(PlatineID.PTM_SPI_Flash, regionAdress, 1056, spifile, progress);

				log.Info("Bilder in SPI-FLASH " + DeviceID + " überspielen erfolgreich");

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(1, 0, Resources.TRANSMITTING_PICTURES));
				}

				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode beenden starten");
                log.Info("Deaktiviert");
				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode beenden erfolgreich");
				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(1, 1, Resources.UPDATE_FOR_THE_PICTURES_SUCCESSFUL));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwarePicture): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.UpdateFirmwarePicture); }
			}           
		}

		/// <summary>
		/// Method for configuring the device
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.ConfigureDevice()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			bool updatesuccesful;
			try
			{
				this.InitializeComPort();

				// myFirmware is taken from the package before ConfigureKopfteil, so the firmware
				// identity it writes is the version of the loaded package.
				this.myFirmware = UpdateFile.Header.FirmwareVersion.ToString();
				
				//STATUS
				StatusBarViewModel.Instance.Set(1, 3, Resources.CONFIGURING_DEVICE);

				log.Info("Kopfteil " + DeviceID + " konfigurieren gestartet - Status: " + this.Error.ToString());
				this.ConfigureKopfteil();
				log.Info("Kopfteil " + DeviceID + " konfigurieren erfolgreich");

				// For Profitest_M and Profitest_M_NEW_VID the read timeout is raised to 30 s and
				// the settings are saved after SYS_GOME_SETTINGS; other IDs, such as
				// Profitest_M_Update, only send SYS_GOME_SETTINGS.
				if (DeviceID == DeviceID.Profitest_M || DeviceID == DeviceID.Profitest_M_NEW_VID)
				{
					this.SerialPort.ReadTimeout = 30000;
					Configurate(MDCommandProfitest.SYS_GOME_SETTINGS, true);
					Configurate(MDCommandProfitest.CFG_SAVE_ALL, true);
				}
				else
				{
					Configurate(MDCommandProfitest.SYS_GOME_SETTINGS, true);
				}

				//STATUS
				StatusBarViewModel.Instance.Set(2, 3, Resources.RESTARTING_DEVICE);

				log.Info("Gerät resetten gestartet");
				// SendReset accepts a missing answer, because the device may restart before it
				// replies.
				this.SendReset(PlatineID.PTM_Kopfteil);
				log.Info("Gerät resetten erfolgreich");

				//STATUS
				StatusBarViewModel.Instance.Set(3, 3, Resources.CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL);
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

				log.Error("Fehler in Funktion (IUpdateDevice.ConfigureDevice): " + this.ErrorMessage);
			}
			finally
			{
				// On success ErrorMessage ends as null, not as the NoError text set at the start.
				updatesuccesful = !this.Error;
				this.CloseComPort();
				
				if(updatesuccesful)
				{
					this.Error = false;
					this.ErrorMessage = null;
				}
				
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.ConfigureDevice); }
			}
		}

		/// <summary>
		/// Method for reactivating the device
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.SetNormalMode(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			int steps			= 2;
			int stepcounter	= 0;

			try
			{
				this.InitializeComPort();

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, stepcounter++, Resources.DEVICE_IS_SET_INTO_NORMAL_MODE));
				}				
				log.Info("Kopfteil " + DeviceID + " im Normalmodus setzen gestartet - Status: " + this.Error.ToString());
				// Unlike UpdateFirmwareKopfteil, no search for the device in normal mode follows;
				// the method ends once the reset command has been acknowledged.
				SetNormalModeForKopfteil();
				log.Info("Kopfteil " + DeviceID + " im Normalmodus setzen erfolgreich");

				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(steps, steps, Resources.THE_HEAD_BOARD_WAS_SUCCESSFULLY_SET_INTO_NORMAL_MODE));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				
                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.SetNormalMode): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SetNormalMode); }
			}         
		}

		/// <summary>
		/// Method for sending the monitor file
		/// </summary>
		/// <param name="progress"></param>
		void IUpdateDevice.SendMonitorFile(IProgress<IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			try
			{
				this.InitializeComPort();

				// myFirmware is overwritten with the package version even though only the monitor
				// is sent.
				this.myFirmware = UpdateFile.Header.FirmwareVersion.ToString();
				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(2, 1, Resources.TRANSMITTING_MONITOR_FILE));
				}

				log.Info("Kopfteil " + DeviceID + " Monitor senden gestartet - Status: " + this.Error.ToString());				
				// Start address and file are read from the StartAdress and BinärFile properties,
				// not from the package.
				SendMonitor(PlatineID.PTM_Kopfteil, this.StartAdress, this.BinärFile, progress);				
				log.Info("Kopfteil " + DeviceID + " Monitor senden erfolgreich");
				
				//STATUS
				if(progress != null)
				{
					progress.Report(new ProgressInfo(2, 2, Resources.TRANSMITTING_MONITOR_FILE));
				}
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.SendMonitorFile): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SendMonitorFile); }
			}
			
		}

		/// <summary>
		/// Method for configuring the device
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.Parameterized(object param)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			// param must be a PlatineID; the cast runs before the try block, so a wrong type
			// propagates to the caller without the finished callback.
			PlatineID devicepart			= (PlatineID)param;
			int steps						= 1;
			int currentStep			= 0;

			try
			{
				this.InitializeComPort();

				//STATUS
				StatusBarViewModel.Instance.Set(currentStep++, steps, Resources.PARAMETRIZED_DEVICE);

				log.Info("Kopfteil " + DeviceID + " parametrisieren gestartet - Status: " + this.Error.ToString());
				SetParameter(devicepart);
				log.Info("Kopfteil " + DeviceID + " parametrisieren erfolgreich");

				//STATUS
				StatusBarViewModel.Instance.Set(currentStep, steps, Resources.UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL);
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.Parameterized): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();

				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.Parametrisieren); }
			}
		}

		/// <summary>
		/// Method for reading the data from the device
		/// </summary>
		/// <param name="param"></param>
		void IUpdateDevice.SaveDataFromDevice()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			
			try
			{
				log.Info("Daten sichern gestartet - Status: " + this.Error.ToString());

                // In update mode the save is skipped and only logged; Error stays false and the
                // callback still fires.
                if (DeviceID != DeviceID.Profitest_M_Update)
                {
                    this.InitializeComPort();

                    // The battery check runs before any transfer; a voltage under 8 V aborts the
                    // save with THE_BATTERY_VOLTAGE_IS_INSUFFICIENT.
                    this.CheckBatteryPower();
                    
                    // Pfad, an dem die XML-Files gespeichert werden
                    String path = Application.StartupPath + RelativeDirectories.Transfer + this.DeviceID + RelativeDirectories.TransferTesterReceiveDB;

                    // Dateiname der XML-Datei
                    String dateiname = "DB_" + myOrderNummer + "_" + mySerienNummer + "_" + myFirmware + "_" + FileOperations.GetTimeString() + Extensions.XML;

                    if(!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    // XMLFile keeps the saved file's path; ReadDataFromFlash later stores it in
                    // the Bemerkung field of its ident file, so running this step first links the
                    // two files.
                    this.XMLFile = path + dateiname;

                    log.Info("XML-File: " + this.XMLFile);

                    log.Info("Thread für Datensicherung gestartet (" + MDCommandProfitest.XML_GET_ALL + ")");
                    ReceiveFileFromDevice(MDCommandProfitest.XML_GET_ALL, path + dateiname, null);

                    log.Info("Thread für Datensicherung beendet");
                }
                else
                {
                    log.Info("Keine Daten empfangen, da Update Modus");
                }

				log.Info("Daten sichern erfolgreich");
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error(ex);
                log.Error("Fehler in Funktion (IUpdateDevice.SaveDataFromDevice): " + this.ErrorMessage);
			}
			finally
			{
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SaveDataFromDevice); }
			}
		}
        
		void IUpdateDevice.ReadLogfile()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			if (this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.Read_Logfile); }
		}

		void IUpdateDevice.RemoveLogfile()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			if (this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.Remove_Logfile); }
		}
		
		void IUpdateDevice.ReadDataFromFlash()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			
			try
			{
				log.Info("Daten aus SPI sichern gestartet - Status: " + this.Error.ToString());

                if (DeviceID != DeviceID.Profitest_M_Update)
                {
                    this.InitializeComPort();

                    // Requests Sambadevice.AnzahlZeichen bytes of PTM_SPI_Flash from address 0 and
                    // waits until that many have arrived; everything then in the input buffer is
                    // read, which may be more than requested.
                    string befehl = UpdateFunc.GetCommandReadFile(0, Sambadevice.AnzahlZeichen, (int)PlatineID.PTM_SPI_Flash);
                    SerialPort.Write(befehl);
                    log.Info("Anzahl Zeichen Sambadevice: " + Sambadevice.AnzahlZeichen);
                    WaitForBytesToRead(Sambadevice.AnzahlZeichen);
                    log.Info("Anzahl Zeichen BytesToRead: " + this.SerialPort.BytesToRead);

                    byte[] zeichenActual = new byte[this.SerialPort.BytesToRead];

                    SerialPort.Read(zeichenActual, 0, zeichenActual.Length);

                    // Im Versionsstring des Gerätes muss noch der Messteil rein
                    byte[] messteil = Encoding.ASCII.GetBytes(HardwareMessteil);
                    // linefeedAtEnd is true when the data ends with 0x00 0x0A, and at least two
                    // bytes must have been read for this check. Example with 10 bytes read and an
                    // 8-character HardwareMessteil: without that ending the result has 21 bytes,
                    // indices 10 and 11 get 0x00 and 0x0A, 12 to 19 the text, and 20 stays 0; with
                    // the ending it has 19 bytes, 10 to 17 the text, and 18 stays 0.
                    bool linefeedAtEnd = zeichenActual[zeichenActual.Length - 2] == 0x00 && zeichenActual[zeichenActual.Length - 1] == 0x0A;
                    byte[] zeichen = new byte[zeichenActual.Length + messteil.Length + (linefeedAtEnd ? 1 : 3)];

                    // Vorher gelesene Zeichen eintragen
                    for (int i = 0; i < zeichenActual.Length; i++)
                    {
                        zeichen[i] = zeichenActual[i];
                    }

                    // Trennzeichen für Messteilversion
                    if (!linefeedAtEnd)
                    {
                        zeichen[zeichenActual.Length] = 0x00;
                        zeichen[zeichenActual.Length + 1] = 0x0A;
                    }

                    // Messteil-Hardware einfügen
                    for (int i = zeichenActual.Length + (linefeedAtEnd ? 0 : 2); i < zeichenActual.Length + messteil.Length + (linefeedAtEnd ? 0 : 2); i++)
                    {
                        zeichen[i] = messteil[i - zeichenActual.Length - (linefeedAtEnd ? 0 : 2)];
                    }

                    // The port is closed as soon as the data is in memory, before any file is
                    // written.
                    CloseComPort();

                    //Pfad für SPI-Flash Daten
                    string path = Application.StartupPath + RelativeDirectories.DataSPIFLashNormal;

                    //Prüfen ob Pfad vorhanden, ggf anlegen.
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    //Dateiname
                    String dateiname = "DB_" + myOrderNummer + "_" + mySerienNummer + "_" + myFirmware + "_" + FileOperations.GetTimeString();
                    // Both files share one base name built from order number, serial number,
                    // firmware and a time string, so the .bin and .xml pair can be matched.
                    String dateinameBin = path + dateiname + Extensions.Binär;
                    String dateinameXML = path + dateiname + Extensions.XML;

                    //bin-File speichern
                    bool saved = FileOperations.SaveBinaryFile(zeichen, dateinameBin);

                    TestdeviceIdent ident = new TestdeviceIdent();
                    
                    // myHardware is set from HardwareKopfteil before this.Ident is passed to
                    // SetIdent.
                    myHardware = HardwareKopfteil;
                    
                    ident.SetIdent(this.Ident);
                    ident.DeviceID = this.DeviceID;
                    ident.Bemerkung = this.XMLFile; 
                    
                    FileOperations.SaveXMLFile(ident, dateinameXML);

                    // A failed binary save is only logged; the XML file has already been written
                    // and the step still reports success.
                    if (saved)
                    {
                        log.Info("BIN-File: " + dateinameBin);
                    }
                    else
                    {
                        log.Error("BIN-File: " + dateinameBin + " konnte nicht geschrieben werden.");
                    }
                    log.Info("XML-File: " + dateinameXML);

                    //STATUS
                    StatusBarViewModel.Instance.Set(1, 1, Resources.FINISHED_SAVING_DATA);
                }
                else
                {
                    log.Info("Keine Daten vom SPI empfangen, da Update Modus");
                }

				log.Info("Daten aus SPI sichern erfolgreich");
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error("Fehler in Funktion (IUpdateDevice.ReadDataFromFlash): " + this.ErrorMessage);
			}
			finally
			{
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SPIEmpfangen); }
			}
		}
		
		void IUpdateDevice.ReadSPIFlash()
		{
			this.ReadFlash();
		}
		
		void IUpdateDevice.WriteSPIFlash()
		{
			this.WriteFlash();
		}

		/// <summary>
		/// Reads the inclusive range StartAdress to EndAdress of PTM_SPI_Flash in Buffer-sized
		/// chunks plus one remainder chunk and saves it to BinärFile; nothing is read in update
		/// mode.
		/// </summary>
		private void ReadFlash()
		{
			//Threadsteuerung für Abbrechen
			ThreadStop = false;

			try
			{
				log.Info("Daten aus SPI speichern gestartet");

                if (DeviceID != DeviceID.Profitest_M_Update)
                {
                    this.InitializeComPort();

                    // The range is inclusive, hence the +1. Example: StartAdress 0, EndAdress 999,
                    // Buffer 256 gives 1000 bytes, index 3 full chunks at 0, 256 and 512, and a
                    // rest of 232 read from 768.
                    byte[] content = new byte[EndAdress - StartAdress + 1];

                    //Lesend der Datei
                    int index = (EndAdress - StartAdress + 1) / Buffer;
                    int rest = (EndAdress - StartAdress + 1) % Buffer;

                    for (int i = 0; i < index; i++)
                    {
                        //Puffer im TestDevice löschen
                        SerialPort.DiscardOutBuffer();
                        SerialPort.DiscardInBuffer();

                        string befehl = UpdateFunc.GetCommandReadFile(StartAdress + i * Buffer, Buffer, (int)PlatineID.PTM_SPI_Flash);

                        SerialPort.Write(befehl);
                        // WaitForBytesToRead throws TimeoutException when the device stops
                        // sending, which ends the read with Error set.
                        WaitForBytesToRead(Buffer);

                        SerialPort.Read(content, i * Buffer, Buffer);

                        StatusBarViewModel.Instance.Set(i, index, Resources.FINISHED_SAVING_DATA);
                    }

                    //rest
                    if (rest > 0)
                    {
                        //Puffer im TestDevice löschen
                        SerialPort.DiscardOutBuffer();
                        SerialPort.DiscardInBuffer();

                        string befehl = UpdateFunc.GetCommandReadFile(StartAdress + Buffer * index, rest, (int)PlatineID.PTM_SPI_Flash);

                        SerialPort.Write(befehl);
                        WaitForBytesToRead(rest);

                        SerialPort.Read(content, index * Buffer, rest);

                        //STATUS
                        StatusBarViewModel.Instance.Set(1, Resources.FINISHED_SAVING_DATA);
                    }

                    //bin-File speichern
                    FileOperations.SaveBinaryFile(content, BinärFile);
                    log.Info("BIN-File: " + BinärFile);
                }
                else
                {
                    log.Info("Keine Daten vom SPI empfangen, da Update Modus");
                }

				log.Info("Daten aus SPI sichern erfolgreich");
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				// Here the finished callback runs before the port is closed, so the caller is
				// notified while the port is still open.
				if(this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SPIEmpfangen); }
				
				//close the port
				this.CloseComPort();
			}
		}

		private void WriteFlash()
		{
			//Threadsteuerung für Abbrechen
			ThreadStop = false;

			try
			{
				this.InitializeComPort();

				//STATUS
				StatusBarViewModel.Instance.Set(1, 4, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);	

				// UPD_SPI_START opens picture mode and UPD_SPI_END closes it after the transfer,
				// which uses StartAdress, Buffer and BinärFile instead of the package.
				this.SendData(MDCommandProfitest.UPD_SPI_START, true, true);

				this.InitializeComPort();

				//STATUS
				StatusBarViewModel.Instance.Set(2, 4, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);	

				log.Info("Bilder in SPI-FLASH " + DeviceID + " überspielen starten");
				// progress is null here, so only the status bar shows the four stages.
				this.SendUpdateFileBilder(PlatineID.PTM_SPI_Flash, StartAdress, Buffer, BinärFile, null);				
				log.Info("Bilder in SPI-FLASH " + DeviceID + " überspielen erfolgreich");

				//STATUS
				StatusBarViewModel.Instance.Set(3, 4, Resources.TRANSMITTING_DATA_TO_THE_TEST_INSTRUMENT);

				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode beenden starten");				
				this.SendData(MDCommandProfitest.UPD_SPI_END, true, true);
				log.Info("SPI-FLASH " + DeviceID + " Bilder-Update-Mode beenden erfolgreich");

				//STATUS
				StatusBarViewModel.Instance.Set(4, 4, Resources.UPDATE_FOR_THE_PICTURES_SUCCESSFUL);
			}
			catch(Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;

                log.Error(ex);
			}
			finally
			{
				if (this.DelegateThreadFinished != null) { this.DelegateThreadFinished(ThreadID.SPISenden); }

				//close the port
				this.CloseComPort();
			}
		}
		#endregion <--------------- Update Firmware Methods

		#region --------------> Update Functions

		/// <summary>
		/// Method for setting the devices to the update mode.
		/// </summary>
		protected void StartUpdateMode(PlatineID platine)
		{
			ArrayList commands = UpdateFunc.GetCommandsInUpdateModeSetzen(platine);
			foreach (string command in commands)
			{
				SerialPort.WriteLine(command);
				log.Info("Gesendet:" + command);

				string s = SerialPort.ReadLine();
				log.Info("Empfangen:" + s);

				if (!s.Equals("0") && command != "UPD:MT:PREP") //F212 keine Rückgabe
				{
					log.Error("Falscher Rückgabewert (" + s + ") bei " + command + ". - Readtimeout: " + SerialPort.ReadTimeout);
					throw new Exception(Resources.THE_DEVICE_COULDNT_BE_SET_INTO_UPDATE_MODE);
				}
			}
		}

		/// <summary>
		/// Method for setting the devices to the update mode.
		/// </summary>
		private void EndUpdateMode(PlatineID platine)
		{
			ArrayList commands = UpdateFunc.GetCommandsInNormalModeSetzen(platine);
			foreach (string command in commands)
			{
				SerialPort.WriteLine(command);
				log.Info("Gesendet:" + command);

				string s = SerialPort.ReadLine();
				log.Info("Empfangen:" + s);

				if (!s.Equals("0"))
				{
                    log.Error("Falscher Rückgabewert (" + s + ") bei " + command + ". - Readtimeout: " + SerialPort.ReadTimeout);
					throw new Exception(Resources.THE_DEVICE_COULDNT_BE_SET_INTO_NORMAL_MODE);
				}
			}
		}

		/// <summary>
		/// Method for configure the flash.
		/// </summary>
		private void SetParameter(PlatineID platine)
		{
			log.Info("Commandos abrufen gestartet");
			// The parametrize commands come from UpdateFunc for the given board and are sent one
			// by one; the first wrong reply throws and leaves the remaining commands unsent.
			ArrayList commands = UpdateFunc.GetCommandsParametrisieren(platine);
			log.Info("Commandos abrufen erfolgreich (" + platine + ")");
			foreach (string command in commands)
			{
				log.Info("Gesendet:" + command);
				//Antwort ist immer "\n\r>"
				string result = Encoding.ASCII.GetString(this.SendDataBin(command, '>'));

				log.Info("Empfangen:" + result);
				if (!result.Equals("\n\r>"))
				{
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
			}
		}

		/// <summary>
		/// Method for locking or unlocking regions in flash
		/// </summary>
		/// <param name="setLockBits">True if the lockbits should be set</param>
		protected virtual void LockRegionsInFlash(bool setLockBits, PlatineID platine)
		{
			// Two EFC selections are handled, each followed by anzahl_regions region commands, so
			// 32 region commands are sent in total.
			int AmountOfEFC = 2;
			int anzahl_regions = 16;
			string docommand = "";
			string readcommand = "";
			string clearcommand = "";

            // PTM_Messteil and StromMessteil use the UPD:MT text syntax ending in a newline; every
            // other board uses the short W...# syntax.
            if (platine == PlatineID.PTM_Messteil || platine == PlatineID.StromMessteil)
            {
                clearcommand = "UPD:MT:WRITE_WORD ffffff70 00340100\n";
            }
            else
            {
                clearcommand = "Wffffff70,00340100#";
            }
			//Clear erase_row:Befehl abschicken
			log.Info("Gesendet:" + clearcommand + " //FlashWaitState (ohne dem kann man keine Lockbits setzen/nicht setzen)");

			// The reply to this first write is only logged, not compared.
			byte[] result = SendDataBin(clearcommand, '>');
			string testresult = FileOperations.ConvertBytesToString(result);
			log.Info("Empfangen:" + testresult);
			
			// Setting lock bits picks the suffix 02 and clearing picks 04, each in the syntax of
			// the board.
			if (setLockBits)
			{
				if (platine == PlatineID.PTM_Messteil || platine == PlatineID.StromMessteil)
				{
					docommand = "02\n";
				}
				else
				{
					docommand = "02#";
				}
			}
			else
			{
				if (platine == PlatineID.PTM_Messteil || platine == PlatineID.StromMessteil)
				{
					docommand = "04\n";
				}
				else
				{
					docommand = "04#";
				}
			}
			for (int i = 0; i < AmountOfEFC; i++)
			{
				// Before each EFC's regions, the EFC index i is written with GetCommandWriteAWord
				// at 2102532; this reply must be \n\r> or the method throws.
				clearcommand = UpdateFunc.GetCommandWriteAWord(2102532, i, (int)platine);//EFC auswählen
				log.Info("Gesendet:" + clearcommand);

				result = SendDataBin(clearcommand, '>');
				testresult = FileOperations.ConvertBytesToString(result);
				if (!testresult.Equals("\n\r>"))
				{
					log.Info("Empfangen:" + testresult);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
				log.Info("Empfangen:" + testresult);
				// readcommand is the fixed prefix for the current EFC; i is only 0 or 1 because
				// AmountOfEFC is 2.
				if (i == 0)
				{
					if (platine == PlatineID.PTM_Messteil || platine == PlatineID.StromMessteil)
					{
						readcommand = "UPD:MT:WRITE_WORD FFFFFF64 5A";
					}
					else
					{
						readcommand = "Wffffff64,5A";
					}
				}
				else if(i==1)
				{
					if (platine == PlatineID.PTM_Messteil || platine == PlatineID.StromMessteil)
					{
						readcommand = "UPD:MT:WRITE_WORD FFFFFF74 5A";
					}
					else
					{
						readcommand = "Wffffff74,5A";
					}
				}

				for (int loops = 0; loops < anzahl_regions; loops++)
				{
					// Every region command first waits for IsFlashReady on the current EFC, with
					// up to 5000 ms of polling.
					if (!this.IsFlashReady(5000, (int)platine, i))
					{
						throw new Exception("Update Modus meldet \"nicht bereit\". Flash ist nicht wieder bereit.");
					}
					
					// Each region starts at page loops*64+1, written as four hex digits. Example:
					// loops 3 gives 193, written 00C1, so for the head board unlocking on EFC0 the
					// command is Wffffff64,5A00C104#.
					int pageaddress = (loops * 64) + 1;
					
					clearcommand = readcommand + pageaddress.ToString("X4") + docommand;
					log.Info("---------------EFC" + i + " Region: " + loops + " Page: " + pageaddress.ToString("X4") + "---------------");
					log.Info("Gesendet:" + clearcommand);
					
					// Region replies are logged but not compared.
					result = SendDataBin(clearcommand, '>');
					testresult = FileOperations.ConvertBytesToString(result);
					log.Info("Empfangen:" + testresult);					
				}
			}
		}

		/// <summary>
		/// Method for sending the monitor file.
		/// </summary>
		/// <param name="teildesgerätes"></param>
		/// <param name="startadresse"></param>
		/// <param name="file"></param>
		protected virtual void SendMonitor(PlatineID platine, int startadresse, string file, IProgress<IProgressInfo> progress = null)
		{
            log.Debug("Monitordatei einlesen gestartet (" + file + ")");
			// The file is split with a 256-byte send buffer from startadresse; a read problem
			// shows as Fehlerfrei false and becomes MONITOR_FILE_DOES_NOT_EXIST.
			SendInformation monitor = UpdateFunc.GetSendInformation(256, startadresse, file);
			log.Debug("Monitordatei einlesen fehlerfrei: " + monitor.Fehlerfrei);
			
			//Wenn die Datei nicht gelesen werden kann wird eine Exception geworfen
			if (!monitor.Fehlerfrei)
			{
				throw new Exception(Resources.MONITOR_FILE_DOES_NOT_EXIST);
			}

			log.Debug("Anzahl Loops: " + monitor.AnzahlLoops);
			log.Debug("Bytes: " + monitor.BytesOfFile);

			string command = "";

			//Die Datei wird in Teile aufgeteilt
			for (int i = 0; i < monitor.AnzahlLoops; i++)
			{
				log.Debug("-------------------(" + (i + 1).ToString("00000") + "/" + monitor.AnzahlLoops.ToString("00000") + ")-----------------------");

				//Puffer im TestDevice löschen
				SerialPort.DiscardInBuffer();
				SerialPort.DiscardOutBuffer();

				//Startadresse berechnen
				int startadress = i * monitor.SendeBuffer + monitor.Startadresse;

				// Each block starts at i * SendeBuffer past Startadresse; with 256 and 2102784,
				// block 2 starts at 2103296. The last block uses Restzeichen when it is above
				// zero, otherwise a full buffer.
				if (i == monitor.AnzahlLoops - 1 && monitor.Restzeichen > 0)
				{
					//Befehl zum senden bauen
					command = UpdateFunc.GetCommandSend(startadress, monitor.Restzeichen, (int)platine);
				}
				else
				{
					//Befehl zum senden bauen
					command = UpdateFunc.GetCommandSend(startadress, monitor.SendeBuffer, (int)platine);
				}

				//Update Fortschrittsanzeige
				if(progress != null)
				{
					progress.Report(new ProgressInfo(monitor.AnzahlLoops, i, Resources.TRANSMITTING_MONITOR_FILE));
				}

				//Befehl senden
				log.Debug("Gesendet:" + command);
				// The send command is acknowledged by \n\r, read up to the carriage return, before
				// the raw bytes follow.
				string result = Encoding.ASCII.GetString(SendDataBin(command, '\r'));

				if (!(result.Equals("\n\r")))
				{
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}

				log.Debug("Empfangen:" + result.Replace("\n", "<LF>").Replace("\r", "<CR>"));
				
				//Puffer im TestDevice löschen
				SerialPort.DiscardInBuffer();
				SerialPort.DiscardOutBuffer();
				
				//Binäre Daten senden
				log.Debug("Gesendet:Binäre Daten");

				// The raw bytes are taken from DataOfFile at the block offset; for a final partial
				// block only Restzeichen bytes are written.
				if (i == monitor.AnzahlLoops - 1 && monitor.Restzeichen > 0)
				{
					SerialPort.Write(monitor.DataOfFile, i * monitor.SendeBuffer, monitor.Restzeichen);	
				}
				else
				{
					SerialPort.Write(monitor.DataOfFile, i * monitor.SendeBuffer, monitor.SendeBuffer);
				}
				
				//Prüfen, ob ">" empfangen
				byte[] puffer = new byte[1];
				// Bytes are read one at a time until the '>' prompt (0x3E) arrives; any other
				// bytes before it are dropped. If the prompt never comes, Read throws once the
				// port's read timeout elapses, unless that timeout is infinite.
				do
				{
					SerialPort.Read(puffer, 0, 1);
				}
				while (puffer[0] != 0x3E);

				log.Debug("Empfangen: >");
			}
		}

		/// <summary>
		/// Method for transfer the update file to the head board
		/// </summary>
		/// <param name="platine"></param>
		/// <param name="file"></param>
		private void SendUpdateFileKopfteil(PlatineID platine, IProgress<IProgressInfo> progress = null)
		{
			log.Info("Funktionsaufruf \"SendUpdateFileKopfteil()\". Platine: " + platine);
			// The head-board image is split into 256-byte blocks; the Startadresse 2102272 given
			// here goes into every send command, while read-back uses i * SendeBuffer + 1048576.
			string file = UpdateFile.Header.GetUpdateFile(DateiID.Kopfteil);

			SendInformation flash = UpdateFunc.GetSendInformation(256, 2102272, file);
			// The V# query is sent before Fehlerfrei is checked; its reply is only logged.
			string ergebnis = Encoding.ASCII.GetString(SendDataBin("V" + (char)(35), '>'));
			log.Info("Gesendet:" + "V#" + "  // Samba Version abfragen");
			log.Info("Empfangen:" + ergebnis);
            
			//Wenn die Datei nicht gelesen werden kann wird eine Exception geworfen
			if (!flash.Fehlerfrei)
			{
				throw new Exception(Resources.UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST);
			}

			// EFC0 is selected first; blocks from index 1024 on switch to EFC1 and write their
			// index modulo 1024, so block 1025 is written as index 1.
			string command = UpdateFunc.GetCommandWriteAWord(2102532, 0, (int)platine);
			log.Info("Gesendet:" + command + "  //EFC0 ausgewählen");

			string ergebnis2 = Encoding.ASCII.GetString(SendDataBin(command, '>'));
			log.Info("Empfangen:"+ ergebnis2);
			if (!ergebnis2.Equals("\n\r>"))
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}

			command = "";

			//Die Datei wird in Teile aufgeteilt
			for (int i = 0; i < flash.AnzahlLoops; i++)
			{
				int loop = 0;
				byte[] puffer;

				//Startadresse berechnen
				int startadress = i * flash.SendeBuffer + 1048576;
				int endezeichen = 0;
				// Each pass writes the block once: send command, raw bytes acknowledged by >,
				// block index, GO, then a wait for flash ready on the EFC in use. VerifyData then
				// reads it back, and on a mismatch the whole pass repeats.
				do
				{

					log.Debug("-------------------(" + i.ToString("00000") + "/" + flash.AnzahlLoops.ToString("00000") + ")-----------------------");

					// The EFC1 selection is sent again on every retry of block 1024.
					if (i == 1024)
					{
						command = UpdateFunc.GetCommandWriteAWord(2102532, 1, (int)platine);
						log.Debug("Gesendet:" + command + "  //EFC1 auswählen");

						ergebnis2 = Encoding.ASCII.GetString(SendDataBin(command, '>'));
						if (log.IsDebugEnabled) { log.Debug("Empfangen:" + ergebnis2.Replace("\n", "<LF>").Replace("\r", "<CR>")); }
						if (!ergebnis2.Equals("\n\r>"))
						{
							throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
						}
					}

					if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
					{
						command = UpdateFunc.GetCommandSend(flash.Startadresse, flash.Restzeichen, (int)platine);
					}
					else
					{
						command = UpdateFunc.GetCommandSend(flash.Startadresse, flash.SendeBuffer, (int)platine);
					}

					//Update Fortschrittsanzeige
					if(progress != null)
					{
						progress.Report(new ProgressInfo(flash.AnzahlLoops, i, Resources.TRANSMITTING_UPDATE_FILE));
					}

					//Befehl senden
					log.Info("Gesendet:" + command);
					ergebnis2 = Encoding.ASCII.GetString(SendDataBin(command, '\r'));
					if (log.IsDebugEnabled) { log.Debug("Empfangen:" + ergebnis2.Replace("\n", "<LF>").Replace("\r", "<CR>")); }

					if (!ergebnis2.Equals("\n\r"))
					{
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					loop++;


					//Puffer im TestDevice löschen
					SerialPort.DiscardInBuffer();
					SerialPort.DiscardOutBuffer();
					
					
					//Binäre Daten senden
					if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
					{
						endezeichen = flash.Restzeichen;
					}
					else
					{
						endezeichen = flash.SendeBuffer;
					}


					//zu sendendes Array
					puffer = new byte[endezeichen];

					//Daten aus der Datei holen
					for (int index = 0; index < endezeichen; index++)
					{
						// puffer holds a copy of the block so that VerifyData can compare it with
						// what is read back.
						puffer[index] = flash.DataOfFile[i * flash.SendeBuffer + index];
					}

					log.Debug("Gesendet: Anzahl der gesendeten Zeichen: " + puffer.Length);
					// Here the data reply must be exactly >, unlike SendMonitor, which skips any
					// bytes before the prompt.
					ergebnis2 = Encoding.ASCII.GetString(SendDataBin(puffer, '>'));
					
					if (!ergebnis2.Equals(">"))
					{
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					if (log.IsDebugEnabled) { log.Debug("Empfangen:" + ergebnis2.Replace("\n", "<LF>").Replace("\r", "<CR>") + " - Binäre Daten erfolgreich gesendet. V:" + loop.ToString("00")); }

					command = UpdateFunc.GetCommandWriteAWord(2102528, i % 1024, (int)platine);
					log.Debug("Gesendet:" + command);

					ergebnis2 = Encoding.ASCII.GetString(SendDataBin(command, '>'));
					if(log.IsDebugEnabled) { log.Debug("Empfangen:" + ergebnis2.Replace("\n", "<LF>").Replace("\r", "<CR>")); }

					if (!ergebnis2.Equals("\n\r>"))
					{
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					
					command = UpdateFunc.GetCommandGo((int)platine);
					log.Debug("Gesendet:" + command);

					ergebnis2 = Encoding.ASCII.GetString(SendDataBin(command, '\r'));
					if (log.IsDebugEnabled) { log.Debug("Empfangen:" + ergebnis2.Replace("\n", "<LF>").Replace("\r", "<CR>")); }

					if (!ergebnis2.Equals("\n\r"))
					{
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					
					//Warte bis der Flash wieder ready ist
					if (i < 1024)
					{
						// Blocks below 1024 wait on EFC0 and the rest on EFC1, matching the
						// selection above.
						if (!IsFlashReady(5000, (int)platine, 0))
						{
							throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
						}
					}
					else
					{
						if (!IsFlashReady(5000, (int)platine, 1))
						{
							throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
						}
					}

					// loop is counted before verification, so the fourth pass throws
					// VERIFY_UNSUCCESSFUL after writing but before reading back; at most three
					// read-backs happen per block.
					if (loop > 3)
					{
						throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
					}
				}
				while (!VerifyData(startadress, endezeichen, puffer, (int)platine));
			}
		}

		/// <summary>
		/// Method for transfer the update file into the metering unit
		/// </summary>
		/// <param name="platine"></param>
		/// <param name="file"></param>
		protected virtual void SendUpdateFileMessteil(PlatineID platine, IProgress<IProgressInfo> progress = null)
		{
		    // UtilitiesUpdateFile, when not empty, replaces the package's Messteil firmware.
		    string file = UtilitiesUpdateFile;

			if (UtilitiesUpdateFile == string.Empty)
			{
				file = UpdateFile.Header.GetUpdateFile(DateiID.Messteil);
			}

			log.Info("Messteil Updatedatei einlesen gestartet (" + file + ")");
			SendInformation flash = UpdateFunc.GetSendInformation(256, 2102272, file);
			log.Info("Messteil Updatedatei einlesen erfolgreich");

			// The version query uses the UPD:MT text command through SendData; its answer is only
			// logged.
			string ergebnis = this.SendData("UPD:MT:VERSION", true, true);

			log.Info("Gesendet:UPD:MT:VERSION  // Samba Version abfragen");
			log.Info("Empfangen:" + ergebnis);
            
			string command = "";
			string ergebnis2 = "0";
            int endezeichen = 0;
			
			// The transfer happens only when the file was read; otherwise the else branch logs the
			// file name and throws UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST.
			if (flash.Fehlerfrei)
			{

				command = UpdateFunc.GetCommandWriteAWord(2102532, 0, (int)platine);
				log.Info("Gesendet:" + command + "  //EFC0 ausgewählen");

                byte[] binergebnis = SendDataBin(command, '>');
                ergebnis2 = FileOperations.ConvertBytesToString(binergebnis);
				log.Info("Empfangen:" + ergebnis2);
				if (ergebnis2 != "\n\r>")
				{
					throw new Exception("Error: Bei EFC 0 auswählen. " + command);
				}

				command = "";

				//Die Datei wird in Teile aufgeteilt
				for (int i = 0; i < flash.AnzahlLoops; i++)
				{
					int loop = 0;
					byte[] puffer;

					//Startadresse berechnen
					int startadress = i * flash.SendeBuffer + 1048576;

					// Same block protocol and EFC switching as SendUpdateFileKopfteil, with two
					// differences: replies are converted with FileOperations.ConvertBytesToString,
					// and after the raw bytes any bytes up to '>' are skipped instead of requiring
					// an exact reply.
					do
					{
						log.Info("-------------------(" + i.ToString("00000") + "/" + flash.AnzahlLoops.ToString("00000") + ")-----------------------");


						if (i == 1024)
						{
							command = UpdateFunc.GetCommandWriteAWord(2102532, 1, (int)platine);
							log.Info("Gesendet:" + command + "  //EFC1 auswählen");

                            binergebnis = SendDataBin(command, '>');
                            ergebnis2 = FileOperations.ConvertBytesToString(binergebnis);

							log.Info("Empfangen:" + ergebnis2);
							if (ergebnis2 != "\n\r>")
							{
								throw new Exception("Error EFC 1 umschaltung " + command);
							}

						}

						if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
						{
							command = UpdateFunc.GetCommandSend(flash.Startadresse, flash.Restzeichen, (int)platine);
                          
						}
						else
						{
							command = UpdateFunc.GetCommandSend(flash.Startadresse, flash.SendeBuffer, (int)platine);
						}

						//Update Fortschrittsanzeige
						if(progress != null)
						{
							progress.Report(new ProgressInfo(flash.AnzahlLoops, i, Resources.TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD));
						}

						//Befehl senden
						log.Info("Gesendet:" + command);
						binergebnis = SendDataBin(command, '\r');
						ergebnis2 = FileOperations.ConvertBytesToString(binergebnis);
						log.Info("Empfangen:" + ergebnis2);
						if (ergebnis2 != "\n\r")
						{
							throw new Exception("Error Commando senden, dass ein Datenstrom folgt und viel " + command);
						}
						loop++;
						
						//Puffer im TestDevice löschen
						SerialPort.DiscardInBuffer();
						SerialPort.DiscardOutBuffer();

						//Binäre Daten senden
						if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
						{
							endezeichen = flash.Restzeichen;
						}
						else
						{
							endezeichen = flash.SendeBuffer;
						}

						//zu sendendes Array
						puffer = new byte[endezeichen];
						
						//Daten aus der Datei holen
						for (int index = 0; index < endezeichen; index++)
						{
							// puffer is filled only for VerifyData; the serial write below sends
							// the same range directly from DataOfFile.
							puffer[index] = flash.DataOfFile[i * flash.SendeBuffer + index];
						}

						log.Info("Empfangen:" + endezeichen + " Zeichen");
						SerialPort.Write(flash.DataOfFile, i * flash.SendeBuffer, endezeichen);

						//Prüfen, ob ">" empfangen
						byte[] puffer2 = new byte[1];
						
						do
						{
							SerialPort.Read(puffer2, 0, 1);
						}
						while (puffer2[0] != 0x3E);

						log.Info("> - Binäre Daten erfolgreich gesendet. V:" + loop);
						command = UpdateFunc.GetCommandWriteAWord(2102528, i % 1024, (int)platine);

						binergebnis = SendDataBin(command, '>');
						log.Info("Gesendet:" + command);

						ergebnis2 = FileOperations.ConvertBytesToString(binergebnis);
						log.Info("Empfangen:" + ergebnis2);
						if (ergebnis2 != "\n\r>")
						{
							throw new Exception("Error Nutzadressen setzen: " + command);
						}
						command = UpdateFunc.GetCommandGo((int)platine);

						binergebnis = SendDataBin(command, '\r');
						log.Info("Gesendet:" + command);

						ergebnis2 = FileOperations.ConvertBytesToString(binergebnis);
						log.Info("Empfangen:" + ergebnis2);
						if (ergebnis2 != "\n\r")
						{
							throw new Exception("Error Kopieren vom RAM ins Flash (GO): " + command);
						}

						//Warte bis der Flash wieder ready ist
						if (i < 1024)
						{
							if (!IsFlashReady(5000, (int)platine, 0))
							{
								throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
							}
						}
						else
						{
							if (!IsFlashReady(5000, (int)platine, 1))
							{
								throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
							}

						}
						
						// As in the head-board path, the fourth pass throws before a fourth
						// read-back.
						if (loop > 3)
						{
							throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
						}
					}
					while (!VerifyData(startadress, endezeichen, puffer, (int)platine));
				}
			}
			else
			{
				log.Error("Probleme mit der Updatedatei: " + file);
				throw new Exception(Resources.UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST);
			}
		}

		/// <summary>
		/// Method for transfer the picture file into the power board
		/// </summary>
		/// <param name="teildesgerätes"></param>
		/// <param name="file"></param>
		private void SendUpdateFileBilder(PlatineID platine, int startadresse, int buffer, string file, IProgress<IProgressInfo> progress = null)
		{
			log.Info("Funktionsaufruf \"SendUpdateFileBilder()\". Platine " + platine);
			// buffer sets the block size: 1056 from UpdateFirmwarePicture, Buffer from WriteFlash.
			SendInformation flash = UpdateFunc.GetSendInformation(buffer, startadresse, file);

			if (!flash.Fehlerfrei)
			{
				throw new Exception(Resources.UPDATE_FILE_FOR_THE_PICTURES_DOES_NOT_EXIST);
			}

			string command = "";
            int loops;

            for (int i = 0; i < flash.AnzahlLoops; i++)
			{
				log.Info("-------------------(" + i.ToString("00000") + "/" + flash.AnzahlLoops.ToString("00000") + ")-----------------------");
				
				loops = 0;
				if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
				{
					command = UpdateFunc.GetCommandSend(flash.Startadresse + i * flash.SendeBuffer, flash.Restzeichen, (int)platine);
				}
				else
				{
					command = UpdateFunc.GetCommandSend(flash.Startadresse + i * flash.SendeBuffer, flash.SendeBuffer, (int)platine);
				}

				log.Info("Gesendet:" + command);

				SerialPort.WriteLine(command);
				string result = SerialPort.ReadLine();

				log.Info("Empfangen:" + result);

				if(result != "0")
				{
					log.Error("Falscher Rückgabewert: (" + result + ") bei " + command);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}

				//Update Fortschrittsanzeige
				if(progress != null)
				{
					progress.Report(new ProgressInfo(flash.AnzahlLoops, i, Resources.TRANSMITTING_PICTURES));
				}
				
				byte[] puffer;
                int adresse = i * flash.SendeBuffer + flash.Startadresse;
                int endezeichen = 0;

                // On a retry only the raw data is sent again, not the send command; each write
                // must be answered with 0 and is then checked by VerifyDataSPI, whose
                // TimeoutException propagates.
                do
                {
                    loops++;
                  
                    SerialPort.DiscardInBuffer();
                    SerialPort.DiscardOutBuffer();

                    // Binärdatei senden
                    if (i == flash.AnzahlLoops - 1 && flash.Restzeichen > 0)
                    {
                        endezeichen = flash.Restzeichen;
                    }
                    else
                    {
                        endezeichen = flash.SendeBuffer;
                    }

                    // Puffer aus der Datei greifen.
                    puffer = new byte[endezeichen];
                    for (int index = 0; index < endezeichen; index++)
                    {
                        puffer[index] = flash.DataOfFile[i * flash.SendeBuffer + index];
                    }

              
                    SerialPort.Write(puffer, 0, puffer.Length);
                    
                    log.Info("Gesendet:Binäre Daten (L:" + puffer.Length.ToString("00000") + "/V:" + loops + ")");
                    result = SerialPort.ReadLine();
                    log.Info("Empfangen:" + result);
                    if (result != "0")
                    {
                        throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }

                    // loops is incremented at the top, so a fourth pass throws after writing,
                    // before VerifyDataSPI runs again.
                    if (loops > 3)
                    {
                        throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
                    }

                } while (!VerifyDataSPI(adresse, puffer, (int)platine));
			}
		}

		/// <summary>
		/// Method for resetting the main board
		/// </summary>
		protected void SendReset(PlatineID platine)
		{
			log.Info("Funktionsaufruf \"SendReset()\". Platine: " + platine);

			//Timeout wird herabgesetzt,weil nach einem Reset auf COM-Ebene ein Timeout ausgelöst wird.
			SerialPort.ReadTimeout = 100;

			log.Info("Gesendet:" + "SYS:RESET");
			SerialPort.WriteLine("SYS:RESET");

			try
			{
				// An empty or whitespace answer, or 0, counts as a restart.
				string answer = SerialPort.ReadLine();
				if (!String.IsNullOrWhiteSpace(answer) && !answer.Equals("0"))
				{
					throw new Exception(Resources.DEVICE_DIDNT_RESTART);
				}
			}
			//Bei einem Timeout wird keine Meldung angezeigt, da dieser durch den Neustart auftreten koennte
			catch (TimeoutException ex)
			{
				// A timeout only leaves its message in ErrorMessage without setting Error, and any
				// other exception is discarded, so this method returns normally once the reset
				// command is written; the read timeout stays at 100 ms afterwards.
				ErrorMessage = ex.Message;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Method for switching the main board in normalmode.
		/// </summary>
		private void SetNormalModeForKopfteil()
		{
			PlatineID platine = PlatineID.PTM_Kopfteil;				
			log.Info("Funktionsaufruf \"Kopfteil in Normalmodus setzen\". Platine: " + platine);

			// Lowering ComPortSettings.ReadTimeOut to 1000 also shortens the timeout that
			// WaitForBytesToRead and VerifyDataSPI read from ComPortSettings later.
			ComPortSettings.ReadTimeOut = 1000;

			log.Info("Methode \"IsFlashReady()\".");
			// The flash must be ready both before and after the boot command, each time with up to
			// 5000 ms of polling on EFC0.
			if (!this.IsFlashReady(5000, (int)platine, 0))
			{
				throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
			}

			/*  
			 *  Mit den Befehlen "W:( L-Bit, Adr, ENDE )" wird ermittelt, ob während des "Reset" die Lock-Bits im Prozessor-Flash-Kontroller gesetzt sind. Der erste Befehle ("GPNVM-Bit" setzen und löschen) wird ausgeführt.    // Flash Mode Register: Maximum Number Of Flash Commands + Wait State = 4    Für die Taktfrequenz 96.1MHz  //EFC0!!!!!!   Die Taktfrequenz wird dem Programm bekannt gegeben.   GPNVM-Bit löschen: (* (ulong *) (0xFFFFFF6C)) = 0x5a00000b;   GPNVM-Bit setzen: (* (ulong *) (0xFFFFFF6C)) = 0x5a00010b;*/

			log.Info("Befehl Boot From Flash:  Wffffff64,5A00020B# gesendet");
			// The boot command must be answered with \n\r>; the reset command after it is read
			// only up to the carriage return and must give \n\r.
			string result = Encoding.ASCII.GetString(this.SendDataBin("Wffffff64,5A00020B#", '>'));

			if (!result.Equals("\n\r>"))
			{
				throw new Exception(Resources.DEVICE_DIDNT_RESTART);
			}

			log.Info("Methode \"IsFlashReady()\".");
			if (!this.IsFlashReady(5000, (int)platine, 0))
			{
				throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
			}

			//Reset des Kopfteils (startet das Programm im Flash)
			log.Info("Befehl Kopfteil reseten:  WFFFFFD00,A500000D# gesendet");
			result = Encoding.ASCII.GetString(this.SendDataBin("WFFFFFD00,A500000D#", '\r'));
			if (!result.Equals("\n\r"))
			{
				throw new Exception(Resources.DEVICE_DIDNT_RESTART);
			}
		}

		/// <summary>
		/// Method for switching the power board in normalmode.
		/// </summary>
		protected virtual void SetNormalModeForMessteil()
		{
			PlatineID platine = PlatineID.PTM_Messteil;

			ArrayList commands = UpdateFunc.GetCommandsInNormalModeSetzen(platine);
			int cur = 0;
			foreach (string command in commands)
			{
				cur++;
				log.Info("Gesendet:" + command);

				SerialPort.WriteLine(command);

				string result = SerialPort.ReadLine();
				log.Info("Empfangen:" + result);
				if (!result.Equals("0"))
				{
					throw new Exception(Resources.MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE);
				}
			}
		}

		protected virtual void ConfigureKopfteilUpdateModus()
		{
			// Gleiche Einstellungen wie im Normalmodus.
		}

		/// <summary>
		/// Method for configurating the tester
		/// </summary>
		protected virtual void ConfigureKopfteil()
		{
			//Initloader
			if (UpdateFile.Header.FirmwareVersion.ToString() == "01.00.00"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.10"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.11"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.12"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.13"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.14"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.15"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.16"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.17"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.18"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.19"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.20"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.21"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.22"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.24"
					|| UpdateFile.Header.FirmwareVersion.ToString() == "01.00.25")
			{
				// For the listed package firmware versions CFG_INIT_ALL is sent first, with errors
				// raised; the version must match as text exactly.
				Configurate(MDCommandProfitest.CFG_INIT_ALL, true);
			}

			// Identity fields that are empty or hold --- get defaults in a fixed order: order
			// number first, then the internal order number copied from it, the device type derived
			// from the order number, and the internal type copied from the device type. Each
			// default builds on the one before it.
			if (myOrderNummer.Equals("---") || myOrderNummer.Equals(""))
			{
				myOrderNummer = Bestellnummern.Profitest_Master.ToString();
			}
			if (myInternOrderNummer.Equals("---") || myInternOrderNummer.Equals(""))
			{
				myInternOrderNummer = myOrderNummer;
			}
			if (myGeräteTyp.Equals("---") || myGeräteTyp.Equals(""))
			{
				myGeräteTyp = GetDeviceType(myOrderNummer);
			}
			if (myInternType.Equals("---") || myInternType.Equals(""))
			{
				myInternType = myGeräteTyp;
			}
			// Empty manufacturer and serial number get fixed texts, so both IDN commands for them
			// below are always sent.
			if (myHersteller == "")
			{
				myHersteller = "QUARIRO";
			}

			if (mySerienNummer == "")
			{
				mySerienNummer = "NoNumber";
			}
			
			// Protocol and the three dates are only sent when not empty; any failure throws with
			// the command and the answer.
			if (myProtocol != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_PROTOCOL + myProtocol, true);
			}

			if (myAdjustmentDatum != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_ADJUSTMENTDATE + myAdjustmentDatum, true);
			}
			
			if (myKalibrierungsDatum != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_CALIBDATE + myKalibrierungsDatum, true);
			}
						
			if (myRekalibrierungsDatum != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_RECALIBDATE + myRekalibrierungsDatum, true);
			}
			if (myHersteller != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_MANUFACTURER + myHersteller, true);
			}
			if (mySerienNummer != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_SERIALNO + mySerienNummer, true);
			}
			if (myFirmware != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_FIRMWARE + myFirmware, true);
			}
			
			//Hardware:Kopfteil
			if(HardwareKopfteil == "" && myHardware == "")
			{
				// Head-board hardware falls back to 860.20.0 when both values are empty or when
				// myHardware is 00.03.00, otherwise to myHardware when HardwareKopfteil is empty
				// or 00.00.00. Example: HardwareKopfteil 00.00.00 and myHardware 860.21.0 gives
				// 860.21.0.
				HardwareKopfteil = "860.20.0";
			}
			else if(HardwareKopfteil == "" || HardwareKopfteil == "00.00.00")
			{
				if(myHardware == "00.03.00")
				{
					HardwareKopfteil = "860.20.0";
				}
				else
				{
					HardwareKopfteil = myHardware;
				}
			}
			
			if (HardwareKopfteil != "")
			{
				Configurate(MDCommandProfitest.IDN_SET_HARDWARE_KT + HardwareKopfteil, true);
			}
			
			// These four identity commands are sent unconditionally, using the defaults set above.
			Configurate(MDCommandProfitest.IDN_SET_INTERNORDERNO + myInternOrderNummer, true);
			Configurate(MDCommandProfitest.IDN_SET_INTERNTYPE + myInternType, true);
			Configurate(MDCommandProfitest.IDN_SET_ORDERNO + myOrderNummer, true);
			Configurate(MDCommandProfitest.IDN_SET_TYPE + myGeräteTyp, true);

			//Set Date/Time
			DateTime CurrentTime = System.DateTime.Now;
			// Time is formatted as zero-padded hour:minute:second and the date as four-digit
			// year-month-day, both from the PC clock at the moment of configuration.
			string time = CurrentTime.Hour.ToString("D2") + ":" + CurrentTime.Minute.ToString("D2") + ":" + CurrentTime.Second.ToString("D2");
			string date = CurrentTime.Year.ToString("D4") + "-" + CurrentTime.Month.ToString("D2") + "-" + CurrentTime.Day.ToString("D2");

			// Time and date failures are only logged (showError false), so a device that rejects
			// them is still configured; CFG_SAVE_ALL then stores the settings and must succeed.
			Configurate(MDCommandProfitest.SYS_SET_TIME + time, false);
			Configurate(MDCommandProfitest.SYS_SET_DATE + date, false);

			Configurate(MDCommandProfitest.CFG_SAVE_ALL, true);
		}

		/// <summary>
		/// Method for configurating the tester
		/// </summary>
		protected void Configurate(string befehl, bool showError)
		{
			log.Info("Befehl senden gestartet: " + befehl);
			// A missing port throws NullReferenceException before anything is written.
			if (this.SerialPort == null)
			{
				throw new NullReferenceException("this.mySerialPort is null");
			}

			SerialPort.WriteLine(befehl);
			
			string antwort = SerialPort.ReadLine();

			log.Info("Empfangen: " + antwort);
			
			// Any answer other than 0 is an error: it is thrown with command and answer when
			// showError is true, and otherwise only logged with CR and LF made visible.
			if (!antwort.Equals("0"))
			{
				if (showError)
				{
					throw new Exception(Resources.ERROR_CONFIGURING_THE_TEST_DEVICE + Environment.NewLine + befehl + Environment.NewLine + antwort);
				}
				else
				{
                    log.Error("Empfangen: " + antwort.Replace("\n", "<LF>").Replace("\r", "<CR>"));
				}
			}
		}

		/// <summary>
		/// Method for Checking if the flash is ready after writing.
		/// Sending: "W:( S, Adr, ENDE )",
		/// Answer: 0 (OK) or 1 (Fail)
		/// As default the "Readtimeout" of 5000 (from ComportSettings)
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsFlashReady(int timeoutFlash, int platine, int efc)
		{
			string answer = "";

			// StartAdress here is a local tick count that hides the StartAdress property inside
			// this method.
			int StartAdress = Environment.TickCount;
			int oldtimeout = this.SerialPort.ReadTimeout;
			int checks = 0;

			#region--------------------new
			SerialPort.DiscardInBuffer();
			SerialPort.DiscardOutBuffer();
			// Polls with a 100 ms read timeout until a reply contains 0x01 or timeoutFlash ms have
			// passed, then restores the previous timeout; subtracting TickCount values keeps the
			// elapsed time right across a wraparound.
			SerialPort.ReadTimeout = 100;

			while ((Environment.TickCount - StartAdress < timeoutFlash) && !answer.Contains("0x01"))
			{
				answer = Encoding.ASCII.GetString(this.SendDataBin(UpdateFunc.GetCommandCheckFlashReady(platine, efc), '>'));

				checks++;
			}

			this.SerialPort.ReadTimeout = oldtimeout;

			// Any Error flag still set at this point is cleared, together with ErrorMessage.
			if (this.Error == true)
			{
				this.Error = false;
				this.ErrorMessage = "";
			}
			
			SerialPort.DiscardInBuffer();
			SerialPort.DiscardOutBuffer();

			// This implementation never returns false: a missing 0x01 throws
			// A_MEMORY_ELEMENT_DOES_NOT_RESPOND, otherwise it returns true after logging the
			// number of polls.
			if (!answer.Contains("0x01"))
			{
				string answerlog = answer.Replace("\n", "<LF>").Replace("\r", "<CR>");
				log.Info("Gesendet:IsFlashReady start: " + UpdateFunc.GetCommandCheckFlashReady(platine, efc));
				log.Info("Empfangen:" + answerlog);
                log.Error("Flash not ready.");
				throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
			}
			else
			{
				string answerlog = answer.Replace("\n", "<LF>").Replace("\r", "<CR>");
				log.Info("Gesendet:IsFlashReady start: " + UpdateFunc.GetCommandCheckFlashReady(platine, efc));
				log.Info("Empfangen:" + answerlog);
				log.Info("Empfangen: IsFlashReady Erfolgreich - Überprüfungen: " + checks.ToString("0000"));
			}
			#endregion-----------------------
			return true;
		}

		/// <summary>
		/// Method for the verification of differences between the written and read data
		/// </summary>
		/// <param name="readadress">What adress</param>
		/// <param name="size">How big is the area</param>
		/// <param name="gesendeteZeichen">The original written data</param>
		/// <returns></returns>
		protected virtual bool VerifyData(int readadress, int size, byte[] gesendeteZeichen, int platine)
		{
			byte[] myBuffer	= new byte[1];
			byte[] data;
			int teile = 1;
			int offset = 0;

			SerialPort.DiscardInBuffer();
			SerialPort.DiscardOutBuffer();

			//Buffer ist zu groß, weil Minicom Monitor hier immer nur maximal 512 senden kann.
			if (size > 512)
			{
				// Each read request is limited to 512 bytes. Example: size 1024 gives teile 2
				// reads of 512, at readadress and readadress + 512; size 256 stays a single read.
				// When readadress is 0, the first 64 bytes of the first part are not compared.
				teile = size / 512;
				size = 512;

				if (readadress == 0)
				{
					offset = 64;
				}
			}

			for (int i = 0; i < teile; i++)
			{
				ArrayList list	= new ArrayList();
				string readings	= UpdateFunc.GetCommandReadFile(readadress, size, platine);
				
				if (SerialPort.BytesToRead > 0)
				{
					log.Info("BytesToRead (noch da): " + SerialPort.BytesToRead);
				}
				
				SerialPort.Write(readings);
				log.Info("Gesendet:Verify start: " + readings);

				try
				{
					// Each reply is read byte by byte until size + 3 bytes have arrived; a read
					// error or timeout makes the method return false, which the callers treat as a
					// mismatch and rewrite the block.
					do
					{
						SerialPort.Read(myBuffer, 0, 1);
						list.Add(myBuffer[0]);
					}
					while (list.Count < size + 3);
				}
				catch (Exception ex)
				{
                    log.Error(ex);
					return false;
				}

				data						= new byte[list.Count];
				log.Info("Empfangen:" + list.Count.ToString("00000") + " Zeichen");
				int n					= 0;
				foreach (byte zeichen in list)
				{
					data[n++]			= zeichen;
				}
			
				for (int i2 = 0; i2 < size - offset; i2++)
				{
					// Received data starts 2 bytes into the reply, so byte i2 + offset of part i
					// is compared with gesendeteZeichen at i * size + i2 + offset.
					if (gesendeteZeichen[i2 + i * size + offset] != data[i2 + offset + 2])
					{
						log.Error("Zeichen nicht gleich bei i = " + i2 + ". Gesendet: " + gesendeteZeichen[i2 + i * size + offset] + " Empfangen: " + data[i2 + offset + 2]);
						log.Info("Loops: " + teile.ToString("00") + " - Offset: " + offset.ToString("0000") + " - Size: " + size.ToString("00000") + " - Readadress: " + readadress + " - Gesendete Zeichen: " + gesendeteZeichen.Length);
						log.Info("Verify nicht erfolgreich beendet");
						
						// On a mismatch the sent block and the received part are saved as binary
						// files named after readadress in upper-case hex, next to the update log.
						string name = System.Convert.ToString(System.Convert.ToInt64(readadress), 16).ToUpper();
						FileOperations.SaveBinaryFile(gesendeteZeichen, Application.StartupPath + RelativeDirectories.LogUpdate + "\\" + name + "_gesendet_error.bin");
						
						byte[] test	= new byte[size];
						Array.Copy(data, 2, test, 0, size);
						FileOperations.SaveBinaryFile(test, Application.StartupPath + RelativeDirectories.LogUpdate + "\\" + name + "_empfangen_error.bin");
						return false;
					}
				}

				if (!Directory.Exists(Application.StartupPath + RelativeDirectories.LogUpdateBinEmpfang))
				{
					Directory.CreateDirectory(Application.StartupPath + RelativeDirectories.LogUpdateBinEmpfang);
				}
				
				if (!Directory.Exists(Application.StartupPath + RelativeDirectories.LogUpdateBinGesendet))
				{
					Directory.CreateDirectory(Application.StartupPath + RelativeDirectories.LogUpdateBinGesendet);
				}

				// A successful part also saves both blocks, so every verified part writes two
				// files to the log folders.
				string name1 = System.Convert.ToString(System.Convert.ToInt64(readadress), 16).ToUpper();
				FileOperations.SaveBinaryFile(gesendeteZeichen, Application.StartupPath + RelativeDirectories.LogUpdateBinGesendet + "\\" + name1 + "_gesendet.bin");
				
				byte[] test1	= new byte[size];
				Array.Copy(data, 2, test1, 0, size);
				FileOperations.SaveBinaryFile(test1, Application.StartupPath + RelativeDirectories.LogUpdateBinEmpfang + "\\" + name1 + "_empfangen.bin");
				// The next part reads 512 bytes further on, and only the first part is shortened
				// by the offset.
				readadress		= readadress + 512;
				offset			= 0;
			}

			log.Info("Verify erfolgreich");
			return true;
		}

		/// <summary>
		/// Method for the verification of differences between the written and read data
		/// </summary>
		/// <param name="readadress"></param>
		/// <param name="gesendeteZeichen"></param>
		/// <returns></returns>
		private bool VerifyDataSPI(int readadress, byte[] gesendeteZeichen, int platine)
		{
			byte[] data;
			string readings = UpdateFunc.GetCommandReadFile(readadress, gesendeteZeichen.Length, platine);
			
			log.Info("Gesendet: Verify start: " + readings);
			
			SerialPort.Write(readings);
			int i1 = Environment.TickCount;
			int timeout = this.ComPortSettings.ReadTimeOut;
            // Busy-waits without sleeping until all bytes are buffered; the timeout counts from
            // the request rather than from the last byte received, unlike WaitForBytesToRead, and
            // it ends in TimeoutException rather than false.
            while (SerialPort.BytesToRead < gesendeteZeichen.Length)
			{
				if (Environment.TickCount - i1 > timeout)
				{
					log.Error("Verify SPI nicht erfolgreich. BytesToRead: " + SerialPort.BytesToRead + " Erwartet: " + gesendeteZeichen.Length + " Timeout: " + timeout);
					throw new TimeoutException();
				}
			}

            data					= new byte[SerialPort.BytesToRead];
            SerialPort.Read(data, 0, data.Length);

			log.Info("Empfangen:" + data.Length.ToString("00000") + " Zeichen");

			SerialPort.DiscardInBuffer();
			SerialPort.DiscardOutBuffer();

			// Byte-by-byte comparison over the sent length; extra received bytes are ignored, and
			// both port buffers were discarded just before.
			for (int i2 = 0; i2 < gesendeteZeichen.Length; i2++)
			{
				if (gesendeteZeichen[i2] != data[i2])
				{
					return false;
				}
			}
			log.Info("Verify erfolgreich");
			return true;
		}

        /// <summary>
        /// Vor dem Update wird die Batteriespannung gecheckt.
        /// Unter 8,0 Volt wird abgebrochen.
        /// </summary>
        private void CheckBatteryPower()
        {
            SerialPort.WriteLine(MDCommandProfitest.SYS_GET_BATTERY);
            string response = SerialPort.ReadLine();
            // The reply is split at semicolons with empty fields dropped, and the third field is
            // taken as the battery voltage. Example: a third field of 7.9V becomes 7,9, parses
            // under de-DE as 7.9 and aborts the step. Fewer than three fields or an unparsable
            // value skip the check.
            string[] batteries = response.Split(new char[]{';'}, StringSplitOptions.RemoveEmptyEntries);
            if (batteries.Length > 2)
            {
                
                string battery = batteries[2].Replace("V","").Trim().Replace(".",",");
                double currentBattery = 0;
                if (double.TryParse(battery, NumberStyles.Float, CultureInfo.GetCultureInfo("de-DE"), out currentBattery))
                {
                    if (currentBattery < 8)
                    {
                        log.Error("Batteriespannung unter 8,0 Volt. " + response);
                        throw new Exception(Resources.THE_BATTERY_VOLTAGE_IS_INSUFFICIENT);
                    }
                }
            }
        }

		/// <summary>
		/// Waits until the given number of bytes is available on the port.
		/// </summary>
		private void WaitForBytesToRead(int count)
		{
			int timeout = this.ComPortSettings.ReadTimeOut;
			int received = SerialPort.BytesToRead;
			int tick = Environment.TickCount;
			// The timeout is an inactivity limit: it restarts whenever the number of buffered
			// bytes changes. Example with ReadTimeOut 1000: data arriving every 500 ms never times
			// out, while a stall of more than 1000 ms throws TimeoutException.
			while (received < count)
			{
				Thread.Sleep(1);
				int current = SerialPort.BytesToRead;
				if (current != received)
				{
					received = current;
					tick = Environment.TickCount;
				}
				else if (Environment.TickCount - tick > timeout)
				{
					log.Error("BytesToRead: " + received + " Erwartet: " + count + " Timeout: " + timeout);
					throw new TimeoutException();
				}
			}
		}

		#endregion <--------------- Update Functions
				
		#endregion Private Methods

		#region Properties

		public bool AllowVerify { get; set; }

		/// <summary>
		/// Set by VerifyUpdateDatei and read through Header by almost every later step; a null
		/// value makes those steps fail with Error set.
		/// </summary>
		public UpdateFile UpdateFile { get; set; }

		/// <summary>
		/// Indicates if the firmware version is contained in the update file or not.
		/// </summary>
		public Verifys VerifyFirmwareVersionFile { get; protected set; }

		/// <summary>
		/// Empty means the package supplies both the measure-board firmware and its monitor; any
		/// other value is used as the firmware path, and a fixed monitor file from the startup
		/// folder is sent with it.
		/// </summary>
		public string UtilitiesUpdateFile { get; set; }

		#endregion
	}
}
