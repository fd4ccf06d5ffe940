/*
 * Manages a device's SQLite database through a device communication channel that is created on
 * first use: it deletes the database, streams an XML document to the device line by line, backs
 * the database up to a local file and restores one. Backup and Restore both work around the
 * console block and the boot configuration. The boot config is captured before the transfer and
 * restored afterwards, and Restore also restores it on the error paths it checks. Restore pulls
 * the device's current database into a temp file and reads the version stored in that copy and in
 * the candidate file through SQLite. It then uploads the file unchanged, converts it first with an
 * IConverter resolved from the container, or refuses. The async members either run the synchronous
 * ones on the thread pool or send the async command variant.
 */
namespace CYTETIA.Device
{
    using System;
    using System.Text;
    using System.Linq;
    using System.Xml;
    using System.IO;
    using System.Data;
    using System.Threading.Tasks;
    using System.Runtime.InteropServices;

    using QuariRo.Contracts;
    using QuariRo.Contracts.Device;
    using QuariRo.Contracts.Device.Commands;
    using QuariRo.Contracts.Database;
    using System.Data.SQLite;
    using QuariRo.Contracts.Progress;

    public class Database : IDatabase
    {
        /// <summary>
        /// Set once by the constructor, and Communication refuses to work while it is null.
        /// </summary>
        private IDevice _device;
        /// <summary>
        /// Cached channel, created on first use of Communication or injected through its setter.
        /// </summary>
        private IDeviceCommunication _communication;


        public Database(IDevice device)
        {
            this.Device = device;
        }


        internal IDevice Device
        {
            get
            {
                return this._device;
            }
            private set
            {
                this._device = value;
            }
        }

        public IDeviceCommunication Communication
        {
            get
            {
                // The device check comes before the cache check, so the getter throws whenever
                // Device is null, even if a channel was assigned through the setter.
                if (this.Device == null)
                {
                    throw new Exception(Strings.ResourceManager.GetString("DeviceIsNull"));
                }

                if (this._communication == null)
                {
                    // The channel is resolved from the container under the name held in the
                    // consoleModel resource, with the device's port as its only constructor
                    // argument, and it is cached so later reads reuse it.
                    this.Communication = Constants.Container.Resolve<IDeviceCommunication>(Strings.ResourceManager.GetString("consoleModel"), new ConstructorParameter(new object[1] { this.Device.Port }));
                }

                return this._communication;
            }
            set
            {
                this._communication = value;
            }
        }

        public Version Version
        {
            get
            {
                IReply reply = this.Communication.SendCommand(Strings.ResourceManager.GetString("getVersionMessage"), null, 5000);

                return null;
            }
        }


        public void DeleteDatabase()
        {
            // The reply is not inspected, so this method reports nothing about the outcome of the
            // delete.
            this.Communication.SendCommand(Strings.ResourceManager.GetString("deleteQuery"), null, 5000);
        }

        public void Write(XmlDocument xmlData)
        {
            XmlWriterSettings settings = new XmlWriterSettings
            {
                IndentChars = "\t",
                Indent = true,
                Encoding = System.Text.Encoding.UTF8
            };

            // A preliminary query must answer 0. Any other integer aborts before anything is
            // serialized and becomes the ExternalException's error code.
            var response = this.Communication.SendCommand(Strings.ResourceManager.GetString("fileSizeQuery"), null, 5000).RecieveValue.GetValue<int>();

            if (response != 0)
            {
                throw new ExternalException(Strings.ResourceManager.GetString("fileSizeQuery"), response);
            }

            // The XML is serialized into memory and read back through a UTF-8 reader over the same
            // stream, so the writer has to be flushed before the position is moved.
            var stream = new MemoryStream();
            try
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                try
                {
                    var writer = XmlWriter.Create(stream, settings);
                    try
                    {
                        xmlData.Save(writer);
                        writer.Flush();

                        stream.Flush();
                        // Reading starts at byte offset 4 rather than 0, so the first four bytes
                        // of the serialized output are never sent.
                        stream.Position = 4L;

                        string line;
                        while( (line = reader.ReadLine()) != null )
                        {
                            // Only the text after the last space of each line is sent. A line with
                            // no space is sent whole, and an empty line is sent as an empty
                            // command.
                            this.Communication.SendCommand(line.Split(' ').Last());
                        }
                    }
                    finally
                    {
                        // Disposal runs from the innermost object outward: writer, then reader,
                        // then stream.
                        if (writer != null)
                        {

                            ((IDisposable)writer).Dispose();
                        }
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        ((IDisposable)reader).Dispose();
                    }
                }
            }
            finally
            {
                if (stream != null)
                {
                    ((IDisposable)stream).Dispose();
                }
            }
        }

        public XmlDocument Read()
        {
            throw new NotSupportedException();
        }

        public void Backup(string fileName, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            // Nothing happens unless the device answers the hash query with exactly the expected
            // reply string, compared by ordinal equality.
            if (this.Communication.SendCommand(Strings.ResourceManager.GetString("hashQuery"), null, 5000).RecieveValue.GetValue<string>().Equals(Strings.ResourceManager.GetString("hashReply")))
            {
                string bootConfig = string.Empty;
                // OpenConsoleBlock returns a nullable flag. Only an explicit false captures the
                // boot config and closes the block, while true or null go straight to the
                // transfer.
                bool? block = this.Communication.OpenConsoleBlock();
                if (block.HasValue && !block.Value)
                {
                    bootConfig = this.Communication.BootConfig();
                    this.Communication.CloseConsoleBlock();
                }
                this.ReadAndSaveToFile(fileName, progress, progressInfo);
                // Boot mode is restored only when a config was captured above, and an empty reply
                // from BootConfig counts the same as none.
                if (!bootConfig.Equals(string.Empty))
                {
                    this.Communication.RestoreBootMode(bootConfig);
                }
            }
        }

        private void ReadAndSaveToFile(string filename, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            // The firmware version string must parse as a System.Version, or the constructor
            // throws. A version the mapper does not know yields the databaseNotAvailable string,
            // which is then passed on as the database name.
            var version = this.Communication.GetVersion();
            var primaryDatabase = new FirmwareVersionDatabaseMapper();
            var data = this.Communication.GetDatabase(primaryDatabase.GetDatabaseFullName(new Version(version)));

            // Any existing file at filename is overwritten.
            File.WriteAllBytes(filename, data);
        }

        private void ReadAndSaveToDisk(string filename, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            var version = this.Communication.GetVersion();
            var primaryDatabase = new FirmwareVersionDatabaseMapper();
            // Uploads the local file to the on-device path mapped from the current firmware
            // version and reports through progress.
            var result = this.Communication.SaveDatabase(filename, primaryDatabase.GetDatabaseFullName(new Version(version)), true, progress);
        }

        public void Restore(string fileName, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            // A true flag means the console is already blocked, so Restore stops before touching
            // the device. False or null continue.
            var block = Communication.OpenConsoleBlock();
            if (block.HasValue && block.Value)
            {
                throw new Exception(Strings.ResourceManager.GetString("deviceIsBusy"));
            }

            // The full compare-and-convert path runs only when Version equals the parsed
            // emptyVersion resource. Otherwise only the converter steps at the end run.
            if (this.Version == Constants.VersionParser(Strings.ResourceManager.GetString("emptyVersion")))
            {
                string databasePath = Path.GetTempFileName();
                // The boot config is captured before the block is closed so that each exit below
                // can put the device back into its boot mode.
                string bootConfig = Communication.BootConfig();

                Communication.CloseConsoleBlock();

                this.ReadAndSaveToFile(databasePath, null, null);

                Version version = GetSQLFileVersion(databasePath);
                // An unreadable version in the device copy means a required app is missing.
                // The temp file is deleted and the boot mode restored before throwing.
                if (version == Constants.VersionParser(Strings.ResourceManager.GetString("emptyVersion")))
                {
                    File.Delete(databasePath);
                    Communication.RestoreBootMode(bootConfig);
                    throw new Exception(Strings.ResourceManager.GetString("smarTestAppNeeed"));
                }

                File.Delete(databasePath);
                // The candidate file's version is read the same way and checked against the same
                // empty marker, and here a match is reported as a corrupt file.
                Version empty = GetSQLFileVersion(fileName);
                if (empty == Constants.VersionParser(Strings.ResourceManager.GetString("emptyVersion")))
                {
                    Communication.RestoreBootMode(bootConfig);
                    throw new Exception(Strings.ResourceManager.GetString("corruptFile"));
                }

                // A backup newer than the device's database is refused. For example, file 3.1
                // against device 3.0 throws here after boot mode is restored.
                if (empty > version)
                {
                    Communication.RestoreBootMode(bootConfig);

                    throw new Exception(Strings.ResourceManager.GetString("recoveryMode"));
                }

                // Equal versions upload the file as it is. An older file goes through a converter
                // keyed by the device version's string, which writes the converted database to a
                // fresh temp file that is uploaded and then deleted.
                if (empty == version)
                {
                    ReadAndSaveToDisk(fileName, progress, progressInfo);
                }
                else
                {
                    var converter = Constants.Container.Resolve<IConverter>(version.ToString(), new ConstructorParameter(new object[1] { fileName }));
                    databasePath = Path.GetTempFileName();
                    converter.Write(databasePath);

                    ReadAndSaveToDisk(databasePath, progress, progressInfo);
                    File.Delete(databasePath);
                }

                Communication.RestoreBootMode(bootConfig);
                return;
            }

            var converter2 = Constants.Container.Resolve<IConverter>(this.Version.ToString(), new ConstructorParameter(new object[1] { fileName }));
            string file = Path.GetTempFileName();
            converter2.Write(file);
            File.Delete(file);
        }

        private Version GetSQLFileVersion(string filename)
        {
            // The connection string is the sqlPrefix resource followed directly by the path.
            var conn = new SQLiteConnection(Strings.ResourceManager.GetString("sqlPrefix") + filename);

            try
            {
                conn.Open();
                using (var da = new SQLiteDataAdapter(Strings.ResourceManager.GetString("versionTableQuery"), conn))
                using (var data = new DataSet())
                {
                    int recordsAffected = da.Fill(data, Strings.ResourceManager.GetString("versionTableName"));

                    // The version is the first column of the first row of the version table,
                    // parsed by System.Version, so "2.1.0" becomes 2.1.0.
                    return new Version(data.Tables[Strings.ResourceManager.GetString("versionTableName")].Rows[0][0].ToString());
                }
            }
            catch (Exception ex)
            {
                // Any failure returns null instead of throwing, whether the file cannot be opened,
                // the table is empty or the value cannot be parsed.
                return null;
            }
            finally
            {
                if (conn != null)
                {
                    ((IDisposable)conn).Dispose();
                }
            }
        }

        public async Task DeleteDatabaseAsync()
        {
            await this.Communication.SendCommandAsync(Strings.ResourceManager.GetString("deleteQuery"), null, 5000);
        }

        public async Task<XmlDocument> ReadAsync(IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            throw new NotSupportedException();
        }

        public async Task BackupAsync(string fileName, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            // Runs the synchronous backup on a thread-pool thread, and its exceptions surface when
            // the returned task is awaited.
            await Task.Run(() => this.Backup(fileName, progress, progressInfo));
        }

        public async Task RestoreAsync(string fileName, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            // Same wrapping as BackupAsync, and all of Restore's checks and exceptions carry over
            // unchanged.
            await Task.Run(() => this.Restore(fileName, progress, progressInfo));
        }

        public async Task WriteAsync(XmlDocument xmlData, IProgress<IProgressInfo> progress = null, IProgressInfo progressInfo = null)
        {
            throw new NotSupportedException();
        }
    }
}
