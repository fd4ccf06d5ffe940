/*
 * Applies firmware to a connected device. The firmware is first checked against the device type
 * and hardware version. The device is then switched to the requested modes, listed files and
 * directories are deleted, and each package is installed by copying files to the device file
 * system or by flashing a chip. Finally, identification, version and build parameters are written.
 * The public overloads wrap a file path, firmware information or package name and all reach one
 * private package loop. Two optional progress reporters are driven: one for the whole update,
 * sized by CalcDelay, and one reset before each step.
 */
namespace CYTETIA.Updater
{
  using CYTETIA.Core.Communication;
  using CYTETIA.Core.Device.Exceptions;
  using CYTETIA.Updater.Properties;
  using GalviLin.Flasher.SydaNix;
  using GalviLin.Flasher.Xtra;
  using QuariRo.Contracts.Device;
  using QuariRo.Contracts.Device.Commands;
  using QuariRo.Contracts.Progress;
  using QuariRo.Extentions;
  using QuariRo.FirmwareBuilder;
  using log4net;
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Threading.Tasks;

  /// <summary>
  /// An instance keeps its device, progress objects and file counters between calls, so successive
  /// updates on the same instance share that state.
  /// </summary>
  public class DeviceUpdate : IFirmwareUpdate
  {
    #region Private, Protected Constants

    private static readonly ILog sLog = LogManager.GetLogger(typeof(DeviceUpdate));

    #endregion

    #region Private Fields

    private IProgress<IProgressInfo> progressComplete;
    private IProgress<IProgressInfo> progressDetail;

    /// <summary>
    /// Both stay null until a reset method creates them. The add methods do nothing while they are
    /// null, and the reset methods never create them when the matching reporter is null.
    /// </summary>
    private IProgressInfo completeProgressInfo = null;
    private IProgressInfo detailProgressInfo = null;

    private IDevice device;
    #endregion

    #region Constructor

    /// <summary>
    /// Only stores the device. The public constructor chains here and then attaches the two
    /// reporters.
    /// </summary>
    private DeviceUpdate(IDevice device)
    {
      Device = device;

    }

    /// <summary>
    /// Either reporter may be null. Progress calls for a missing reporter then return without doing
    /// anything.
    /// </summary>
    public DeviceUpdate(IDevice device, IProgress<IProgressInfo> completeProgress, IProgress<IProgressInfo> detailProgress) : this(device)
    {
      this.ProgressComplete = completeProgress;
      this.ProgressDetail = detailProgress;
    }

    #endregion

    #region Private (Protected) Properties

    private IProgress<IProgressInfo> ProgressComplete { get => progressComplete; set => progressComplete = value; }
    private IProgress<IProgressInfo> ProgressDetail { get => progressDetail; set => progressDetail = value; }
    private IProgressInfo CompleteProgressInfo { get => completeProgressInfo; set => completeProgressInfo = value; }
    private IProgressInfo DetailProgressInfo { get => detailProgressInfo; set => detailProgressInfo = value; }

    /// <summary>
    /// Mode switches replace this value with the device returned by SwitchAsync, so every later
    /// step reads the property again rather than an earlier reference.
    /// </summary>
    protected IDevice Device { get => device; set => device = value; }

    /// <summary>
    /// Nothing in this class resets the two counters. They only grow, across packages and across
    /// calls on the same instance, and feed the " (n/total)" text of GetCounterText.
    /// </summary>
    private int CountFilesTotal { get; set; } = 0;

    private int CountCurrentFileNumber { get; set; } = 0;

    #endregion

    #region public methods

    /// <summary>
    /// Update direct on a device with an existing firmware file.
    /// </summary>
    /// <param name="firmwareFile">Path to an existing firmware file.</param>
    /// <returns></returns>
    public async Task UpdateDeviceAsync(string firmwareFile)
    {
      // Empty delete lists mean the general path below does mode switching, package installation
      // and parameter writing, but no deletion.
      FirmwareInformation firmwareInformation = await FirmwareController.LoadFirmwareAsync(firmwareFile, ProgressDetail);
      UpdateData updateData = new UpdateData()
      {
        DirectoriesToDelete = new List<string>(),
        FilesToDelete = new List<string>(),
        Firmware = firmwareInformation
      };
      await this.UpdateDeviceAsync(updateData);
    }

    /// <summary>
    /// Update direct on a device with an existing firmware file.
    /// </summary>
    /// <param name="firmwareInfo">An existing firmware information.</param>
    /// <returns></returns>
    public async Task UpdateDeviceAsync(FirmwareInformation firmwareInfo)
    {
      UpdateData updateData = new UpdateData()
      {
        DirectoriesToDelete = new List<string>(),
        FilesToDelete = new List<string>(),
        Firmware = firmwareInfo
      };
      await UpdateDeviceAsync(updateData);
    }

    /// <summary>
    /// Update direct on a device with an existing firmware file.
    /// the resulting package need to match the package name.
    /// </summary>
    /// <param name="firmwareFile">Path to an existing firmware file.</param>
    /// <param name="packageName">Name of package to match after update.</param>
    /// <returns></returns>
    public async Task UpdateDeviceAsync(string firmwareFile, string packageName)
    {
      // Loading the file reports to the detail reporter only. The complete progress is not touched
      // by this overload.
      FirmwareInformation firmwareInformation = await FirmwareController.LoadFirmwareAsync(firmwareFile, ProgressDetail);
      await UpdateDeviceAsync(firmwareInformation, packageName);
    }

    /// <summary>
    /// Update direct on a device with an existing firmware file.
    /// the resulting package need to match the package name.
    /// </summary>
    /// <param name="firmwareInfo">An existing firmware information.</param>
    /// <param name="packageName">Name of package to match after update.</param>
    /// <returns></returns>
    public async Task UpdateDeviceAsync(FirmwareInformation firmwareInfo, string packageName)
    {
      // Validation comes first, so a null or mismatching firmware throws before any package is
      // looked up or sent.
      PrepareFirmware(firmwareInfo);

      // Upper-casing both sides makes the match case-insensitive. Every package with that name is
      // kept, in firmware order.
      List<Package> packages = firmwareInfo.Firmware.Where(fw => fw.Name.ToUpper() == packageName.ToUpper()).ToList();

      if (packages.Count == 0)
      {
        throw new ArgumentOutOfRangeException(nameof(packageName), Resources.PackageNotFound + packageName);
      }
      // This path goes straight to the package loop. It skips delete lists, CalcDelay, mode
      // switching, the "$DATE" marking and the parameter writes that the UpdateData overload
      // performs.
      await this.UpdateDeviceAsync(packages);

      // The exact flasher type decides the follow-up commands, so subclasses of either flasher
      // send none of them. Date and time use the local culture's short date and long time formats.
      // Only the SydaNix variant also enables the firmware download.
      if (Device.Flasher.GetType() == typeof(SydaNixFlasher))
      {
        // The commands are sent and awaited one after another. The returned replies are not
        // inspected here.
        await Device.Communication.SendReceiveAsync<IReply>($"VARUSE VOLATILE USEPACKAGE {firmwareInfo.Name}", null, 1000, RunType.Routine);
        await Device.Communication.SendReceiveAsync<IReply>("SYS SETDATE " + DateTime.Now.ToString("d"), null, 1000, RunType.Routine);
        await Device.Communication.SendReceiveAsync<IReply>("SYS SETTIME " + DateTime.Now.ToString("T"), null, 1000, RunType.Routine);
        await Device.Communication.SendReceiveAsync<IReply>("FWDOWNLOAD VOLATILE USEFWD;PERSISTENT USEFWD", null, 1000, RunType.Routine);
      }
      else if (Device.Flasher.GetType() == typeof(XtraFlasher))
      {
        await Device.Communication.SendReceiveAsync<IReply>($"VARUSE VOLATILE USEPACKAGE {firmwareInfo.Name}", null, 1000, RunType.Routine);
        await Device.Communication.SendReceiveAsync<IReply>("SYS SETDATE " + DateTime.Now.ToString("d"), null, 1000, RunType.Routine);
        await Device.Communication.SendReceiveAsync<IReply>("SYS SETTIME " + DateTime.Now.ToString("T"), null, 1000, RunType.Routine);
      }
    }

    /// <summary>
    /// Updates the device asynchronous.
    /// </summary>
    /// <param name="updateData">The update data.</param>
    /// <returns></returns>
    public async Task UpdateDeviceAsync(UpdateData updateData)
    {
      // Throws on null or mismatching firmware before any parameter is read or any file changed.
      PrepareFirmware(updateData.Firmware);
      // The non-short-circuit "&" evaluates all three counts. This only logs; the method still
      // continues through mode handling and parameter writes.
      if (updateData.FilesToDelete.Count <= 0 & updateData.DirectoriesToDelete.Count <= 0 & updateData.Firmware.Firmware.Count <= 0)
      {
        sLog.Info("Nothing to clean!");
      }

      // CalcDelay's total becomes the Max of the complete progress, so later increments must use
      // the same units (bytes plus entries).
      long delay = CalcDelay(updateData);
      await ResetCompleteProgressInfoAsync(string.Empty, delay);

      // Read before any mode switch, from the device object in use at this point.
      string identification = Device.Parameters.GetValue<string>(KnownParameter.Device_Firmware_Identification);
      if (identification != null)
      {
        // IndexOf(string) here uses the current culture's comparison. Any text after a closing "$"
        // is dropped by the branch below.
        int dateIndex = identification.IndexOf("$DATE");
        if (dateIndex >= 0)
        {
          int endIndex = identification.IndexOf("$", dateIndex + 1);
          if (endIndex >= 0)
          {
            // "$DATE" is five characters, and the +6 also skips the character that follows it.
            // Example: "X$DATE:0412$Y" gives dateIndex 1 and endIndex 11, so the result is the 4
            // characters between them, "0412". If there is no closing "$", the text up to and
            // including "$DATE" is kept.
            identification = identification.Substring(dateIndex + 6, endIndex - dateIndex - 6);
          }
          else
          {
            identification = identification.Substring(0, dateIndex + 5);
          }
        }
      }

      // A null UpdateMode leaves the device in its current mode. The mode names are compared
      // case-insensitively.
      if (updateData.Firmware.UpdateMode != null)
      {
        string currentMode = await Device.Mode.GetCurrentAsync();
        if (updateData.Firmware.UpdateMode.ToUpper() == currentMode.ToUpper())
        {
          // Already in the requested mode: the switch is requested only if the device reports that
          // it is not running. If it is running, nothing is done.
          if (!await Device.Mode.IsRunningAsync())
          {
            await ResetDetailProgressInfoAsync(Resources.RebootDevice, 1, true);
            // SwitchAsync returns a device object that replaces the current one for all following
            // steps.
            Device = await Device.Mode.SwitchAsync(updateData.Firmware.UpdateMode);
          }
        }
        else
        {
          await ResetDetailProgressInfoAsync(Resources.RebootDevice, 1, true);
          Device = await Device.Mode.SwitchAsync(updateData.Firmware.UpdateMode);
        }
      }

      // The identification is marked with "$DATE" before any file is deleted or copied. If the
      // update stops partway, the stored value still carries the mark. A later run that has no
      // named firmware strips the mark at the end. No mark is set if the device reported no
      // identification.
      if (identification != null && !identification.Contains("$DATE"))
      {
        // Example: an identification reduced to "0412" above is stored as "0412$DATE" before the
        // first deletion.
        string markedIdentification = identification + "$DATE";
        Device.Parameters.SetValue<string>(KnownParameter.Device_Firmware_Identification, markedIdentification);
        identification = markedIdentification;
      }

      if (updateData.FilesToDelete.Count > 0)
      {
        // Each reset sets Progress to 1, not 0. With 3 files, Max is 3 and Progress ends at 4
        // after the loop.
        await ResetDetailProgressInfoAsync(Resources.DeleteFiles, (long)EnumerableExtensions.Count(updateData.FilesToDelete), false);
        foreach (string file in updateData.FilesToDelete)
        {
          await Device.FileSystem.DeleteFileAsync(file);
          await AddDetailProgressInfoAsync(1L);
        }
      }
      if (updateData.DirectoriesToDelete.Count > 0)
      {
        await ResetDetailProgressInfoAsync(Resources.DeleteDirectories, (long)EnumerableExtensions.Count(updateData.DirectoriesToDelete), false);
        foreach (string directory in updateData.DirectoriesToDelete)
        {
          await Device.FileSystem.DeleteDirectoryAsync(directory);
          await AddDetailProgressInfoAsync(1L);
        }
      }
      // The package loop stops device routines and restarts them in a finally block, even when a
      // package throws.
      if (updateData.Firmware.Firmware.Count > 0)
      {
        await UpdateDeviceAsync(updateData.Firmware.Firmware);
      }

      // The literal "none" marks firmware without a name. Any other name overwrites the
      // identification, including the "$DATE" mark, and also writes version and build.
      if (updateData.Firmware.Name != "none")
      {
        string name = updateData.Firmware.Name;
        Device.Parameters.SetValue<string>(KnownParameter.Device_Firmware_Identification, name);
        Device.Parameters.SetValue<string>(KnownParameter.Device_Firmware_Version, updateData.Firmware.Version.ToString());
        Device.Parameters.SetValue<long>(KnownParameter.Device_Firmware_Build, (long)updateData.Firmware.Version.Build);
        identification = name;
      }
      else if (identification != null && identification.Contains("$DATE"))
      {
        // Only reached for unnamed firmware. It removes every "$DATE" occurrence and stores the
        // cleaned value.
        identification = identification.Replace("$DATE", "");
        Device.Parameters.SetValue<string>(KnownParameter.Device_Firmware_Identification, identification);
      }
      // Written on every run, from the firmware's HasFWDownload flag.
      Device.Parameters.SetValue<bool>(KnownParameter.Run_State_Update_Normal, updateData.Firmware.HasFWDownload);
      await FinishUpdateAsync(updateData);
    }

    /// <summary>
    /// Finishes the update asynchronous.
    /// </summary>
    /// <param name="updateData">The update data.</param>
    /// <returns></returns>
    public async Task FinishUpdateAsync(UpdateData updateData)
    {
      // Public so it can also be called on its own. A null FinalMode leaves the device as it is.
      if (updateData.Firmware.FinalMode != null)
      {
        await ResetDetailProgressInfoAsync(Resources.RebootDevice, 1, true);
        Device = await Device.Mode.SwitchAsync(updateData.Firmware.FinalMode);
      }
    }

    private void PrepareFirmware(FirmwareInformation firmwareInfo)
    {
      if (firmwareInfo == null)
      {
        throw new ArgumentNullException(nameof(firmwareInfo));
      }
      // Matching uses an upper-cased containment test, not equality. Example: device type "Abc-2"
      // becomes "ABC-2", which contains a target of "abc", so the check passes.
      if (!Device.DeviceType.ToUpper().Contains(firmwareInfo.Target.DeviceType.ToUpper()))
      {
        throw new FirmwareUpdateException("The firmware does not match the device.");
      }
      if (!Device.HardwareVersion.ToUpper().Contains(firmwareInfo.Target.HardwareVersion.ToUpper()))
      {
        throw new FirmwareUpdateException("The firmware does not match the device.");
      }
    }

    #endregion

    #region calcuate

    /// <summary>
    /// Shows an indeterminate "calculate" step, then computes the directory list on the thread
    /// pool.
    /// </summary>
    private async Task<IEnumerable<string>> GetFilesForPackageAsync(PackageFile_1 package)
    {
      await ResetDetailProgressInfoAsync(Resources.CalculateFiles, 1, true);

      return await Task.Run(() => GetFilesForPackage(package));
    }

    private IEnumerable<string> GetFilesForPackage(PackageFile_1 package)
    {
      List<IEmbeddedDirectoryInfo> directories = new List<IEmbeddedDirectoryInfo>();
      IEnumerable<string> changedDirectories = GetChangedFiles(package);
      foreach (string changedDirectory in changedDirectories)
      {
        // The volume path is the text up to and including the first backslash. Example:
        // "INTERN\FW\" gives "INTERN\". A path without a backslash makes IndexOf return -1, and
        // Substring then throws.
        string volumePath = changedDirectory.Substring(0, changedDirectory.IndexOf("\\", StringComparison.Ordinal)) + "\\";
        // A changed entry equal to its volume root is skipped, so no listing is requested for the
        // root itself.
        if (changedDirectory != volumePath)
        {
          IEmbeddedDirectoryList directoryList = Device.FileSystem.Volumes.GetVolume(volumePath).GetDirectoryList(changedDirectory);
          directories.InsertRangeUnique(0, directoryList);
        }
      }
      // Keeps listed directories that are themselves changed directories (compared with a trailing
      // backslash added) or whose type is NamedDirektory.Yellow. Only full names are returned.
      List<string> result = directories.Where(ede => changedDirectories.Contains(ede.FullName + "\\") || ede.Type == NamedDirektory.Yellow).Select(ede => ede.FullName).ToList();
      if (result.Count > 0) foreach (string directory in result)
        {
          sLog.Info(string.Format("Update directory {0} for device: {1}", directory, Device.ToString()));
        }
      return result;
    }

    /// <summary>
    /// Returns the directories under the package path that contain no changed file, each with a
    /// trailing backslash. Example: with device directories "INTERN\APP\A" and "INTERN\APP\B" and a
    /// change in "INTERN\APP\A\", only "INTERN\APP\B\" is returned. The caller deletes these.
    /// </summary>
    private IEnumerable<string> GetFilesForPackage(PackageFile_2 package)
    {
      IEnumerable<string> changedDirectories = GetChangedFiles(package);
      List<string> directories = new List<string>();
      string volumePath = package.Path.Substring(0, package.Path.IndexOf("\\", StringComparison.Ordinal)) + "\\";
      foreach (IEmbeddedDirectoryInfo directory in Device.FileSystem.Volumes.GetVolume(volumePath).GetDirectoryList(package.Path))
      {
        bool isChanged = false;
        foreach (string changedDirectory in changedDirectories)
        {
          // Every changed directory is checked without an early exit. A single prefix match marks
          // the device directory as changed.
          if (changedDirectory.StartsWith(directory.FullName + "\\"))
          {
            isChanged = true;
          }
        }
        if (!isChanged)
        {
          directories.AddUnique(directory.FullName + "\\");
        }
      }
      if (directories.Count > 0) foreach (string directory in directories)
        {
          sLog.Info(string.Format("Update directory {0} for device: {1}", directory, Device.ToString()));
        }
      return directories;
    }

    /// <summary>
    /// Only a volume named exactly "INTERN" (case-sensitive here) yields entries. Any other volume
    /// returns an empty list, so nothing counts as changed.
    /// </summary>
    private static IEnumerable<string> GetChangedFiles(PackageFile package)
    {
      IEnumerable<string> directories = new List<string>();
      if (package.Volume == "INTERN")
      {
        List<FirmwareUpdateFile> changedFiles = package.ChangedFiles;
        directories = changedFiles.Select(u => u.VolumeFile).Distinct().ToList();
      }
      return directories;
    }

    /// <summary>
    /// Lists files directly under the package path whose full name matches no changed file's Path,
    /// compared case-sensitively. The caller deletes them.
    /// </summary>
    private IEnumerable<string> GetFilesForPackageHelper(PackageFile_2 package)
    {
      List<string> files = new List<string>();
      foreach (IEmbeddedFileInfo file in Device.FileSystem.Volumes.GetVolume(package.GetFolder()).GetFileList(package.Path))
      {
        if (!package.ChangedFiles.Any(cf => cf.Path == file.FullName))
        {
          files.AddUnique(file.FullName);
        }
      }
      return files;
    }

    /// <summary>
    /// Units are one per delete entry plus file bytes. Example: 2 files and 1 directory to delete
    /// plus a file package with changed files of 100 and 50 bytes gives 3 + 150 + 2 = 155. A
    /// flasher package totalling 200 bytes adds 400.
    /// </summary>
    private long CalcDelay(UpdateData updateData)
    {
      long count = updateData.DirectoriesToDelete.Count + updateData.FilesToDelete.Count;
      foreach (Package package in updateData.Firmware.Firmware)
      {
        if (package != null)
        {
          if (package is PackageFlasher_1)
          {
            // Only the exact PackageFlasher_1 type is skipped when IsUpToDate. Subclasses are
            // always counted.
            if (package.GetType() == typeof(PackageFlasher_1))
            {
              if (((PackageFlasher_1)package).IsUpToDate)
              {
                continue;
              }
            }
            count += package.ChangedFiles.Sum(file => file.Size) * 2;
          }
          else if (package is PackageFile)
          {
            count += package.ChangedFiles.Sum(file => file.Size);
            count += package.ChangedFiles.Count;
          }
        }
      }
      return count;
    }

    #endregion

    #region UpdateDevice

    /// <summary>
    /// Routines are stopped again after every mode switch because the switch replaces Device. The
    /// finally block restarts routines on whichever device is current at that point.
    /// </summary>
    private async Task UpdateDeviceAsync(IEnumerable<Package> firmware)
    {
      Device.Communication.StopRoutines();
      try
      {
        foreach (Package package in firmware)
        {
          if (package.PreUpdateMode != null)
          {
            await ResetDetailProgressInfoAsync(Resources.RebootDevice, 1, true);
            Device = await Device.Mode.SwitchAsync(package.PreUpdateMode);
            Device.Communication.StopRoutines();
          }

          switch (package.Kind)
          {
            // Both "continue" statements jump to the next package, so a skipped or already-flashed
            // FLASHER package also skips its PostUpdateMode switch.
            case "FLASHER":
              {
                PackageFlasher_1 packageFlasher = package as PackageFlasher_1;
                if (packageFlasher == null)
                {
                  continue;
                }
                if (!await IsFlashRequiredAsync(packageFlasher))
                {
                  // Adds size times two, the same amount CalcDelay counted for this package, so
                  // the complete total still reaches its maximum.
                  await AddCompleteProgressInfoAsync(packageFlasher.Size * 2);
                  continue;
                }
                await UpdateDeviceAsync(packageFlasher);
                break;
              }
            // Exact type checks: subclasses of either file package, and unknown kinds, install
            // nothing but still get their PostUpdateMode switch.
            case "FILES":
              if (package.GetType() == typeof(PackageFile_1))
              {
                await UpdateDeviceAsync((PackageFile_1)package);
              }
              if (package.GetType() == typeof(PackageFile_2))
              {
                await UpdateDeviceAsync((PackageFile_2)package);
              }
              break;
          }

          if (package.PostUpdateMode == null)
          {
            continue;
          }
          await ResetDetailProgressInfoAsync(Resources.RebootDevice, 1, true);
          Device = await Device.Mode.SwitchAsync(package.PostUpdateMode);
          Device.Communication.StopRoutines();
        }
      }
      finally
      {
        Device.Communication.StartRoutines();
      }
    }

    /// <summary>
    /// Copies every changed file without comparing it to the device. A missing target directory is
    /// created first, and the volume is refreshed at the end. Unlike the other file package, this
    /// path adds nothing to the complete progress.
    /// </summary>
    private async Task UpdateDeviceAsync(PackageFile_1 package)
    {
      await GetFilesForPackageAsync(package);
      CountFilesTotal += package.ChangedFiles.Count;
      foreach (FirmwareUpdateFile file in package.ChangedFiles)
      {
        CountCurrentFileNumber += 1;
        if (!Device.FileSystem.DirectoryExists(file.VolumeFile))
        {
          await Device.FileSystem.CreateDirectoryAsync(file.VolumeFile);
        }
        await ResetDetailProgressInfoAsync(Resources.CopyFile + GetCounterText(file.Path), file.Size, false);
        await Device.FileSystem.CopyFileAsync(file.File, file.Path, true, ProgressDetail);
      }
      await Device.FileSystem.Volumes.GetVolume(package.GetFolder() + "\\").RefreshAsync();
    }

    /// <summary>
    /// Runs synchronous file-system calls on the thread pool. For an INTERN volume
    /// (case-insensitive here), directories and files not listed as changed are deleted first. Only
    /// files that IsUpdateRequired reports as needed are then copied.
    /// </summary>
    private async Task UpdateDeviceAsync(PackageFile_2 package)
    {
      await Task.Run(() =>
      {
        if (package.Volume.ToUpper() == "INTERN")
        {
          foreach (string directory in GetFilesForPackage(package))
          {
            if (Device.FileSystem.DirectoryExists(directory))
            {
              Device.FileSystem.DeleteDirectory(directory);
            }
          }
          foreach (string file in GetFilesForPackageHelper(package))
          {
            Device.FileSystem.DeleteFile(file);
          }
        }
        // The shared counters are changed on a thread-pool thread.
        CountFilesTotal += package.ChangedFiles.Count;
        foreach (FirmwareUpdateFile file in package.ChangedFiles)
        {
          CountCurrentFileNumber += 1;
          if (IsUpdateRequired(file, package))
          {
            if (!Device.FileSystem.DirectoryExists(file.VolumeFile))
            {
              Device.FileSystem.CreateDirectory(file.VolumeFile);
            }
            ResetDetailProgressInfo(Resources.CopyFile + GetCounterText(file.Path), file.Size, false);
            Device.FileSystem.CopyFile(file.File, file.Path, true, ProgressDetail);
          }
          else
          {
            // A skipped file adds its size plus one, matching CalcDelay's per-file share, so
            // complete progress stays aligned with the files that were copied.
            AddCompleteProgressInfo(file.Size + 1);
          }
        }
        Device.FileSystem.Volumes.GetVolume(package.GetFolder() + "\\").Refresh();
      });
    }

    /// <summary>
    /// Flashes each changed file to the named chip. The address loses its first two characters and
    /// surrounding spaces; for example, "0x1000 " becomes "1000". Each catch logs at its own level
    /// and rethrows the original exception.
    /// </summary>
    private async Task UpdateDeviceAsync(PackageFlasher_1 package)
    {
      await Task.Run(() =>
      {
        foreach (FirmwareUpdateFile file in package.ChangedFiles)
        {
          try
          {
            ResetDetailProgressInfo(Resources.FlashFile + package.ChipName, file.Size, false);
            Device.Flasher.Chips.GetChip(package.ChipName).Flash(package.Address.Substring(2).Trim(), file.File, true, ProgressDetail);
          }
          catch (IOException ex)
          {
            sLog.Error("Can not create an update for the device: IO Error", ex);
            throw;
          }
          catch (InvalidOperationException ex2)
          {
            sLog.Error("Can not create an update for the device: Invalid Operation", ex2);
            throw;
          }
          catch (Exception ex3)
          {
            sLog.Fatal("Can not create an update for the device: unknown operation", ex3);
            throw;
          }
        }
      });
    }

    /// <summary>
    /// Checks run in this order: no directory structure, file absent (compared by path,
    /// case-insensitively), size differs, checksum unreadable because the command is unsupported,
    /// checksum differs. Any of these returns true. Only a file with equal size and equal checksum
    /// returns false.
    /// </summary>
    private bool IsUpdateRequired(FirmwareUpdateFile file, Package package)
    {
      string text = Resources.CheckFile;
      string counter = GetCounterText(file.FileName);
      ResetDetailProgressInfo(text + counter, 1L, true);
      string volumePath = (package as PackageFile).GetFolder() + "\\";
      IEmbeddedDirectoryStructure directoryStructure = Device.FileSystem.Volumes.GetVolume(volumePath).GetDirectoryStructure(file.VolumeFile);
      // A structure with no subdirectories and a null FullName is treated as a missing directory,
      // so the file is copied.
      if (directoryStructure.Directories.Count == 0)
      {
        if (directoryStructure.FullName == null)
        {
          return true;
        }
      }
      IEmbeddedFileInfo deviceFile = Device.FileSystem.Volumes.GetVolume(volumePath).GetFileList(file.VolumeFile)
        .FirstOrDefault(fi => fi.FullName.ToUpper() == file.Path.ToUpper());
      if (deviceFile == null)
      {
        sLog.Info(string.Format("File {0} does not exist on device {1}", file.Path, Device.ToString()));
        return true;
      }
      if (file.Size == deviceFile.Size)
      {
        string deviceChecksum = string.Empty;
        try
        {
          deviceChecksum = deviceFile.Checksum;
        }
        catch (CommunicationException ex)
        {
          // Only CommandNotSupported is absorbed, and it forces a copy. Every other communication
          // error propagates out of the update.
          if (ex.Error != CommunicationError.CommandNotSupported)
          {
            throw;
          }
          sLog.Info(string.Format("Can not read the checksum of {0} on device {1}", file.Path, Device.ToString()));
          return true;
        }
        // The local checksum loses its dashes and is upper-cased; for example, "ab-cd-ef" becomes
        // "ABCDEF". The device checksum is compared exactly as read.
        string checksum = file.Checksum.Replace("-", string.Empty).ToUpper();
        if (checksum != deviceChecksum)
        {
          sLog.Info(string.Format("Checksum of {0} differs on device {1}", file.Path, Device.ToString()));
          return true;
        }
        sLog.Info(string.Format("File {0} on device {1} is up to date in package {2}", file.Path, Device.ToString(), package.Name));
        return false;
      }
      sLog.Info(string.Format("Size of {0} differs on device {1}", file.Path, Device.ToString()));
      return true;
    }

    /// <summary>
    /// Accepts only the exact PackageFlasher_1 type and throws otherwise. It returns false when the
    /// package is up to date, the chip is missing or read-only, or the first changed file already
    /// verifies. It returns true when that first file fails verification.
    /// </summary>
    private async Task<bool> IsFlashRequiredAsync(Package package)
    {
      if (!(package.GetType() == typeof(PackageFlasher_1)))
      {
        throw new FirmwareUpdateException(Resources.UnsupportedPackage + package.GetType());
      }
      PackageFlasher_1 packageFlasher = (PackageFlasher_1)package;
      long size = packageFlasher.Size;
      if (packageFlasher.IsUpToDate)
      {
        return false;
      }
      await ResetDetailProgressInfoAsync(Resources.FlashPackage + package.Name, package.Size, false);
      sLog.Info(string.Format("Check chip {0} for package {1}", packageFlasher.ChipName, package.Name));
      IChip chip = Device.Flasher.Chips.GetChip(packageFlasher.ChipName);
      if (chip == null)
      {
        sLog.Warn(string.Format("Chip {0} not found on device {1} for package {2}", packageFlasher != null ? packageFlasher.ChipName : "unknown", Device.ToString(), packageFlasher != null ? packageFlasher.Name : "unknown"));
        await AddDetailProgressInfoAsync(size);
        return false;
      }
      if (chip.IsReadOnly)
      {
        await AddDetailProgressInfoAsync(size);
        return false;
      }
      // The loop returns during its first pass, so only the first changed file is verified. With
      // no changed files the result is false.
      foreach (FirmwareUpdateFile file in package.ChangedFiles)
      {
        try
        {
          if (await chip.VerifyAsync(packageFlasher.Address.Substring(2).Trim(), file.File, ProgressDetail, DetailProgressInfo))
          {
            sLog.Info(string.Format("Chip {0} already contains {1} of package {2}", packageFlasher.ChipName, file.FileName, packageFlasher.Name));
            return false;
          }
          return true;
        }
        catch (ArgumentNullException)
        {
          sLog.Warn(string.Format("Chip {0} not found on device {1} for package {2}", packageFlasher != null ? packageFlasher.ChipName : "unknown", Device.ToString(), packageFlasher != null ? packageFlasher.Name : "unknown"));
          // The progress task is started but not awaited before returning.
          _ = AddDetailProgressInfoAsync(size);
          return false;
        }
      }
      return false;
    }

    #endregion

    #region progress

    /// <summary>
    /// The async progress wrappers run the synchronous versions on the thread pool.
    /// </summary>
    private async Task AddCompleteProgressInfoAsync(long blocksCount = 1L)
    {
      await Task.Run(() =>
      {
        AddCompleteProgressInfo(blocksCount);
      });
    }

    private void AddCompleteProgressInfo(long blocksCount = 1)
    {
      if (CompleteProgressInfo == null || ProgressComplete == null)
      {
        return;
      }

      // The same progress object is mutated and reported each time, so a receiver holds one shared
      // instance.
      IProgressInfo progressInfo = CompleteProgressInfo;
      progressInfo.Progress += blocksCount;
      ProgressComplete.Report(CompleteProgressInfo);
    }

    private void AddDetailProgressInfo(long blocksCount = 1)
    {
      if (ProgressDetail == null || DetailProgressInfo == null)
      {
        return;
      }

      IProgressInfo progressInfo = DetailProgressInfo;
      progressInfo.Progress += blocksCount;
      ProgressDetail.Report(DetailProgressInfo);
    }

    private async Task AddDetailProgressInfoAsync(long blocksCount = 1)
    {
      await Task.Run(() =>
      {
        AddDetailProgressInfo(blocksCount);
      });
    }

    /// <summary>
    /// Creates the progress object once and reuses it. Each reset sets the text and Max, and
    /// restarts Progress at 1.
    /// </summary>
    private async Task ResetCompleteProgressInfoAsync(string info, long blocksCount)
    {
      await Task.Run(() =>
      {
        if (ProgressComplete == null)
        {
          return;
        }

        if (CompleteProgressInfo == null)
        {
          CompleteProgressInfo = new ProgressInfo(blocksCount, 1, info, false);
        }

        CompleteProgressInfo.Info = info;
        CompleteProgressInfo.Max = blocksCount;
        CompleteProgressInfo.Progress = 1L;
        ProgressComplete.Report(CompleteProgressInfo);
      });
    }

    /// <summary>
    /// Unlike the complete reset, this also sets IsIndeterminate on every call.
    /// </summary>
    private void ResetDetailProgressInfo(string info, long blocksCount, bool isIndeterminate = false)
    {
      if (ProgressDetail == null)
      {
        return;
      }

      if (DetailProgressInfo == null)
      {
        DetailProgressInfo = new ProgressInfo(blocksCount, 1, info, false);
      }

      DetailProgressInfo.Info = info;
      DetailProgressInfo.Max = blocksCount;
      DetailProgressInfo.Progress = 1L;
      DetailProgressInfo.IsIndeterminate = isIndeterminate;
      ProgressDetail.Report(DetailProgressInfo);
    }

    private async Task ResetDetailProgressInfoAsync(string info, long blocksCount, bool isIndeterminate = false)
    {
      await Task.Run(() =>
      {
        ResetDetailProgressInfo(info, blocksCount, isIndeterminate);
      });
    }

    #endregion

    #region helper

    /// <summary>
    /// Builds text such as " (3/10)" from the two counters. The argument does not affect the
    /// result.
    /// </summary>
    private string GetCounterText(string fileName)
    {
      return string.Format(" ({0}/{1})", (object)CountCurrentFileNumber, (object)CountFilesTotal);
    }

    #endregion

    /// <summary>
    /// A default value leaves all three fields null. The UpdateData overload reads the Count of
    /// each list and the Firmware's members, so all three must be set before it is called.
    /// </summary>
    public struct UpdateData
    {
      public FirmwareInformation Firmware;
      public IList<string> FilesToDelete;
      public IList<string> DirectoriesToDelete;
    }
  }
}
