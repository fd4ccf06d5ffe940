using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;

using QuariRo.Contracts;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Extentions;
using QuariRo.Contracts.Firmware.Updater;
using QuariRo.Contracts.Logging;
using QuariRo.Contracts.Logging.Extentions;
using QuariRo.Contracts.Progress;

using QuariRo.Extentions.Availability;

using QuariRo.FirmwareBuilder;

using CYTETIA.Updater.Exceptions;

namespace CYTETIA.Updater
{
    public class FileSync : IFileSync
    {
        private IFirmwareUpdaterOptions Options { get; set; }
        private IDevice Device { get; set; }
        public async Task FirmwareFilesToDeviceAsync(string mode, IProgress<IProgressInfo> progress = default)
        {
            // create packagelist file
            var files = Directory.EnumerateFiles ( this.Options.GetPath (), "*", SearchOption.AllDirectories );

            if (this.Options.DevicePath?.EndsWith ( @"\", StringComparison.Ordinal ) != true)
            {
                this.Options.DevicePath = this.Options.DevicePath + @"\";
            }

            var firmwareInformation = new FirmwareInformation();

            firmwareInformation.Device = new DeviceInformation ();
            firmwareInformation.Device.Name = this.Device.Name;
            firmwareInformation.Device.ArtCode = this.Device.ArticleCode;
            firmwareInformation.InformationFileVersion = PackageVersions.INFO_fileVersion_2;

            var packageFiles = new PackageFile_2 ();
            packageFiles.DevicePath = this.Options.DevicePath;
            packageFiles.PackageType = "Filesystem";
            packageFiles.PackageNote = "File sync";
            packageFiles.ControllerName = mode;
            packageFiles.UpdateFiles = new List<FirmwareUpdateFile> ();

            if (this.Options.DevicePath.LastIndexOf ( @"\", StringComparison.Ordinal ) != this.Options.DevicePath.Length)
            {
                packageFiles.RootDirectory = this.Options.DevicePath.Substring ( 0, this.Options.DevicePath.LastIndexOf ( @"\", StringComparison.Ordinal ) );
            }

            var directory = new DirectoryInfo ( this.Options.GetPath () );

            var rootPath = directory.FullName;

            await Task.Run ( () =>
            {
                foreach (var file in files)
                {
                    FileInfo fileInfo = new FileInfo(file);

                    if ( fileInfo.DirectoryName != null )
                    {
                        var fileName = fileInfo.DirectoryName.Replace ( rootPath, string.Empty );

                        if (fileName.StartsWith(@"\"))
                        {
                            fileName = fileName.Substring(1);
                        }

                        var updateFile = new FirmwareUpdateFile ();
                        updateFile.FileName = fileInfo.Name;
                        updateFile.Size = fileInfo.Length;
                        updateFile.Data = File.ReadAllBytes ( fileInfo.FullName );

                        updateFile.FilePath = Path.Combine ( this.Options.DevicePath, fileName ) + @"\";

                        updateFile.Hash = Hash.CRC32 ( updateFile.Data );

                        packageFiles.UpdateFiles.Add ( updateFile );
                    }
                }
                // update the new file list to the packet device file
                firmwareInformation.Packages.Add ( packageFiles );
                firmwareInformation.WritePackageFile ( "Firmware-Package.xml" ); // write the package file

            } );

            await this.Device.GetFirmwareUpdater ( null, progress ).SendAllFilesToDevice ( firmwareInformation ); // send files to device
        }

        public FileSync ( IFirmwareUpdaterOptions options, IDevice device )
        {
            Options = options;
            Device = device;
        }

        public FileSync ()
        {

        }
    }
}
