/*
 * Runs a Profitest firmware update over a serial port: it moves the device between normal mode and
 * its bootloader, erases, writes, locks and read-back checks each flash chip, writes identity data
 * back, and streams a measure-board image block by block with retries. Each interface method
 * clears Error and ErrorMessage, works inside try, turns any exception into Error/ErrorMessage,
 * and in finally calls DelegateThreadFinished with its own ThreadID. The chip flows share
 * ClearChip, SendUpdateFile, LockRegions and Verify, which take the image from the loaded
 * UpdateFile package or the UtilitiesUpdateFile path. ConfigureDevice reads the package header, so
 * VerifyUpdateDatei must load UpdateFile first.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Contracts.TestDevice;
using QuariRo.Dataobjects;
using QuariRo.Dialogs.BaseForms;
using QuariRo.Utilities;
using QuariRo.Utilities.Statics;
using QuariRo.Device.Profitest.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;
namespace QuariRo.Device.Profitest
{
	/// <summary>
	/// The chip flows run on instance state held by the base class: the serial port, ComPort,
	/// DeviceID, UpdateFile, UtilitiesUpdateFile and the identity fields read from the device. One
	/// instance serves several calls in turn, so values set by one interface method, such as
	/// UpdateFile, ComPort or the identity, are what the next call works with.
	/// </summary>
	public class Profitest_M_Update : Profitest_Master_Update, QuariRo.Device.Update.IUpdateDevice, QuariRo.Contracts.TestDevice.IDevice
	{
		/// <summary>
		/// Head-board chip. UpdateFirmwareKopfteil writes it, and SetNormalMode builds its reset
		/// command from it (the bootloader stop command with PTM_KT.BIN) to leave update mode.
		/// </summary>
		protected QuariRo.Contracts.Enums.UpdateChips myUpdateChipKT = QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN;

		/// <summary>
		/// Bootloader chip. UpdateFirmwareBootloader writes it, and SetUpdateMode builds its reset
		/// command from it (the bootloader start command with RLBTLDR.BIN) to enter update mode.
		/// </summary>
		protected QuariRo.Contracts.Enums.UpdateChips myUpdateChipBL = QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN;

		protected QuariRo.Contracts.Enums.UpdateChips myUpdateChipBILD = QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT;

		/// <summary>
		/// Turns the head-board read-back check on by default. Initialize then sets the remaining
		/// defaults that the other members depend on.
		/// </summary>
		public Profitest_M_Update()
		{
			base.AllowVerify = true;
			this.Initialize();
		}

		/// <summary>
		/// Chains to the parameterless constructor, then stores the callback. Each interface method
		/// invokes it in its finally block, passing the ThreadID of the method that ended. If it is
		/// null, the methods still run but signal nothing.
		/// </summary>
		public Profitest_M_Update(QuariRo.Contracts.DelegateThreadFinished delegateThreadFinished) : this()
		{
			base.DelegateThreadFinished = delegateThreadFinished;
		}

		private void Initialize()
		{
			// UpdateFilesCount is static, so this assignment affects every instance, not just the
			// one being built.
			Profitest_M_Update.UpdateFilesCount = 10;
			// An empty UtilitiesUpdateFile marks a package-based update. In that case LockRegions
			// skips locking, SetUpdateMode and SetNormalMode re-read the identity for Profitest_M,
			// and SendUpdateFileMessteil takes its image from the package.
			base.UtilitiesUpdateFile = string.Empty;
			// No package is loaded yet. Until VerifyUpdateDatei fills UpdateFile, Verify and
			// SendUpdateFile read UtilitiesUpdateFile, and ConfigureDevice fails as soon as it
			// reads the header.
			base.UpdateFile = null;
			base.VerifyFirmwareVersionFile = QuariRo.Contracts.Enums.Verifys.YES;
			base.DeviceID = QuariRo.Contracts.Enums.DeviceID.Profitest_M;
			// DeviceID must be assigned before this line, because the port settings are built from
			// it.
			base.ComPortSettings = new ComPortSettings(base.DeviceID, false);
		}

		/// <summary>
		/// Writes the identity, may upgrade an E-Band order number, then saves or applies the
		/// settings and resets the head board, with four status-bar steps. It opens the port itself
		/// and closes it in finally.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.ConfigureDevice()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			try
			{
				this.InitializeComPort();
				// The firmware string comes from the package header, and ConfigureKopfteil writes
				// it to the device later. With UpdateFile still null this line throws
				// NullReferenceException, which the catch turns into Error.
				this.myFirmware = base.UpdateFile.Header.FirmwareVersion.ToString();
				StatusBarViewModel.Instance.Set(1, 4, Resources.CONFIGURING_DEVICE);
				Profitest_M_Update.log.Info("Bootloader verlassen gestartet");
				Profitest_M_Update.log.Info(string.Format("Bootloader: {0} Bootloader verlassen erfolgreich", this.DeviceID));
				StatusBarViewModel.Instance.Set(2, 4, Resources.CONFIGURING_DEVICE);
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} konfigurieren gestartet - Status: {1}", this.DeviceID, this.Error));
				// Sends the identity fields, with defaults filled in where the device reported
				// none, and then the PC time and date.
				this.ConfigureKopfteil();
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} konfigurieren erfolgreich", this.DeviceID));
				QuariRo.Device.Update.VersionInfo minimumVersion = new QuariRo.Device.Update.VersionInfo("01.04.00");
				QuariRo.Device.Update.VersionInfo packageVersion = new QuariRo.Device.Update.VersionInfo(base.UpdateFile.Header.FirmwareVersion.ToString());
				QuariRo.Device.Update.Upgradables upgradables = new QuariRo.Device.Update.Upgradables();
				// The order-number change applies only when both order numbers read back as
				// Profitest-E-Band (underscores turned to hyphens), the package is 01.04.00 or
				// newer, and the serial is listed as upgradable.
				if (base.DeviceID == QuariRo.Contracts.Enums.DeviceID.Profitest_M && this.myOrderNummer == QuariRo.Contracts.Enums.Bestellnummern.Profitest_E_Band.ToString().Replace("_", "-") && this.myInternOrderNummer == QuariRo.Contracts.Enums.Bestellnummern.Profitest_E_Band.ToString().Replace("_", "-"))
				{
					// Both comparisons use the version in the package header, not the firmware
					// currently on the device. A package below the minimum skips the order-number
					// change.
					if (packageVersion.IsGleich(minimumVersion) || packageVersion.IsGrößerAls(minimumVersion))
					{
						// The device's order numbers and serial number must also be found in
						// Upgradables, otherwise the order numbers stay as they are.
						if (upgradables.Find(this.myOrderNummer, this.myInternOrderNummer, this.Seriennummer))
						{
							// The device receives the new public and internal order numbers first.
							// Ident is updated only after both Configurate calls return, so a
							// throw in between leaves Ident at its old values.
							this.Configurate(MDCommandProfitest.IDN_SET_ORDERNO + " " + QuariRo.Contracts.Enums.Bestellnummern.Profitest_E_Plus.ToString().Replace("_", "-"), false);
							this.Configurate(MDCommandProfitest.IDN_SET_INTERNORDERNO + " " + QuariRo.Contracts.Enums.Bestellnummern.Profitest_E.ToString().Replace("_", "-"), false);
							base.Ident.OrderNummer = QuariRo.Contracts.Enums.Bestellnummern.Profitest_E_Plus.ToString().Replace("_", "-");
							base.Ident.InternOrderNummer = QuariRo.Contracts.Enums.Bestellnummern.Profitest_E.ToString().Replace("_", "-");
						}
					}
				}

				// PR 4100 and STE initialise their list and save all settings. Every other device
				// ID, Profitest_M included, gets SYS_GOME_SETTINGS instead.
				if (base.DeviceID == QuariRo.Contracts.Enums.DeviceID.Profitest_PR_4100 || base.DeviceID == QuariRo.Contracts.Enums.DeviceID.Profitest_STE)
				{
					// 30 s timeout for the list init and save-all, which the device may take a
					// long time to answer.
					base.SerialPort.ReadTimeout = 30000;
					this.Configurate("AWL:INIT", true);
					this.Configurate(MDCommandProfitest.CFG_SAVE_ALL, true);
				}
				else
				{
					this.Configurate(MDCommandProfitest.SYS_GOME_SETTINGS, true);
				}
				// Step 3 of 4. The reset is aimed at the head board (PTM_XTRA_Kopfteil).
				StatusBarViewModel.Instance.Set(3, 4, Resources.RESTARTING_DEVICE);
				Profitest_M_Update.log.Info("Gerät resetten gestartet");
				// After this reset the device restarts with the settings written above.
				base.SendReset(QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Kopfteil);
				Profitest_M_Update.log.Info("Gerät resetten erfolgreich");
				StatusBarViewModel.Instance.Set(4, 4, Resources.CONFIGURATION_OF_THE_DEVICE_SUCCESSFUL);
			}
			catch (Exception ex)
			{
				// Failures end up only in Error/ErrorMessage and the log. The finally block still
				// closes the port and signals ConfigureDevice.
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.ConfigureDevice): " + this.ErrorMessage);
			}
			finally
			{
				// Every interface method closes the port and signals the finished delegate in
				// finally. Callers rely on Error/ErrorMessage rather than exceptions.
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.ConfigureDevice);
				}
			}
		}

		/// <summary>
		/// Puts the device into its bootloader when it is running normally, waits for it to return,
		/// then finds its new COM port by VID/PID. The port found is stored in ComPort and used by
		/// the calls that follow.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.SetUpdateMode(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int step = 0;

			try
			{
				// RemoveErrorCode strips the status part of the reply, so the remaining text can
				// be parsed as true or false.
				string reply = Testdevice.RemoveErrorCode(base.SendData(MDCommandUpate.LAUNCHER_IS_BOOTLOADER, true, true));
				bool resetNeeded;
				if (bool.TryParse(reply, out resetNeeded))
				{
					// The device's "is bootloader" answer is inverted. A true resetNeeded here means it
					// runs normally and must be reset into the bootloader. An unparseable answer
					// skips the reset and goes straight to the USB search.
					resetNeeded = !resetNeeded;
					if (resetNeeded)
					{
						Profitest_M_Update.log.Info("Gerät ist im Normalmodus");
						Profitest_M_Update.log.Info("Gesendet:" + Profitest_M_Update.GetCommandoForReset(this.myUpdateChipBL));
						// The bootloader chip's start command goes first, through SendData, which
						// waits for a reply. Only after that is the raw reset written.
						string resetReply = base.SendData(Profitest_M_Update.GetCommandoForReset(this.myUpdateChipBL), true, true);
						Profitest_M_Update.log.Info("Empfangen:" + resetReply);
						Profitest_M_Update.log.Info(string.Format("Gesendet:{0}{1}", MDCommandUpate.UPD_RESET, 1978.ToString(CultureInfo.InvariantCulture)));
						// The port is opened again here because the reset is written straight to
						// SerialPort rather than through SendData.
						this.InitializeComPort();
						// The reset is written with WriteLine and no reply is read, because the
						// device drops off the link while restarting.
						base.SerialPort.WriteLine(MDCommandUpate.UPD_RESET + 1978.ToString(CultureInfo.InvariantCulture));
						this.CloseComPort();
						Profitest_M_Update.log.Info("Empfangen: Keine Antwort auf Reset..!!");
						// Error is set back to false, so nothing from the unanswered reset
						// exchange counts as a failure.
						this.Error = false;
						Profitest_M_Update.log.Info(Resources.DEVICE_IS_SET_INTO_UPDATE_MODE);
						// 300 steps of 100 ms give the device about 30 s to re-enumerate before
						// the USB search below, with progress reported at each step.
						for (int i = 0; i < 300; i++)
						{
							if (progress != null)
							{
								// Example: at i = 150 the bar shows 150 of 300, about halfway
								// through the 30 s wait.
								progress.Report(new CYTETIA.Core.ProgressInfo(300L, i, Resources.DEVICE_IS_SET_INTO_UPDATE_MODE));
							}
							Thread.Sleep(100);
						}
						Profitest_M_Update.log.Info(Resources.DEVICE_IS_SET_INTO_UPDATE_MODE);
					}
					// Identity is read fresh only for Profitest_M on a package-based update (no
					// utilities file). ConfigureKopfteil later writes these values back.
					if (base.DeviceID == QuariRo.Contracts.Enums.DeviceID.Profitest_M && this.UtilitiesUpdateFile == string.Empty)
					{
						this.GetIdentFromDevice(null);
					}
				}

				// These IDs come from base.DeviceID. SetNormalMode, by contrast, always uses the
				// Profitest_M IDs.
				string vid = Testdevice.GetVID(base.DeviceID);
				string pid = Testdevice.GetPID(base.DeviceID);
				// Finds the port by USB VID/PID after the mode change, since the COM port name may
				// differ. No match throws.
				string portName = Testdevice.SearchUSBDevice(vid, pid);
				if (portName != string.Empty)
				{
					base.ComPort = portName;
				}
				else
				{
					// When no port is found, ComPort keeps its old value and the exception becomes
					// Error/ErrorMessage.
					throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}
				// step is never incremented in this method, so this always reports 0 of 2.
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(2L, step, Resources.DEVICE_IN_UPDATE_MODE_FOUND));
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.SetUpdateMode): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.SetUpdateMode);
				}
			}
		}

		/// <summary>
		/// Counterpart of SetUpdateMode. If the device says it is in the bootloader, the head-board
		/// stop command and the raw reset take it back to normal mode. The port is then found again
		/// by its USB IDs.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.SetNormalMode(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";

			try
			{
				string reply = Testdevice.RemoveErrorCode(base.SendData(MDCommandUpate.LAUNCHER_IS_BOOTLOADER, true, true));
				bool resetNeeded;
				if (bool.TryParse(reply, out resetNeeded))
				{
					// Here the parsed answer is used as it is: true means the device is in the
					// bootloader and must be reset. An unparseable answer skips both the reset and
					// the identity read.
					if (resetNeeded)
					{
						Profitest_M_Update.log.Info("Gerät ist im Bootloadermodus");
						Profitest_M_Update.log.Info(string.Format("Gesendet:{0}", Profitest_M_Update.GetCommandoForReset(this.myUpdateChipKT)));
						string resetReply = base.SendData(Profitest_M_Update.GetCommandoForReset(this.myUpdateChipKT), true, true);
						Profitest_M_Update.log.Info("Empfangen:" + resetReply);
						this.InitializeComPort();
						Profitest_M_Update.log.Info(string.Format("Gesendet:{0}{1}", MDCommandUpate.UPD_RESET, 1978.ToString(CultureInfo.InvariantCulture)));
						base.SerialPort.WriteLine(string.Format("{0}{1}", MDCommandUpate.UPD_RESET, 1978.ToString(CultureInfo.InvariantCulture)));
						this.CloseComPort();
						Profitest_M_Update.log.Info("Empfangen: Keine Antwort auf Reset..!!");
						this.Error = false;
						Profitest_M_Update.log.Info("10 Sekunden warten gestartet");
						// Fixed 10 s wait for the device to restart in normal mode before the USB
						// search.
						Thread.Sleep(10000);
						Profitest_M_Update.log.Info("10 Sekunden warten beendet");
					}
					// Same identity refresh as in SetUpdateMode. It runs after any reset and the
					// 10 s wait.
					if (base.DeviceID == QuariRo.Contracts.Enums.DeviceID.Profitest_M && this.UtilitiesUpdateFile == string.Empty)
					{
						this.GetIdentFromDevice(null);
					}
				}

				// Always looks up Profitest_M IDs, whatever base.DeviceID holds.
				string vid = Testdevice.GetVID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				string pid = Testdevice.GetPID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				string portName = Testdevice.SearchUSBDevice(vid, pid);
				if (portName != string.Empty)
				{
					base.ComPort = portName;
				}
				else
				{
					throw new Exception(Resources.NO_TEST_INSTRUMENT_CONNECTED);
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.SetNormalMode): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.SetNormalMode);
				}
			}
		}

		/// <summary>
		/// Runs the chip sequence on the launcher: erase, begin, unlock, write, go, lock, end and
		/// verify. It reports nine times on an 8-step scale, the last report being 8 of 8.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.UpdateFirmwareLauncher(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int step = 0;

			try
			{
				this.InitializeComPort();
				if (progress != null)
				{
					// step++ passes the value before the increment, so the first report is 0 of 8.
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.DELETING_PROGRAM_MEMORY));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Chip löschen gestartet {1}", this.DeviceID, QuariRo.Contracts.Enums.UpdateChips.LAUNCHER));
				// ClearChip ends with its own UPD_END, so the begin below opens a new session for
				// the write.
				this.ClearChip(QuariRo.Contracts.Enums.UpdateChips.LAUNCHER);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Chip löschen erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.PARAMETRIZED_DEVICE));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} parametrisieren gestartet - Status: {1}", this.DeviceID, this.Error.ToString(CultureInfo.InvariantCulture)));
				// 2081 is passed as the chip number here, not the LAUNCHER enum value used by
				// ClearChip and the other calls.
				string command = MDCommandUpate.UPD_BEGIN + 2081.ToString(CultureInfo.InvariantCulture);
				string reply = base.SendData(command, true, true);
				// The reply is compared raw, with no error code removed, and must be exactly "0".
				if (!(reply == "0"))
				{
					throw new Exception(Resources.THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED);
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} parametrisieren erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.UNLOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Regionen unlock gestartet", this.DeviceID));
				this.LockRegions(false, QuariRo.Contracts.Enums.UpdateChips.LAUNCHER);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Regionen unlock erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.TRANSMITTING_UPDATE_FILE));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Updatefile senden gestartet", this.DeviceID));
				// SendUpdateFile reports per-block progress on the same IProgress, so the bar
				// switches from the 8-step scale to the block count and back.
				this.SendUpdateFile(QuariRo.Contracts.Enums.UpdateChips.LAUNCHER, progress);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} senden erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} FLUSH - GO gestartet", this.DeviceID));
				command = MDCommandUpate.UPD_GO + 2081.ToString(CultureInfo.InvariantCulture);
				reply = base.SendData(command, true, true);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} FLUSH - GO erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Regionen lock gestartet", this.DeviceID));
				this.LockRegions(true, QuariRo.Contracts.Enums.UpdateChips.LAUNCHER);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Regionen lock erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} END gestartet", this.DeviceID));
				command = MDCommandUpate.UPD_END + 2081.ToString(CultureInfo.InvariantCulture);
				reply = base.SendData(command, true, true);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} END erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.CHECKING_DATA));
				}
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Verify gestartet", this.DeviceID));
				// Verify gets no progress object here, so the read-back runs without block-level
				// reports.
				this.Verify(QuariRo.Contracts.Enums.UpdateChips.LAUNCHER, null);
				Profitest_M_Update.log.Info(string.Format("LAUNCHER {0} Verify erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.FIRMWARE_UPDATE_SUCCESSFUL));
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareLAUNCHER): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.UpdateFirmwareLauncher);
				}
			}
		}

		/// <summary>
		/// Same chip sequence as the launcher, applied to myUpdateChipBL. The chip's enum value is
		/// used in begin, go and end, and Verify reports block progress.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.UpdateFirmwareBootloader(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int stepCount = 8;
			int step = 0;

			try
			{
				this.InitializeComPort();
				// The bootloader version is only logged. Its value does not change the flow.
				string bootloaderVersion = base.SendData(MDCommandProfitest.IDN_GET_FIRMWARE_XTRA_BL, true, true);
				Profitest_M_Update.log.Info("Bootloaderversion: " + bootloaderVersion);
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.DELETING_PROGRAM_MEMORY));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Chip löschen gestartet {1}", this.DeviceID, QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN));
				this.ClearChip(this.myUpdateChipBL);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Chip löschen erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.PARAMETRIZED_DEVICE));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} parametrisieren gestartet - Status: {1}", this.DeviceID, this.Error));
				string command = MDCommandUpate.UPD_BEGIN + ((int)this.myUpdateChipBL).ToString(CultureInfo.InvariantCulture);
				string reply = base.SendData(command, true, true);
				if (!(reply == "0"))
				{
					throw new Exception(Resources.THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED);
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} parametrisieren erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.UNLOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Regionen unlock gestartet", this.DeviceID));
				this.LockRegions(false, this.myUpdateChipBL);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Regionen unlock erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.TRANSMITTING_UPDATE_FILE));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Updatefile senden gestartet", this.DeviceID));
				this.SendUpdateFile(this.myUpdateChipBL, progress);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} senden erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} FLUSH - GO gestartet", this.DeviceID));
				command = MDCommandUpate.UPD_GO + ((int)this.myUpdateChipBL).ToString(CultureInfo.InvariantCulture);
				reply = base.SendData(command, true, true);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} FLUSH - GO erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Regionen lock gestartet", this.DeviceID));
				this.LockRegions(true, this.myUpdateChipBL);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Regionen lock erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} END gestartet", this.DeviceID));
				command = MDCommandUpate.UPD_END + ((int)this.myUpdateChipBL).ToString(CultureInfo.InvariantCulture);
				reply = base.SendData(command, true, true);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} END erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.CHECKING_DATA));
				}
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Verify gestartet", this.DeviceID));
				this.Verify(this.myUpdateChipBL, progress);
				Profitest_M_Update.log.Info(string.Format("Bootloader {0} Verify erfolgreich", this.DeviceID));
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.FIRMWARE_UPDATE_SUCCESSFUL));
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareBootloader): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.UpdateFirmwareBootloader);
				}
			}
		}

		/// <summary>
		/// Writes the head-board chip with the shared sequence. Unlike the other chip flows, it
		/// does not call InitializeComPort before starting.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.UpdateFirmwareKopfteil(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int step = 0;

			try
			{
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.DELETING_PROGRAM_MEMORY));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Chip löschen gestartet {1}", this.DeviceID, QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN));
				this.ClearChip(this.myUpdateChipKT);
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Chip löschen erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.PARAMETRIZED_DEVICE));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} parametrisieren gestartet - Status: {1}", this.DeviceID, this.Error));

				// Order per chip: erase, begin, unlock, write blocks, go, lock, end, then
				// read-back verify. The begin reply must be "0". Go and end replies are logged but
				// not checked.
				string command = MDCommandUpate.UPD_BEGIN + ((int)this.myUpdateChipKT).ToString();
				Profitest_M_Update.log.Info(string.Format("Gesendet:{0}", command));
				string reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info(string.Format("Empfangen:{0}", reply));

				if (!(reply == "0"))
				{
					throw new Exception(Resources.THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED);
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} parametrisieren erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.UNLOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Regionen unlock gestartet", this.DeviceID));
				this.LockRegions(false, this.myUpdateChipKT);
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Regionen unlock erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.TRANSMITTING_UPDATE_FILE));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Updatefile senden gestartet", this.DeviceID));
				this.SendUpdateFile(this.myUpdateChipKT, progress);

				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} senden erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} FLUSH - GO gestartet", this.DeviceID));

				command = MDCommandUpate.UPD_GO + ((int)this.myUpdateChipKT).ToString();
				Profitest_M_Update.log.Info(string.Format("Gesendet:{0}", command));
				reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info(string.Format("Empfangen:{0}", reply));
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} FLUSH - GO erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Regionen lock gestartet", this.DeviceID));
				this.LockRegions(true, this.myUpdateChipKT);
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Regionen lock erfolgreich", this.DeviceID));

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} END gestartet", this.DeviceID));

				command = MDCommandUpate.UPD_END + ((int)this.myUpdateChipKT).ToString();
				Profitest_M_Update.log.Info(string.Format("Gesendet:{0}", command));
				reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info(string.Format("Empfangen:{0}", reply));
				Profitest_M_Update.log.Info(string.Format("Kopfteil {0} END erfolgreich", this.DeviceID));

				// Verify is optional only for the head board. Other chips always verify.
				if (base.AllowVerify)
				{
					if (progress != null)
					{
						progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)(step++), Resources.CHECKING_DATA));
					}
					Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Verify gestartet", this.DeviceID));
					this.Verify(this.myUpdateChipKT, progress);
					Profitest_M_Update.log.Info(string.Format("Kopfteil {0} Verify erfolgreich", this.DeviceID));
				}

				if (progress != null)
				{
					// Without verify, step is 7 here and the last report shows 7 of 8. With verify
					// it shows 8 of 8.
					progress.Report(new CYTETIA.Core.ProgressInfo(8L, (long)step, Resources.UPDATE_FOR_THE_HEAD_BOARD_SUCCESSFUL));
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwareKopfteil): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.UpdateFirmwareKopfteil);
				}
			}
		}

		/// <summary>
		/// Writes the picture data chip (UC_07_BILDER_DAT) with the same sequence. The final report
		/// is always stepCount of stepCount, 8 of 8.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.UpdateFirmwarePicture(IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int stepCount = 8;
			int step = 0;

			try
			{
				this.InitializeComPort();
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.DELETING_PROGRAM_MEMORY));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Chip löschen gestartet " + QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT.ToString());
				this.ClearChip(QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Chip löschen erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.PARAMETRIZED_DEVICE));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " parametrisieren gestartet - Status: " + this.Error.ToString());
				// The picture chip uses 1738 in begin, go and end, while erase, lock and verify
				// use the enum value.
				string command = MDCommandUpate.UPD_BEGIN + 1738.ToString();
				Profitest_M_Update.log.Info("Gesendet:" + command);
				string reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);

				if (!(reply == "0"))
				{
					throw new Exception(Resources.THE_TARGET_DEVICE_COULDNT_BE_INITIALIZED);
				}
				Profitest_M_Update.log.Info("Kopfteil " + this.DeviceID.ToString() + " parametrisieren erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.UNLOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Regionen unlock gestartet");
				this.LockRegions(false, QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Regionen unlock erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.TRANSMITTING_UPDATE_FILE));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Updatefile senden gestartet");
				this.SendUpdateFile(QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT, progress);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " senden erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " FLUSH - GO gestartet");

				command = MDCommandUpate.UPD_GO + 1738.ToString();
				Profitest_M_Update.log.Info("Gesendet:" + command);
				reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " FLUSH - GO erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Regionen lock gestartet");
				this.LockRegions(true, QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Regionen lock erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.LOCK_THE_LOCKBITS));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " END gestartet");

				command = MDCommandUpate.UPD_END + 1738.ToString();
				Profitest_M_Update.log.Info("Gesendet:" + command);
				reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " END erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo(stepCount, (long)(step++), Resources.CHECKING_DATA));
				}
				Profitest_M_Update.log.Info("Bilder " + this.DeviceID.ToString() + " Verify gestartet");
				this.Verify(QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT, progress);
				Profitest_M_Update.log.Info("Kopfteil " + this.DeviceID.ToString() + " Verify erfolgreich");

				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo((long)stepCount, (long)stepCount, Resources.UPDATE_FOR_THE_PICTURES_SUCCESSFUL));
				}
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.UpdateFirmwarePicture): " + this.ErrorMessage);
			}
			finally
			{
				this.CloseComPort();
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.UpdateFirmwarePicture);
				}
			}
		}

		/// <summary>
		/// Erases one chip inside its own begin/end session: begin, query size, unlock 0..size,
		/// clear, lock the same range, end. Each reply must be exactly "0", except the size reply,
		/// or WRONG_ANSWER_CODE_FOR_THE_COMMAND is thrown and the steps after it are not sent. The
		/// method is virtual, so a subclass can replace the erase procedure.
		/// </summary>
		protected virtual void ClearChip(QuariRo.Contracts.Enums.UpdateChips chipID)
		{
			string command = MDCommandUpate.UPD_BEGIN + ((int)chipID).ToString();
			Profitest_M_Update.log.Info("Gesendet:" + command);
			string reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			// The size reply is the only one here passed through RemoveErrorCode. All other
			// replies are compared raw.
			command = MDCommandUpate.UPD_GET_SIZE + ((int)chipID).ToString();
			Profitest_M_Update.log.Info("Gesendet:" + command);
			reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			reply = Testdevice.RemoveErrorCode(reply);
			int chipSize = 0;
			// UPD_GET_SIZE must answer a decimal integer once the error code is removed. It is
			// sent back in hex, for example 131072 becomes 0x20000.
			if (!int.TryParse(reply, out chipSize))
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			// Unlocks the whole chip range from 0 to the size the device reports, then erases,
			// then locks the same range again. Any reply other than "0" aborts the erase.
			command = MDCommandUpate.UPD_UNLOCK + ((int)chipID).ToString() + string.Format(" 0x{0:X}", 0) + string.Format(" 0x{0:X}", chipSize);
			Profitest_M_Update.log.Info("Gesendet:" + command);
			reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			command = MDCommandUpate.UPD_CLEAR + ((int)chipID).ToString();
			Profitest_M_Update.log.Info("Gesendet:" + command);
			reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			command = MDCommandUpate.UPD_LOCK + ((int)chipID).ToString() + string.Format(" 0x{0:X}", 0) + string.Format(" 0x{0:X}", chipSize);
			Profitest_M_Update.log.Info("Gesendet:" + command);
			reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			// End closes the session opened by the first begin. The callers then send their own
			// begin for the write.
			command = MDCommandUpate.UPD_END + ((int)chipID).ToString();
			Profitest_M_Update.log.Info("Gesendet:" + command);
			reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
		}

		/// <summary>
		/// Reads back every block of the image from the chip and compares the device's MD5 for it
		/// with one computed over the same bytes of the local file. A non-"0" status or a checksum
		/// mismatch throws, so the first failing block ends the check.
		/// </summary>
		protected void Verify(QuariRo.Contracts.Enums.UpdateChips chipID, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
		{
			string file = base.UtilitiesUpdateFile;
			int startAdresse = this.GetStartAdresse(chipID);
			int sendeBuffer = this.GetSendeBuffer(chipID);
			// A loaded package overrides UtilitiesUpdateFile. The file is picked from the package
			// by the chip's DateiID.
			if (base.UpdateFile != null)
			{
				QuariRo.Contracts.Enums.DateiID dateiID = this.GetDateiID(chipID);
				file = base.UpdateFile.Header.GetUpdateFile(dateiID);
			}
			QuariRo.Device.Update.SendInformation sendInformation = QuariRo.Device.Update.UpdateFunc.GetSendInformation(sendeBuffer, startAdresse, file);
			// When the file cannot be read, Verify silently does nothing. SendUpdateFile throws in
			// the same case.
			if (sendInformation.Fehlerfrei)
			{
				string command = string.Empty;
				// One UPD_READ per block, and the device answers each one in binary.
				for (int i = 0; i < sendInformation.AnzahlLoops; i++)
				{
					int blockLength = 0;
					Profitest_M_Update.log.Info("-------------------(" + i.ToString("00000") + "/" + sendInformation.AnzahlLoops.ToString("00000") + ")-----------------------");
					int readLength = 0;
					// The last block is shorter when the file size is not a multiple of the
					// buffer. Example: 25000 bytes at 10204 gives three loops, the last 4592
					// bytes, if Restzeichen is the remainder.
					if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
					{
						readLength = sendInformation.Restzeichen;
						// The address is Startadresse + i × SendeBuffer, in hex. Example: block 2
						// with 10204-byte blocks and start 0 reads at 0x4FB8 (20408).
						command = MDCommandUpate.UPD_READ + ((int)chipID).ToString() + string.Format(" 0x{0:X}", sendInformation.Startadresse + i * sendInformation.SendeBuffer) + string.Format(" 0x{0:X}", sendInformation.Restzeichen);
					}
					else
					{
						readLength = sendInformation.SendeBuffer;
						command = MDCommandUpate.UPD_READ + ((int)chipID).ToString() + string.Format(" 0x{0:X}", sendInformation.Startadresse + i * sendInformation.SendeBuffer) + string.Format(" 0x{0:X}", sendInformation.SendeBuffer);
					}
					if (progress != null)
					{
						progress.Report(new CYTETIA.Core.ProgressInfo((long)sendInformation.AnzahlLoops, (long)i, Resources.CHECKING_DATA));
					}
					if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
					{
						blockLength = sendInformation.Restzeichen;
					}
					else
					{
						blockLength = sendInformation.SendeBuffer;
					}
					// The local copy indexes DataOfFile from i × SendeBuffer without adding
					// Startadresse. The two line up because GetStartAdresse gives 0 for every
					// chip.
					byte[] block = new byte[blockLength];
					for (int j = 0; j < blockLength; j++)
					{
						block[j] = sendInformation.DataOfFile[i * sendInformation.SendeBuffer + j];
					}
					string blockChecksum = this.GetMD5Checksum(block);
					Profitest_M_Update.log.Info("Gesendet:" + command);
					// Expected reply length is the block plus 35 bytes. That covers the status
					// line, the "$" marker, the 32-character MD5 hex and the newlines. Example: a
					// 10204-byte block waits for 10239 bytes.
					byte[] replyBytes = base.SendDataBin(command + "\n", readLength + 35, false, 0);
					string reply = FileOperations.ConvertBytesToString(replyBytes);
					// The first line of the binary reply is the status code. A reply without "\n"
					// makes IndexOf return -1, and Substring then throws.
					string statusCode = reply.Substring(0, reply.IndexOf("\n"));
					Profitest_M_Update.log.Info("Empfangen:" + statusCode);
					if (!(statusCode == "0"))
					{
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					// The device's checksum is whatever follows the last "$". The trailing newline
					// is stripped before it is compared with the lowercase local MD5.
					string deviceChecksum = reply.Substring(reply.LastIndexOf("$") + "$".Length);
					if (deviceChecksum.EndsWith("\n"))
					{
						deviceChecksum = deviceChecksum.Substring(0, deviceChecksum.Length - 1);
					}
					if (deviceChecksum != blockChecksum)
					{
						throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
					}
				}
			}
		}

		/// <summary>
		/// Writes the chip image block by block. For each block it announces the address and length
		/// with UPD_WRITE, then sends the framed data and requires "0\n". It uses the same file
		/// choice and block layout as Verify, so the read-back covers exactly what was written.
		/// </summary>
		protected void SendUpdateFile(QuariRo.Contracts.Enums.UpdateChips chipID, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
		{
			Profitest_M_Update.log.Info("Funktionsaufruf \"SendUpdateFileKopfteil()\". ChipID: " + ((int)chipID).ToString());
			string file = base.UtilitiesUpdateFile;
			int startAdresse = this.GetStartAdresse(chipID);
			int sendeBuffer = this.GetSendeBuffer(chipID);
			if (base.UpdateFile != null)
			{
				QuariRo.Contracts.Enums.DateiID dateiID = this.GetDateiID(chipID);
				file = base.UpdateFile.Header.GetUpdateFile(dateiID);
			}
			QuariRo.Device.Update.SendInformation sendInformation = QuariRo.Device.Update.UpdateFunc.GetSendInformation(sendeBuffer, startAdresse, file);
			// Unlike Verify, an unreadable file throws here. The message names the head board
			// whatever chip is being written.
			if (!sendInformation.Fehlerfrei)
			{
				throw new Exception(Resources.UPDATE_FILE_FOR_THE_HEAD_BOARD_DOES_NOT_EXIST);
			}
			string command = string.Empty;
			for (int i = 0; i < sendInformation.AnzahlLoops; i++)
			{
                if (progress != null)
                {
                    progress.Report(new CYTETIA.Core.ProgressInfo(sendInformation.AnzahlLoops, i ,Resources.TRANSMITTING_UPDATE_FILE));
                }
				int blockLength = 0;
				Profitest_M_Update.log.Info("-------------------(" + i.ToString("00000") + "/" + sendInformation.AnzahlLoops.ToString("00000") + ")-----------------------");
				if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
				{
					// The last block announces only Restzeichen bytes and every other block
					// announces SendeBuffer. Example: 25000 bytes at 10204 per block, with
					// Restzeichen 4592, gives lengths 0x27DC, 0x27DC and 0x11F0.
					command = MDCommandUpate.UPD_WRITE + ((int)chipID).ToString() + string.Format(" 0x{0:X}", sendInformation.Startadresse + i * sendInformation.SendeBuffer) + string.Format(" 0x{0:X}", sendInformation.Restzeichen);
				}
				else
				{
					command = MDCommandUpate.UPD_WRITE + ((int)chipID).ToString() + string.Format(" 0x{0:X}", sendInformation.Startadresse + i * sendInformation.SendeBuffer) + string.Format(" 0x{0:X}", sendInformation.SendeBuffer);
				}
				Profitest_M_Update.log.Info("Gesendet:" + command);
				string reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				// "503" is accepted here as well as "0" for the write announcement. Every other
				// reply aborts.
				if (!reply.Equals("503") && !reply.Equals("0"))
				{
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
				if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
				{
					blockLength = sendInformation.Restzeichen;
				}
				else
				{
					blockLength = sendInformation.SendeBuffer;
				}
				byte[] block = new byte[blockLength];
				for (int j = 0; j < blockLength; j++)
				{
					block[j] = sendInformation.DataOfFile[i * sendInformation.SendeBuffer + j];
				}
				// Block framing is the raw data, then "$" (36), then 32 lowercase hex MD5
				// characters, then "\n". The device answers "0\n" once it accepts the block.
				byte[] separator = new byte[]
				{
					36
				};
				string blockChecksum = this.GetMD5Checksum(block);
				IEnumerable<char> checksumChars = blockChecksum;
				// The MD5 string is ASCII hex, so a char-to-byte cast encodes it exactly.
				byte[] checksumBytes = checksumChars.Select(c => (byte)c).ToArray<byte>();
				byte[] lineEnd = Encoding.Default.GetBytes("\n");
				// The frame is the data plus 1 separator byte, 32 checksum bytes and one newline
				// byte. Example: a 10204-byte block goes out as 10238 bytes.
				byte[] frame = new byte[block.Length + separator.Length + checksumBytes.Length + lineEnd.Length];
				Array.Copy(block, 0, frame, 0, block.Length);
				Array.Copy(separator, 0, frame, block.Length, separator.Length);
				Array.Copy(checksumBytes, 0, frame, block.Length + separator.Length, checksumBytes.Length);
				Array.Copy(lineEnd, 0, frame, block.Length + separator.Length + checksumBytes.Length, lineEnd.Length);
				try
				{
					Profitest_M_Update.log.Info("Gesendet:" + frame.Length + " Zeichen");
					// The reply is decoded as ASCII and must equal "0\n" exactly, newline
					// included.
					reply = Encoding.ASCII.GetString(base.SendDataBin(frame, '\n'));
					if (!reply.Equals("0\n"))
					{
						Profitest_M_Update.log.Info("Empfangen:" + reply);
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					Profitest_M_Update.log.Info("Empfangen:" + reply);
				}
				catch (Exception ex)
				{
					// Rethrows with only the message, so the original exception type and stack are
					// lost.
					throw new Exception(ex.Message);
				}
			}
		}

		/// <summary>
		/// Locks or unlocks the range that starts at the chip's start address, with a length equal
		/// to the utilities file size. Only a reply of "0" is accepted.
		/// </summary>
		protected void LockRegions(bool setLockBits, QuariRo.Contracts.Enums.UpdateChips chipID)
		{
			// With no utilities file set (package-based update), locking and unlocking are skipped
			// completely.
			if (base.UtilitiesUpdateFile == string.Empty)
			{
				return;
			}
			string command = string.Empty;
			int startAdresse = this.GetStartAdresse(chipID);
			// The lock range size comes from the utilities file length. A missing file gives 0,
			// which yields a zero-length range.
			int size = this.GetSize(base.UtilitiesUpdateFile);
			if (setLockBits)
			{
				// Example: a 4096-byte utilities file with start 0 gives UPD_LOCK, the chip
				// number, " 0x0" and " 0x1000".
				command = MDCommandUpate.UPD_LOCK + ((int)chipID).ToString() + string.Format(" 0x{0:X}", startAdresse) + string.Format(" 0x{0:X}", size);
			}
			else
			{
				command = MDCommandUpate.UPD_UNLOCK + ((int)chipID).ToString() + string.Format(" 0x{0:X}", startAdresse) + string.Format(" 0x{0:X}", size);
			}
			Profitest_M_Update.log.Info("Gesendet:" + command);
			string reply = base.SendData(command, false, true);
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (reply != "0")
			{
				throw new Exception(Resources.FAILURE_WHILE_SETTING_THE_LOCK_BITS);
			}
		}

		/// <summary>
		/// Fills missing identity fields with defaults, sends each field with Configurate, then
		/// sets the device clock from the PC.
		/// </summary>
		protected override void ConfigureKopfteil()
		{
			// "---" or empty fields get defaults. The internal order number and type copy the
			// public ones when empty, so the device never receives blank identity fields.
			if (this.myOrderNummer.Equals("---") || this.myOrderNummer.Equals(""))
			{
				// The default public order number is Profitest-E, the enum name with its
				// underscore turned into a hyphen. The type and internal fields below are derived
				// from it.
				this.myOrderNummer = Bestellnummern.Profitest_E.ToString().Replace("_", "-");
			}
			if (this.myInternOrderNummer.Equals("---") || this.myInternOrderNummer.Equals(""))
			{
				this.myInternOrderNummer = this.myOrderNummer;
			}
			if (this.myGeräteTyp.Equals("---") || this.myGeräteTyp.Equals(""))
			{
				// The device type is looked up from the order number as it stands after the
				// default above.
				this.myGeräteTyp = Profitest_Master.GetDeviceType(this.myOrderNummer);
			}
			if (this.myInternType.Equals("---") || this.myInternType.Equals(""))
			{
				this.myInternType = this.myGeräteTyp;
			}
			if (this.myHersteller == "")
			{
				this.myHersteller = "QUARIRO";
			}
			if (this.mySerienNummer == "")
			{
				this.mySerienNummer = "NoNumber";
			}
			// Empty manufacturer and serial values were replaced with defaults above, so both of
			// these guards pass for empty input. Only the firmware can still be skipped when
			// empty.
			if (this.myHersteller != "")
			{
				this.Configurate(MDCommandProfitest.IDN_SET_MANUFACTURER + this.myHersteller, true);
			}
			if (this.mySerienNummer != "")
			{
				this.Configurate(MDCommandProfitest.IDN_SET_SERIALNO + this.mySerienNummer, true);
			}
			if (this.myFirmware != "")
			{
				this.Configurate(MDCommandProfitest.IDN_SET_FIRMWARE + this.myFirmware, true);
			}
			// These four fields are sent without a guard, because the defaults above leave them
			// non-empty whenever they started as "---" or "".
			this.Configurate(MDCommandProfitest.IDN_SET_INTERNORDERNO + this.myInternOrderNummer, true);
			this.Configurate(MDCommandProfitest.IDN_SET_INTERNTYPE + this.myInternType, true);
			this.Configurate(MDCommandProfitest.IDN_SET_ORDERNO + this.myOrderNummer, true);
			this.Configurate(MDCommandProfitest.IDN_SET_TYPE + this.myGeräteTyp, true);
			// Sends the PC's local time as HH:mm:ss and yyyy-MM-dd, for example 07:05:09 and
			// 2024-03-01, zero-padded with "D2"/"D4". Failure here does not abort (false flag).
			DateTime now = DateTime.Now;
			string time;
			string date;
			time = string.Concat(new string[]
			{
				now.Hour.ToString("D2"),
				":",
				now.Minute.ToString("D2"),
				":",
				now.Second.ToString("D2")
			});
			date = now.Year.ToString("D4") + "-" + now.Month.ToString("D2") + "-" + now.Day.ToString("D2");
			this.Configurate(MDCommandProfitest.SYS_SET_TIME + time, false);
			this.Configurate(MDCommandProfitest.SYS_SET_DATE + date, false);
		}

		/// <summary>
		/// Fetches LOG.TXT from the device as multi-line text and saves it under the application
		/// directory. The file name is built from the order number, serial, firmware and a time
		/// string. Empty or whitespace-only content saves nothing but still counts as success. The
		/// catch logs nothing, and this method does not close the port.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.ReadLogfile()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			try
			{
				Profitest_M_Update.log.Info("Lesen der Log-Datei gestartet - Status: " + this.Error.ToString());
				string command = MDCommandProfitest.FS_FILE_READ + "LOG.TXT";
				string logContent = base.ReceiveMultilineData(command);
				if (!string.IsNullOrWhiteSpace(logContent))
				{
					// The path parts are joined by plain concatenation with no separator added, so
					// any separators must come from the RelativeDirectories values.
					string directory = Application.StartupPath + RelativeDirectories.Transfer + this.DeviceID.ToString() + RelativeDirectories.TransferTesterReceiveLogfile;
                    // Shape of the name: LOG_<order>_<serial>_<firmware>_<time>, followed by
                    // Extensions.Text.
                    string fileName = "LOG_" + myOrderNummer + "_" + mySerienNummer + "_" + myFirmware + "_" + FileOperations.GetTimeString() + Extensions.Text;
					if (!Directory.Exists(directory))
					{
						// The directory is created on first use. WriteAllText overwrites any file
						// with the same name.
						Directory.CreateDirectory(directory);
					}
					// The device separates lines with bare CR. These are turned into platform
					// newlines before saving.
					File.WriteAllText(directory + fileName, logContent.Replace("\r", Environment.NewLine));
					Profitest_M_Update.log.Info("LOGFILE nach " + directory + fileName + " gespeichert.");
				}
				Profitest_M_Update.log.Info("Lesen der Log-Datei erfolgreich");
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.Read_Logfile);
				}
			}
		}

		/// <summary>
		/// Asks the device to delete LOG.TXT. The reply is only logged, so any answer SendData
		/// returns without throwing counts as success.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.RemoveLogfile()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			try
			{
				Profitest_M_Update.log.Info("Löschen der Log-Datei gestartet - Status: " + this.Error.ToString());
				string command = MDCommandProfitest.FS_FILE_REMOVE + "LOG.TXT";
				string reply = base.SendData(command, true, true);
				Profitest_M_Update.log.Info("Löschen der Log-Datei erfolgreich - Status:" + reply);
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.Remove_Logfile);
				}
			}
		}

		/// <summary>
		/// Loads and checks an update package in order: read, split into files, checksum, then the
		/// device ID, VIDs and PIDs against the Profitest_M values. The first failing check throws
		/// and becomes Error.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.VerifyUpdateDatei(object param)
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			// param must be a string path. Anything else throws InvalidCastException before the
			// try, and then the finished delegate is never called.
			string file = (string)param;
			int stepCount = 2;
			int step = 0;
			try
			{
				Profitest_M_Update.log.Info("Updatedatei prüfen gestartet - Status: " + this.Error.ToString());
				// step++ shows 0 of 2 here, and the final report shows 1 of 2.
				StatusBarViewModel.Instance.Set(step++, stepCount, Resources.VERIFYING_UPDATE_FILE);
				Profitest_M_Update.log.Info("Updatedatei einlesen gestartet");
				if (File.Exists(file))
				{
					// UpdateFile is assigned before the checks run, so a package that fails a
					// later check stays assigned.
					base.UpdateFile = QuariRo.Device.Update.UpdateFile.DeserializeBinaryToClass(file);
				}
				else
				{
					throw new Exception(Resources.FILE_NOT_FOUND);
				}
				Profitest_M_Update.log.Info("Updatedatei einlesen erfolgreich (" + QuariRo.Device.Update.UpdateFile.Updatefile + ")");
				Profitest_M_Update.log.Info("Updatedatei in einzelne Datei splitten gestartet");
				// DecodeUpdateFile must succeed before CheckChksum and the header comparisons run.
				if (!base.UpdateFile.DecodeUpdateFile())
				{
					throw new Exception(Resources.UPDATEFILE_CANNOT_NOT_BE_EXTRACTED);
				}
				Profitest_M_Update.log.Info("Updatedatei in einzelne Datei splitten erfolgreich (" + QuariRo.Device.Update.UpdateFile.DirectoryUpdatefiles + ")");
				Profitest_M_Update.log.Info("Checksumme überprüfen gestartet");
				if (!base.UpdateFile.CheckChksum())
				{
					throw new Exception(Resources.DEFECTIVE_FILE);
				}
				Profitest_M_Update.log.Info("Checksumme überprüfen erfolgreich");
				Profitest_M_Update.log.Info("DeviceID vergleichen gestartet");
				Profitest_M_Update.log.Info("DeviceID Updatedatei: " + base.UpdateFile.Header.DeviceID.ToString());
				Profitest_M_Update.log.Info("DeviceID Sicherheitstester: " + this.DeviceID.ToString());
				// The package's DeviceID must equal this instance's DeviceID exactly.
				if (base.UpdateFile.Header.DeviceID != base.DeviceID)
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}
				Profitest_M_Update.log.Info("DeviceID vergleichen erfolgreich");
				// Both normal- and update-mode IDs are looked up for Profitest_M, so the package
				// must carry the same VID/PID for both modes.
				string vid = Testdevice.GetVID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				string vidUpdate = Testdevice.GetVID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				// The header values are compared as strings, so case and padding must match what
				// GetVID returns.
				bool vidNormalMatches = base.UpdateFile.Header.VIDNormal == vid;
				Profitest_M_Update.log.Info("VendorID vergleichen gestartet");
				Profitest_M_Update.log.Info("VendorID Normalmodus Firmwaredatei: " + base.UpdateFile.Header.VIDNormal);
				Profitest_M_Update.log.Info("VendorID Updatemodus Firmwaredatei: " + base.UpdateFile.Header.VIDUpdate);
				Profitest_M_Update.log.Info("VendorID Normalmodus Sicherheitstester: " + vid);
				Profitest_M_Update.log.Info("VendorID Updatemodus Sicherheitstester: " + vidUpdate);
				if (!vidNormalMatches || !(base.UpdateFile.Header.VIDUpdate == vidUpdate))
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}
				Profitest_M_Update.log.Info("VendorID vergleichen erfolgreich");
				// As with the VIDs, both expected PIDs come from the same Profitest_M lookup.
				string pid = Testdevice.GetPID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				string pidUpdate = Testdevice.GetPID(QuariRo.Contracts.Enums.DeviceID.Profitest_M);
				Profitest_M_Update.log.Info("ProductID vergleichen gestartet");
				Profitest_M_Update.log.Info("ProductID Normalmodus Firmwaredatei: " + base.UpdateFile.Header.PIDNormal);
				Profitest_M_Update.log.Info("ProductID Updatemodus Firmwaredatei: " + base.UpdateFile.Header.PIDUpdate);
				Profitest_M_Update.log.Info("ProductID Normalmodus Sicherheitstester: " + pid);
				Profitest_M_Update.log.Info("ProductID Updatemodus Sicherheitstester: " + pidUpdate);
				if (!(base.UpdateFile.Header.PIDNormal == pid) || !(base.UpdateFile.Header.PIDUpdate == pidUpdate))
				{
					throw new Exception(Resources.THE_UPDATE_FILE_FOR_THE_SELECTED_DEVICE_TYPE);
				}
				Profitest_M_Update.log.Info("ProductID vergleichen erfolgreich");
				StatusBarViewModel.Instance.Set(step, stepCount, Resources.FINISHED_VERIFYING_THE_UPDATE_FILE);
				Profitest_M_Update.log.Info("Updatedatei prüfen erfolgreich");
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
			}
			finally
			{
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.VerifyUpdateDatei);
				}
			}
		}

		/// <summary>
		/// Sends nothing to the device. It only logs and signals SaveDataFromDevice, so callers see
		/// Error false.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.ReadDataFromFlash()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			try
			{
				Profitest_M_Update.log.Info("Daten aus SP sichern");
				Profitest_M_Update.log.Info("Entfällt beim Profitest XTRA");
				Profitest_M_Update.log.Info("Daten aus SPI sichern erfolgreich");
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message;
				Profitest_M_Update.log.Error(ex);
				Profitest_M_Update.log.Error("Fehler in Funktion (IUpdateDevice.ReadDataFromFlash): " + this.ErrorMessage);
			}
			finally
			{
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.SaveDataFromDevice);
				}
			}
		}

		/// <summary>
		/// Makes no device query. It shows step 0 of 1, waits 500 ms and signals VerifyKompabilität
		/// with Error false.
		/// </summary>
		void QuariRo.Device.Update.IUpdateDevice.VerifyKompabilität()
		{
			this.Error = false;
			this.ErrorMessage = "NoError";
			int stepCount = 1;
			int step = 0;
			try
			{
				Profitest_M_Update.log.Info("Kompatibilität überprüfen gestartet - Status: " + this.Error.ToString());
				StatusBarViewModel.Instance.Set(step, stepCount, Resources.VERIFYING_COMPATIBILITY);
				Profitest_M_Update.log.Info("Sleep 500 gestartet");
				Thread.Sleep(500);
				Profitest_M_Update.log.Info("Kompatibilität überprüfen erfolgreich");
			}
			catch (Exception ex)
			{
				this.Error = true;
				this.ErrorMessage = ex.Message.ToString();
			}
			finally
			{
				if (base.DelegateThreadFinished != null)
				{
					base.DelegateThreadFinished(QuariRo.Contracts.Enums.ThreadID.VerifyKompabilität);
				}
			}
		}

		/// <summary>
		/// Maps a board ID to its chip. Bootloader, head board, launcher and pictures map one to
		/// one, and the measure and power boards both map to GAV_KT.
		/// </summary>
		protected QuariRo.Contracts.Enums.UpdateChips GetUpdateChipID(QuariRo.Contracts.Enums.PlatineID platineID)
		{
			// -1 marks a board without a matching chip. Callers must check for it before using the
			// value as a command argument.
			QuariRo.Contracts.Enums.UpdateChips result = (QuariRo.Contracts.Enums.UpdateChips)(-1);
			if (platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Bootloader)
			{
				result = QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN;
			}
			else if (platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Kopfteil)
			{
				result = QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN;
			}
			else if (platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Launcher)
			{
				result = QuariRo.Contracts.Enums.UpdateChips.LAUNCHER;
			}
			else if (platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Messteil || platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Leistungsteil)
			{
				result = QuariRo.Contracts.Enums.UpdateChips.GAV_KT;
			}
			else if (platineID == QuariRo.Contracts.Enums.PlatineID.PTM_XTRA_Bilder)
			{
				result = QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT;
			}
			return result;
		}

		/// <summary>
		/// Every listed chip and the fallback give 0, so every transfer address is counted from the
		/// start of the chip.
		/// </summary>
		protected int GetStartAdresse(QuariRo.Contracts.Enums.UpdateChips chipID)
		{
			int result = 0;
			switch (chipID)
			{
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS1:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS3:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.Pim_PR4100:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_17_measure_unit_flash:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_11_GIG_KT_BIN:
			{
				result = 0;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.GAV_KT:
			{
				result = 0;
				break;
			}
			}
			return result;
		}

		protected int GetSendeBuffer(QuariRo.Contracts.Enums.UpdateChips chipID)
		{
			// 10204-byte blocks for all listed chips, 1024 for the GIG flash transfer, 256
			// otherwise. Changing these changes the read length in Verify (+35 bytes).
			int result = 256;
			switch (chipID)
			{
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS1:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS3:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.Pim_PR4100:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_17_measure_unit_flash:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_11_GIG_KT_BIN:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.GAV_KT:
			{
				result = 10204;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.FLASH_FROM_CONTROL_TO_GIG:
			{
				result = 1024;
				break;
			}
			default:
			{
				result = 256;
				break;
			}
			}
			return result;
		}

		protected QuariRo.Contracts.Enums.DateiID GetDateiID(QuariRo.Contracts.Enums.UpdateChips chipID)
		{
			// Chips not listed fall back to GIG_KT. GAV_KT deliberately reads the head-board file.
			QuariRo.Contracts.Enums.DateiID result = QuariRo.Contracts.Enums.DateiID.GIG_KT;
			switch (chipID)
			{
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS1:
			{
				result = QuariRo.Contracts.Enums.DateiID.GIG_KT;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER:
			{
				result = QuariRo.Contracts.Enums.DateiID.GIG_KT;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.LAUNCHER_BIS3:
			{
				result = QuariRo.Contracts.Enums.DateiID.GIG_KT;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN:
			{
				result = QuariRo.Contracts.Enums.DateiID.Bootloader;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN:
			{
				result = QuariRo.Contracts.Enums.DateiID.Kopfteil;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_07_BILDER_DAT:
			{
				result = QuariRo.Contracts.Enums.DateiID.SPI_Bilder;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.Pim_PR4100:
			{
				result = QuariRo.Contracts.Enums.DateiID.Pim_PR4100;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_17_measure_unit_flash:
			{
				result = QuariRo.Contracts.Enums.DateiID.Messteil;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_11_GIG_KT_BIN:
			{
				result = QuariRo.Contracts.Enums.DateiID.GIG_KT;
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.GAV_KT:
			{
				result = QuariRo.Contracts.Enums.DateiID.Kopfteil;
				break;
			}
			}
			return result;
		}

		/// <summary>
		/// Reads the whole file into memory only to take its length. A missing file gives 0.
		/// </summary>
		protected int GetSize(string file)
		{
			int size = 0;
			if (!File.Exists(file))
			{
				return size;
			}
			return FileOperations.LoadBinaryFile(file).Length;
		}

		/// <summary>
		/// Builds the command that switches between firmware images. The bootloader chip gives the
		/// start command for RLBTLDR.BIN, while the head-board and GAV chips give the stop command
		/// with their own image names.
		/// </summary>
		public static string GetCommandoForReset(QuariRo.Contracts.Enums.UpdateChips updateChip)
		{
			string result = string.Empty;
			// Chips other than the three listed return an empty string, which sends a bare
			// command.
			switch (updateChip)
			{
			case QuariRo.Contracts.Enums.UpdateChips.UC_05_RLBTLDR_BIN:
			{
				result = MDCommandUpate.UPD_BOOTLOADER_START + "RLBTLDR.BIN";
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.UC_06_PTM_KT_BIN:
			{
				result = MDCommandUpate.UPD_BOOTLOADER_STOPP + "PTM_KT.BIN";
				break;
			}
			case QuariRo.Contracts.Enums.UpdateChips.GAV_KT:
			{
				result = MDCommandUpate.UPD_BOOTLOADER_STOPP + "GIG_KT.BIN";
				break;
			}
			}
			return result;
		}

		protected string GetMD5Checksum(byte[] data)
		{
			// MD5 here checks transfer integrity only. The hex is lowercased because the device's
			// reply is compared as an exact string.
			byte[] hash = new MD5CryptoServiceProvider().ComputeHash(data);
			StringBuilder stringBuilder = new StringBuilder();
			byte[] hashBytes = hash;
			for (int i = 0; i < hashBytes.Length; i++)
			{
				byte b = hashBytes[i];
				// {0:X2} pads each byte to two digits. Example: 0x0A becomes "0A" and then "0a",
				// so the result is always 32 characters.
				stringBuilder.AppendFormat("{0:X2}", b);
			}
			return stringBuilder.ToString().ToLower();
		}

		/// <summary>
		/// Locks or unlocks all 16 regions of both flash controllers, EFC0 and EFC1, on one board.
		/// Region commands go out one at a time, with a flash-ready wait before each. Launcher and
		/// Pim boards use the UPD:MT text form, and other boards the W…# form.
		/// </summary>
		protected override void LockRegionsInFlash(bool setLockBits, QuariRo.Contracts.Enums.PlatineID platine)
		{
			// 2 EFCs × 16 regions gives 32 region commands per call, each preceded by a ready poll
			// of up to 2 s.
			int efcCount = 2;
			int regionCount = 16;
			string lockCode = string.Empty;
			string commandPrefix = string.Empty;
			string command = string.Empty;
			if (platine == QuariRo.Contracts.Enums.PlatineID.LauncherBoard || platine == QuariRo.Contracts.Enums.PlatineID.Pim)
			{
				// The launcher and Pim boards take text commands ending in "\n". Other boards take
				// the short W…# form. The wait-state word must be written before any lock bits
				// change.
				command = "UPD:MT:WRITE_WORD ffffff70 00340100\n";
			}
			else
			{
				command = "Wffffff70,00340100#";
			}
			Profitest_M_Update.log.Info("Gesendet:" + command + " //FlashWaitState (ohne dem kann man keine Lockbits setzen/nicht setzen)");
			string reply = base.SendData(command, false, true);
			if (!(reply == "0"))
			{
				// A wrong reply shows a blocking message box with the command and the reply before
				// throwing, so the calling thread waits until the box is closed.
				MessageBox.Show("Gesendet: " + command + Environment.NewLine + "Empfangen: " + reply);
				throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
			}
			Profitest_M_Update.log.Info("Empfangen:" + reply);
			if (setLockBits)
			{
				if (platine == QuariRo.Contracts.Enums.PlatineID.LauncherBoard || platine == QuariRo.Contracts.Enums.PlatineID.Pim)
				{
					// Locking uses code 02 and unlocking uses 04. The terminator matches the
					// board's command form.
					lockCode = "02\n";
				}
				else
				{
					lockCode = "02#";
				}
			}
			else if (platine == QuariRo.Contracts.Enums.PlatineID.LauncherBoard || platine == QuariRo.Contracts.Enums.PlatineID.Pim)
			{
				lockCode = "04\n";
			}
			else
			{
				lockCode = "04#";
			}
			for (int i = 0; i < efcCount; i++)
			{
				// Before each EFC's regions, the word at 2102532 is written with the EFC index i.
				// Only a "0" reply lets the region loop start.
				command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102532, i, (int)platine);
				Profitest_M_Update.log.Info("Gesendet:" + command);
				reply = base.SendData(command, false, true);
				if (!reply.Equals("0"))
				{
					MessageBox.Show("Gesendet: " + command + Environment.NewLine + "Empfangen: " + reply);
					Profitest_M_Update.log.Info("Empfangen:" + reply);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				// EFC0 uses the register at ffffff64 and EFC1 the one at ffffff74, both followed
				// by 5A. For EFC1 on boards other than launcher and Pim, the last else gives the
				// short form.
				if (i == 0)
				{
					if (platine == QuariRo.Contracts.Enums.PlatineID.LauncherBoard || platine == QuariRo.Contracts.Enums.PlatineID.Pim)
					{
						commandPrefix = "UPD:MT:WRITE_WORD FFFFFF64 5A";
					}
					else
					{
						commandPrefix = "Wffffff64,5A";
					}
				}
				else if (i == 1 && (platine == QuariRo.Contracts.Enums.PlatineID.LauncherBoard || platine == QuariRo.Contracts.Enums.PlatineID.Pim))
				{
					commandPrefix = "UPD:MT:WRITE_WORD FFFFFF74 5A";
				}
				else
				{
					commandPrefix = "Wffffff74,5A";
				}
				for (int j = 0; j < regionCount; j++)
				{
					if (!this.IsFlashReady(2000, (int)platine, i))
					{
						throw new Exception("Update Modus meldet \"nicht bereit\". Flash ist nicht wieder bereit.");
					}
					// Each of 16 regions starts at page j*64+1 (64 pages per region), written as 4
					// hex digits. Example: region 2 gives 0081.
					int page = j * 64 + 1;
					// Example: EFC0, region 1, a board other than launcher or Pim, locking:
					// Wffffff64,5A + 0041 + 02#, which gives Wffffff64,5A004102#.
					command = commandPrefix + string.Format("{0:X4}", page) + lockCode;
					Profitest_M_Update.log.Info(string.Concat(new string[]
					{
						"---------------EFC",
						i.ToString(),
						" Region: ",
						j.ToString(),
						" Page: ",
						string.Format("{0:X4}", page),
						"---------------"
					}));
					Profitest_M_Update.log.Info("Gesendet:" + command);
					reply = base.SendData(command, false, true);
					if (!(reply == "0"))
					{
						MessageBox.Show("Gesendet: " + command + Environment.NewLine + "Empfangen: " + reply);
						throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
					}
					Profitest_M_Update.log.Info("Empfangen:" + reply);
					// Progress runs across both EFCs: 2×16 = 32 steps.
					StatusBarViewModel.Instance.Set(j + i * regionCount, regionCount * efcCount, Resources.UNLOCK_THE_LOCKBITS);
				}
			}
		}

        protected override void SendMonitor(QuariRo.Contracts.Enums.PlatineID platine, int startadresse, string file, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
		{
			Profitest_M_Update.log.Info("Monitordatei einlesen gestartet (" + file + ")");
			QuariRo.Device.Update.SendInformation sendInformation = QuariRo.Device.Update.UpdateFunc.GetSendInformation(256, startadresse, file);
			Profitest_M_Update.log.Info("Monitordatei einlesen fehlerfrei: " + sendInformation.Fehlerfrei.ToString());
			if (!sendInformation.Fehlerfrei)
			{
				throw new Exception(Resources.MONITOR_FILE_DOES_NOT_EXIST);
			}
			Profitest_M_Update.log.Info("Anzahl Loops: " + sendInformation.AnzahlLoops);
			Profitest_M_Update.log.Info("Bytes: " + sendInformation.BytesOfFile.ToString());
			string command = string.Empty;
			for(int i = 0; i < sendInformation.AnzahlLoops; i++)
			{
				Profitest_M_Update.log.Info("-------------------(" + (i + 1).ToString("00000") + "/" + sendInformation.AnzahlLoops.ToString("00000") + ")-----------------------");
				// Monitor blocks use a 256-byte buffer. Each block goes out as a send command with
				// an address, then raw bytes, and each part must be answered "0".
				int address = i * sendInformation.SendeBuffer + sendInformation.Startadresse;
				// The address moves on with each block, unlike in SendUpdateFileMessteil. Example:
				// block 2 goes to startadresse + 512.
				if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
				{
					command = QuariRo.Device.Update.UpdateFunc.GetCommandSend(address, sendInformation.Restzeichen, (int)platine);
				}
				else
				{
					command = QuariRo.Device.Update.UpdateFunc.GetCommandSend(address, sendInformation.SendeBuffer, (int)platine);
				}
				if (progress != null)
				{
					progress.Report(new CYTETIA.Core.ProgressInfo((long)sendInformation.AnzahlLoops, (long)i, Resources.TRANSMITTING_MONITOR_FILE));
				}
				Profitest_M_Update.log.Info("Gesendet:" + command);
				string reply = base.SendData(command, false, true);
				if (reply != "0")
				{
					MessageBox.Show("Gesendet: Bin-Data" + Environment.NewLine + "Empfangen: " + reply);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				Profitest_M_Update.log.Info("Gesendet:Binäre Daten");
				byte[] block;
				if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
				{
					block = new byte[sendInformation.Restzeichen];
					Array.Copy(sendInformation.DataOfFile, i * sendInformation.SendeBuffer, block, 0, sendInformation.Restzeichen);
				}
				else
				{
					block = new byte[sendInformation.SendeBuffer];
					Array.Copy(sendInformation.DataOfFile, i * sendInformation.SendeBuffer, block, 0, sendInformation.SendeBuffer);
				}
				// The data bypass SendData and go straight to SerialPort. ReadLine then waits for
				// the board's acknowledgement line, bounded by the port's ReadTimeout.
				base.SerialPort.Write(block, 0, block.Length);
				reply = base.SerialPort.ReadLine();
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				if (reply != "0")
				{
					MessageBox.Show("Gesendet: Bin-Data" + Environment.NewLine + "Empfangen: " + reply);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
			}
		}

		/// <summary>
		/// Writes the measure-board image in 256-byte blocks through one send address. For each
		/// block: send, write the page index to the word at 2102528, Go, IsFlashReady, and
		/// read-back with VerifyData. A failed step repeats the block, reinitialising the board
		/// first.
		/// </summary>
		protected override void SendUpdateFileMessteil(QuariRo.Contracts.Enums.PlatineID platine, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
		{
			string file = base.UtilitiesUpdateFile;
			if (base.UtilitiesUpdateFile == string.Empty)
			{
				// Without a utilities file, the measure-board image is taken from the update
				// package.
				file = base.UpdateFile.Header.GetUpdateFile(QuariRo.Contracts.Enums.DateiID.Messteil);
			}
			Profitest_M_Update.log.Info("Messteil Updatedatei einlesen gestartet (" + file + ")");
			// Blocks are 256 bytes. Startadresse is 2102272 for every send, and the read-back uses
			// its own base in the loop.
			QuariRo.Device.Update.SendInformation sendInformation = QuariRo.Device.Update.UpdateFunc.GetSendInformation(256, 2102272, file);
			Profitest_M_Update.log.Info("Messteil Updatedatei einlesen erfolgreich");
			string command = string.Empty;
			string reply = "0";
			string sendCommand = string.Empty;
			if (sendInformation.Fehlerfrei)
			{
				// EFC0 is selected once before the loop. EFC1 is selected on reaching block 1024,
				// and that selection stays in effect for all later blocks.
				command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102532, 0, (int)platine);
				Profitest_M_Update.log.Info("Gesendet:" + command + "  //EFC0 ausgewählen");
				reply = base.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				if (reply != "0")
				{
					MessageBox.Show("Gesendet: " + command + Environment.NewLine + "Empfangen: " + reply);
					throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
				}
				for (int i = 0; i < sendInformation.AnzahlLoops; i++)
				{
					// Read-back address for this block. It uses a fixed base of 1048576 plus the
					// block offset, not sendInformation.Startadresse (2102272). Example: block 3
					// at 256 bytes reads from 1048576 + 768 = 1049344.
					int readAddress = i * sendInformation.SendeBuffer + 1048576;
					// sendCount counts acknowledged send commands for this block, and failedPasses
					// counts exceptions caught for it. Both start again at 0 for every block.
					int sendCount = 0;
					int failedPasses = 0;
					// retry and verified decide whether the do-while repeats this block. verified
					// starts true, so a pass that never reaches VerifyData is not treated as a
					// mismatch.
					bool retry = false;
					bool verified = true;
					// Stays on this block while a step asked for a retry (retry) or the read-back
					// did not match (verified false). Either case reinitialises the metering unit at
					// the top of the next pass.
					do
					{
						try
						{
							if (retry || !verified)
							{
								this.ReInitializeMeteringUnitUpdate(platine, i, progress);
								retry = false;
							}
							Profitest_M_Update.log.Info("-------------------(" + i.ToString("00000") + "/" + sendInformation.AnzahlLoops.ToString("00000") + ")-----------------------");
							// Block 1024 is the first block past the first 1024 pages. Here the
							// write target switches to EFC1, before the block's send command goes
							// out.
							if (i == 1024)
							{
								command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102532, 1, (int)platine);
								Profitest_M_Update.log.Info("Gesendet:" + command + "  //EFC1 auswählen");
								reply = base.SendData(command, false, true);
								Profitest_M_Update.log.Info("Empfangen:" + reply);
								if (reply != "0")
								{
									Profitest_M_Update.log.Error(reply);
									Profitest_M_Update.log.Info("Vorgang wird wiederholt");
									retry = true;
									// continue inside a do-while jumps to the while test, where
									// retry keeps the loop on this block.
									continue;
								}
							}
							if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
							{
								// Every block is sent with the same Startadresse. Only the page
								// write at 1704 and the read-back at 1615 differ per block.
								sendCommand = QuariRo.Device.Update.UpdateFunc.GetCommandSend(sendInformation.Startadresse, sendInformation.Restzeichen, (int)platine);
							}
							else
							{
								sendCommand = QuariRo.Device.Update.UpdateFunc.GetCommandSend(sendInformation.Startadresse, sendInformation.SendeBuffer, (int)platine);
							}
							if (progress != null)
							{
								progress.Report(new CYTETIA.Core.ProgressInfo((long)sendInformation.AnzahlLoops, (long)i, Resources.TRANSMITTING_FIRMWARE_FOR_THE_MEASURE_BOARD));
							}
							Profitest_M_Update.log.Info("Gesendet:" + sendCommand);
							reply = base.SendData(sendCommand, false, true);
							Profitest_M_Update.log.Info("Empfangen:" + reply);
							if (reply != "0")
							{
								Profitest_M_Update.log.Error(reply);
								Profitest_M_Update.log.Info("Vorgang wird wiederholt");
								retry = true;
							}
							else
							{
								// sendCount rises here, as soon as the send command is
								// acknowledged and before the data are written.
								sendCount++;
								int blockLength;
								if (i == sendInformation.AnzahlLoops - 1 && sendInformation.Restzeichen > 0)
								{
									blockLength = sendInformation.Restzeichen;
								}
								else
								{
									blockLength = sendInformation.SendeBuffer;
								}
								byte[] block = new byte[blockLength];
								for (int j = 0; j < blockLength; j++)
								{
									block[j] = sendInformation.DataOfFile[i * sendInformation.SendeBuffer + j];
								}
								Profitest_M_Update.log.Info("Gesendet:" + blockLength + " Zeichen");
								base.SerialPort.Write(block, 0, block.Length);
								Profitest_M_Update.log.Info("try to read result from port: 1st");
								// One timed-out ReadLine is forgiven with a second read. A second
								// timeout goes to the outer catch, which counts as a retry.
								try
								{
									reply = base.SerialPort.ReadLine();
								}
								catch (TimeoutException timeoutException)
								{
									Profitest_M_Update.log.ErrorFormat("reading failed try again: {0}", timeoutException);
									Profitest_M_Update.log.Info("try to read result from port: 2nd");
									reply = base.SerialPort.ReadLine();
								}
								Profitest_M_Update.log.Info("Empfangen:" + reply);
								if (reply != "0")
								{
									Profitest_M_Update.log.Error(reply);
									Profitest_M_Update.log.Info("Vorgang wird wiederholt");
									retry = true;
								}
								else
								{
									Profitest_M_Update.log.Info("Empfangen:" + reply + " - Binäre Daten erfolgreich gesendet. V:" + sendCount.ToString(CultureInfo.InvariantCulture));
									// The page index wraps at 1024, so EFC1 pages count from zero
									// again. Example: block 1030 writes page 6 in EFC1.
									command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102528, i % 1024, (int)platine);
									Profitest_M_Update.log.Info("Gesendet:" + command);
									reply = base.SendData(command, false, true);
									Profitest_M_Update.log.Info("Empfangen:" + reply);
									if (reply != "0")
									{
										Profitest_M_Update.log.Error(reply);
										Profitest_M_Update.log.Info("Vorgang wird wiederholt");
										retry = true;
									}
									else
									{
										// Go follows the page-index write. Only a "0" reply leads
										// on to the ready wait and the read-back.
										command = QuariRo.Device.Update.UpdateFunc.GetCommandGo((int)platine);
										Profitest_M_Update.log.Info("Gesendet:" + command);
										reply = base.SendData(command, false, true);
										Profitest_M_Update.log.Info("Empfangen:" + reply);
										if (reply != "0")
										{
											Profitest_M_Update.log.Error(reply);
											Profitest_M_Update.log.Info("Vorgang wird wiederholt");
											retry = true;
										}
										else
										{
											int efc;
											// The EFC polled for readiness follows the block
											// index: blocks 0–1023 use EFC0, and 1024 and above
											// use EFC1.
											if (i < 1024)
											{
												efc = 0;
											}
											else
											{
												efc = 1;
											}
											if (!this.IsFlashReady(2000, (int)platine, efc))
											{
												throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
											}
											// sendCount counts successful binary sends of this block. A
											// fourth successful send still ends in
											// VERIFY_UNSUCCESSFUL, which bounds verify retries.
											// The catch below rethrows on the same count.
											if (sendCount > 3)
											{
												throw new Exception(Resources.VERIFY_UNSUCCESSFUL);
											}
											// A mismatch sets verified to false, which repeats the
											// block after a reinitialisation. VerifyData also
											// returns false on a read timeout.
											verified = this.VerifyData(readAddress, blockLength, block, (int)platine);
										}
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Up to three successful sends and three failed passes, any exception
							// here is logged and the block is retried after 2 s. After that the
							// exception is rethrown with "throw ex", which resets its stack trace.
							if (sendCount > 3 || ++failedPasses > 3)
							{
								throw ex;
							}
							Profitest_M_Update.log.ErrorFormat("SendUpdateFileMessteil exception -> {0}", ex);
							Profitest_M_Update.log.Info("Vorgang wird wiederholt");
							Thread.Sleep(2000);
							retry = true;
						}
					}
					while (retry || !verified);
				}
				// Reached once every block has been written and verified.
				return;
			}
			Profitest_M_Update.log.Error("Probleme mit der Updatedatei: " + file);
			// Reached only when the image cannot be read, in which case no EFC select has been
			// sent.
			throw new Exception(QuariRo.Device.Profitest.Properties.Resources.UPDATE_FILE_FOR_THE_MEASURE_BOARD_DOES_NOT_EXIST);
		}

        /// <summary>
        /// Retry loop: it repeats the whole sequence (update mode, unlock, monitor file,
        /// EFC select) until one pass throws nothing, beeping on every pass. After three failed
        /// passes the last exception is rethrown.
        /// </summary>
        private void ReInitializeMeteringUnitUpdate(QuariRo.Contracts.Enums.PlatineID platine, int blockIndex, IProgress<QuariRo.Contracts.Progress.IProgressInfo> progress = null)
        {
            string receivedData;
            string command;
            bool boolDoIt = false;
            int attempts = 0;

            do
            {
                try
                {
                    Profitest_M_Update.log.Error("Fehler aufgetreten. Gerät wird neu für das Update initialisiert");
                    // Beeps on every pass, retries included.
                    SystemSounds.Beep.Play();
                    boolDoIt = false;
                    int nStep = 0;
                    // Steps 0, 1 and 2 of 7: update mode, then unlock (with no progress object),
                    // then the monitor file.
                    SetMeteringUnitIntoUpdateMode(nStep++, 7, progress);
                    UnlockMeteringUnit(nStep++, 7, null);
                    SendMonitorFileToMeteringUnit(nStep, 7, progress);
                    // Selects EFC1 for blocks 1024 and above and EFC0 otherwise, matching the
                    // selection the block loop uses.
                    if (blockIndex >= 1024)
                    {
                        command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102532, 1, (int)platine);
                        Profitest_M_Update.log.Info("Gesendet:" + command + "  //EFC1 auswählen");
                        receivedData = this.SendData(command, false, true);
                        Profitest_M_Update.log.Info("Empfangen:" + receivedData);
                        if (receivedData != "0")
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }
                    else
                    {
                        command = QuariRo.Device.Update.UpdateFunc.GetCommandWriteAWord(2102532, 0, (int)platine);
                        Profitest_M_Update.log.Info("Gesendet:" + command + "  //EFC0 ausgewählen");
                        receivedData = this.SendData(command, false, true);
                        Profitest_M_Update.log.Info("Empfangen:" + receivedData);
                        if (receivedData != "0")
                            throw new Exception(Resources.WRONG_ANSWER_CODE_FOR_THE_COMMAND);
                    }
                }
                catch (Exception ex)
                {
                    Profitest_M_Update.log.ErrorFormat("ReInitializeMeteringUnitUpdate exception: {0}", ex);
                    // The pass that raises attempts to 4 rethrows with throw, which keeps the
                    // original stack trace. Earlier failures repeat the whole sequence.
                    if (++attempts > 3)
                        throw;
                    boolDoIt = true;
                }
            } while (boolDoIt == true);
        }

		/// <summary>
		/// Polls the board's flash-ready query for one EFC until the reply contains "0x01". It
		/// never returns false: on timeout it logs the last reply with CR/LF made visible and
		/// throws A_MEMORY_ELEMENT_DOES_NOT_RESPOND.
		/// </summary>
		protected override bool IsFlashReady(int timeoutFlash, int platine, int efc)
		{
			string reply = "";
			int tickCount = Environment.TickCount;
			// The current settings timeout is saved so it can be restored after polling.
			int readTimeOut = this.ComPortSettings.ReadTimeOut;
			int attempt = 0;
			if (this.SerialPort != null)
			{
				// Both buffers are discarded before and after polling, so leftover bytes cannot
				// satisfy the "0x01" check or leak into the next exchange.
				this.SerialPort.DiscardInBuffer();
				this.SerialPort.DiscardOutBuffer();
			}
			// The settings read timeout is raised while polling and restored after the loop. An
			// exception inside the loop skips the restore.
			this.ComPortSettings.ReadTimeOut = 10000;
			// Polls until the reply contains "0x01" or timeoutFlash ms pass, whichever comes
			// first. TickCount subtraction stays correct across the int wraparound. At least one
			// query is always sent unless timeoutFlash is 0 or less.
			while (Environment.TickCount - tickCount < timeoutFlash && !reply.Contains("0x01"))
			{
				attempt++;
				// The query depends only on platine and efc. It is rebuilt on each pass and
				// numbered in the log.
				string command = QuariRo.Device.Update.UpdateFunc.GetCommandCheckFlashReady(platine, efc);
				Profitest_M_Update.log.Info(string.Concat(new object[]
				{
					"Gesendet:",
					command,
					" (",
					attempt,
					"ter Versuch)"
				}));
				reply = this.SendData(command, false, true);
				Profitest_M_Update.log.Info("Empfangen:" + reply);
			}
			this.ComPortSettings.ReadTimeOut = readTimeOut;
			// A failed poll send may have set Error. It is cleared so that only the "0x01" check
			// below decides the outcome.
			if (this.Error)
			{
				this.Error = false;
				this.ErrorMessage = "";
			}
			if (this.SerialPort != null)
			{
				this.SerialPort.DiscardInBuffer();
				this.SerialPort.DiscardOutBuffer();
			}
			if (!reply.Contains("0x01"))
			{
				string visibleReply = reply.Replace("\n", "<LF>").Replace("\r", "<CR>");
				Profitest_M_Update.log.Info("Gesendet: IsFlashReady start: " + QuariRo.Device.Update.UpdateFunc.GetCommandCheckFlashReady(platine, efc));
				Profitest_M_Update.log.Info("Empfangen:" + visibleReply);
				Profitest_M_Update.log.Error("Flash not ready.");
				throw new Exception(Resources.A_MEMORY_ELEMENT_DOES_NOT_RESPOND);
			}
			return true;
		}

		/// <summary>
		/// Reads size bytes at readadress from the board and compares them byte by byte with what
		/// was sent. Returns true only when every byte matches.
		/// </summary>
		protected override bool VerifyData(int readadress, int size, byte[] gesendeteZeichen, int platine)
		{
			// VerifyData opens the port itself and writes the read command raw, with no line
			// ending added, and without going through SendData.
			this.InitializeComPort();
			string command = QuariRo.Device.Update.UpdateFunc.GetCommandReadFile(readadress, size, platine);
			this.SerialPort.Write(command);
			Profitest_M_Update.log.Info("Gesendet:Verify start: " + command);
			int readTimeout = this.SerialPort.ReadTimeout;
			// SerialPort applies the 2 s to each Read call, not to the whole transfer.
			this.SerialPort.ReadTimeout = 2000;
			bool result;
			byte[] received;
			int receivedCount;
			int index;
			try
			{
				received = new byte[size];
				receivedCount = 0;
                // SerialPort.Read may return fewer bytes than asked, so it loops until size bytes
                // are in. A timeout (2 s) throws to the catch, which reports failure.
                while (receivedCount < size)
                {
                    Int32 readBytes = this.SerialPort.Read(received, receivedCount, size - receivedCount);
                    receivedCount += readBytes;
                }
				Profitest_M_Update.log.Info("Empfangen:" + received.Length + " Zeichen");
			}
			catch (Exception ex)
			{
				Profitest_M_Update.log.Error(ex);
				this.SerialPort.ReadTimeout = readTimeout;
				result = false;
				return result;
			}
			// Assumes gesendeteZeichen holds at least size bytes. Returning false here skips
			// restoring ReadTimeout, so the 2 s timeout stays on the port.
			for (index = 0; index < size; index++)
			{
				// Stops at the first byte that differs.
				if (gesendeteZeichen[index] != received[index])
				{
					return false;
				}
			}
			Profitest_M_Update.log.Info("Verify erfolgreich");
			this.SerialPort.ReadTimeout = readTimeout;
			return true;
		}

		protected override void SetNormalModeForMessteil()
		{
			// Normal-mode commands for the launcher board are used whatever the measure board is.
			// Each one must be answered "0".
			ArrayList commandsInNormalModeSetzen = QuariRo.Device.Update.UpdateFunc.GetCommandsInNormalModeSetzen(QuariRo.Contracts.Enums.PlatineID.LauncherBoard);
			this.InitializeComPort();
			// Commands are sent in list order with WriteLine, and each one is answered with a
			// single ReadLine. The first reply other than "0" stops the sequence, leaving the
			// later commands unsent. The port opened here is not closed in this method.
			foreach (string command in commandsInNormalModeSetzen)
			{
				Profitest_M_Update.log.Info("Gesendet:" + command);
				this.SerialPort.WriteLine(command);
				string reply = this.SerialPort.ReadLine();
				Profitest_M_Update.log.Info("Empfangen:" + reply);
				if (!reply.Equals("0"))
				{
					throw new Exception(Resources.MEASURE_BOARD_COULDNT_BE_SET_INTO_NORMAL_MODE);
				}
			}
		}

		/// <summary>
		/// One logger shared by all instances.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(Profitest_M_Update));

		/// <summary>
		/// Public and static. Every constructor sets it back to 10 through Initialize.
		/// </summary>
		public static int UpdateFilesCount = 10;
	}
}
