/*
 * Builds and opens firmware packages through one shared instance. Building writes firmware.xml
 * from a FirmwareInformation and packs it with the update files into a CAB in Distpath. It then
 * passes that CAB and Dirpath + Encfile to AZU. Opening runs the other way: the input file goes
 * through AZU to a CAB path, the CAB's Authenticode signature and certificate chain are checked,
 * and only then is it unpacked and firmware.xml deserialized. The path properties and the
 * _progress field are shared instance state. Set Dirpath, Distpath, Cabfile and Encfile before
 * packing, and note that concurrent callers overwrite each other's progress target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using CYTETIA.Core;
using QuariRo.Contracts.Progress;
using QuariRo.Extentions.SignatureCompare;
using QuariRo.Extentions.IO;
using QuariRo.Extentions.Logging;
using QuariRo.Extentions.Util;
using log4net;
using log4net.Core;
using Microsoft.Deployment.Compression;
using Microsoft.Deployment.Compression.Cab;

namespace QuariRo.FirmwareBuilder
{
    /// <summary>
    /// Verwaltung der Firmware-Pakete inkl. erzeugen der CAB und ENC-Dateien
    /// </summary>
    public sealed class FirmwarePackageHandler
    {
        /// <summary>
        /// Logger named after this class, used for all error and trace output below.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The single shared instance, created on first access of Instance; the unpack and load
        /// methods also route their calls through it.
        /// </summary>
        private static FirmwarePackageHandler _instance;
        /// <summary>
        /// Work folder; firmware.xml is read from and written to Dirpath + "firmware.xml" by plain
        /// concatenation, so the value needs a trailing separator ("C:\fw\" gives
        /// "C:\fw\firmware.xml", while "C:\fw" gives "C:\fwfirmware.xml").
        /// </summary>
        private string _dirpath;
        /// <summary>
        /// Output folder for the CAB; it is also joined to Cabfile by concatenation, so it needs a
        /// trailing separator.
        /// </summary>
        private string _distpath;
        private string _cabfile;
        private string _encfile;
        private readonly SignatureComparePool _signatureComparePool;
        /// <summary>
        /// Shared AZU instance used only by the two Pack methods; the unpack and load methods each
        /// create their own AZU.
        /// </summary>
        private readonly AZU _cryptor;
        /// <summary>
        /// Progress target read by OnPackProgress. ExtractCabAsync and CreateUpdatePackage replace
        /// it, so the synchronous Pack and ExtractCab report to whatever target was stored last.
        /// </summary>
        private IProgress<IProgressInfo> _progress;

        /// <summary>
        /// Private Constructor for Singleton
        /// </summary>
        private FirmwarePackageHandler()
        {
            _signatureComparePool = new SignatureComparePool();
            _cryptor = new AZU();
        }

        /// <summary>
        /// Instanz der Singleton-Klasse
        /// </summary>
        public static FirmwarePackageHandler Instance => _instance ?? (_instance = new FirmwarePackageHandler());

        /// <summary>
        /// Gibt den Arbeitsordner für die Firmware-Pakete an.
        /// </summary>
        public string Dirpath
        {
            get { return _dirpath; }
            set { _dirpath = value; }
        }

        /// <summary>
        /// Gibt den Ordner für die Ausgabedateien der Firmware-Pakete an.
        /// </summary>
        public string Distpath
        {
            get { return _distpath; }
            set { _distpath = value; }
        }

        /// <summary>
        /// CAB-Datei
        /// </summary>
        public string Cabfile
        {
            get { return _cabfile; }
            set { _cabfile = value; }
        }

        /// <summary>
        /// ENC-Datei
        /// </summary>
        public string Encfile
        {
            get { return _encfile; }
            set { _encfile = value; }
        }

        /// <summary>
        /// Prüft, ob das Zertifikat von einem validen Authority stammt.
        /// Prüft zusätzlich, ob es ein bekanntes Hersteller-Zertifikat ist.
        /// </summary>
        /// <param name="enc"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public bool ValidateEncSignature(string enc, IProgress<IProgressInfo> progress = null)
        {
            Log.Trace(GetType().FullName + $".{nameof(ValidateEncSignature)} Anfang");

            // A missing file returns false instead of throwing.
            if (!File.Exists(enc))
            {
                Log.Trace(GetType().FullName + $".{nameof(ValidateEncSignature)} Daten sind null");
                return false;
            }

            // The WinVerifyTrust check comes first. It confirms that the embedded signature
            // matches the file content, and CreateFromSignedFile below needs a signed file to read
            // a certificate from.
            if (!VerifyFileSignature(enc))
            {
                Log.Warn(GetType().FullName + $".{nameof(ValidateEncSignature)} Signatur des Inhalts ist ungültig");
                return false;
            }

            // The signer certificate is taken from the file's Authenticode signature and wrapped
            // as X509Certificate2 for chain building.
            X509Certificate2 xcert = new X509Certificate2(X509Certificate.CreateFromSignedFile(enc));
            X509Chain xcChain = new X509Chain();
            // Revocation is checked online for every chain element except the root.
            xcChain.ChainPolicy.RevocationFlag = X509RevocationFlag.ExcludeRoot;
            xcChain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
            // AllFlags sets every ignore flag for the build, so acceptance is decided by the
            // status loop below rather than by Build's return value.
            xcChain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllFlags;
            bool chainBuilt = xcChain.Build(xcert);

            var chainStatusArray = xcChain.ChainStatus;
            // Only NoError, UntrustedRoot, PartialChain, CtlNotSignatureValid and CtlNotTimeValid
            // are accepted. Any other status, for example Revoked or NotTimeValid, returns false
            // at once. An empty status array passes straight through.
            for (var i = 0; i < chainStatusArray.Length; i += 1)
            {
                var chainStatus = chainStatusArray[i];
                Log.Trace(GetType().FullName + $".{nameof(ValidateEncSignature)} Abuchen: {chainStatus.Status}");
                if (chainStatus.Status != X509ChainStatusFlags.UntrustedRoot && chainStatus.Status != X509ChainStatusFlags.PartialChain &&
                    chainStatus.Status != X509ChainStatusFlags.CtlNotSignatureValid && chainStatus.Status != X509ChainStatusFlags.CtlNotTimeValid &&
                    chainStatus.Status != X509ChainStatusFlags.NoError)
                {
                    Log.Warn(GetType().FullName + $".{nameof(ValidateEncSignature)} Abuchen: {chainStatus.Status}");
                    return false;
                }
            }

            // Once the chain statuses pass, the result of the pool's comparison of the signer
            // certificate is returned.
            return _signatureComparePool.ValidateSignature(xcert);
        }

        /// <summary>
        /// Action identifier for WinVerifyTrust's generic Authenticode verification.
        /// </summary>
        private static readonly Guid WintrustActionGenericVerifyV2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        /// <summary>
        /// Managed mirror of WINTRUST_FILE_INFO. Field order and types must match the native layout
        /// because StructureToPtr marshals it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class WinTrustFileInfo
        {
            /// <summary>
            /// The size is taken from the marshalled layout, which is what the native side expects
            /// in its size field.
            /// </summary>
            public uint StructSize = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo));
            [MarshalAs(UnmanagedType.LPWStr)] public string FilePath;
            public IntPtr FileHandle = IntPtr.Zero;
            public IntPtr KnownSubject = IntPtr.Zero;
        }

        /// <summary>
        /// Managed mirror of WINTRUST_DATA, passed as a class reference; field order must match the
        /// native struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class WinTrustData
        {
            public uint StructSize = (uint)Marshal.SizeOf(typeof(WinTrustData));
            public IntPtr PolicyCallbackData = IntPtr.Zero;
            public IntPtr SIPClientData = IntPtr.Zero;
            /// <summary>
            /// 2 requests that no UI is shown.
            /// </summary>
            public uint UIChoice = 2;
            /// <summary>
            /// 0 disables revocation checking in this call; revocation is checked by the X509Chain
            /// in ValidateEncSignature.
            /// </summary>
            public uint RevocationChecks = 0;
            /// <summary>
            /// 1 selects the file variant of the union, so FileInfoPtr must point at a marshalled
            /// WinTrustFileInfo.
            /// </summary>
            public uint UnionChoice = 1;
            public IntPtr FileInfoPtr = IntPtr.Zero;
            /// <summary>
            /// 0 verifies and releases state within one call, so no follow-up close call is needed.
            /// </summary>
            public uint StateAction = 0;
            public IntPtr StateData = IntPtr.Zero;
            public IntPtr URLReference = IntPtr.Zero;
            /// <summary>
            /// 0x200 is the hash-only flag: only the signature over the file content is checked,
            /// not the certificate chain.
            /// </summary>
            public uint ProvFlags = 0x200;
            public uint UIContext = 0;
        }

        /// <summary>
        /// Returns 0 when the file verifies; any other value is an error code.
        /// </summary>
        [DllImport("wintrust.dll", ExactSpelling = true, SetLastError = false, CharSet = CharSet.Unicode)]
        private static extern int WinVerifyTrust(IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, WinTrustData pWVTData);

        /// <summary>
        /// Prüft, ob die Signatur über den Dateiinhalt gültig ist (nur Hash, Kette wird separat geprüft).
        /// </summary>
        private static bool VerifyFileSignature(string file)
        {
            var fileInfo = new WinTrustFileInfo { FilePath = file };
            // Native buffer for the file info; WinTrustData carries only this pointer.
            IntPtr fileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustFileInfo)));
            try
            {
                // false, because the freshly allocated buffer holds no earlier structure to
                // release.
                Marshal.StructureToPtr(fileInfo, fileInfoPtr, false);
                var data = new WinTrustData { FileInfoPtr = fileInfoPtr };
                // Only 0 counts as valid; every error code maps to false.
                return WinVerifyTrust(IntPtr.Zero, WintrustActionGenericVerifyV2, data) == 0;
            }
            finally
            {
                // DestroyStructure frees the native copy of FilePath made by StructureToPtr. It
                // must run before FreeHGlobal releases the buffer itself.
                Marshal.DestroyStructure(fileInfoPtr, typeof(WinTrustFileInfo));
                Marshal.FreeHGlobal(fileInfoPtr);
            }
        }

        /// <summary>
        ///     Prüft, ob das Zertifikat von einem validen Authority stammt.
        ///     Prüft zusätzlich, ob es ein bekanntes Hersteller-Zertifikat ist.
        /// </summary>
        /// <param name="enc"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<bool> ValidateEncSignatureAsync(string enc, IProgress<IProgressInfo> progress)
        {
            // The progress argument is not passed on; the synchronous check runs on a thread pool
            // thread.
            return await Task.Run(() => ValidateEncSignature(enc));
        }

        /// <summary>
        /// Speichert die Firmware-Information als xml-Datei
        /// </summary>
        /// <param name="firmInfo"></param>
        /// <param name="writer"></param>
        public void SaveFirmwareInfo(FirmwareInformation firmInfo, StreamWriter writer = null)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine($"{nameof(FirmwarePackageHandler)} - {nameof(SaveFirmwareInfo)} gestartet für: " + Dirpath + "firmware.xml");
                // Creates the work folder on the first save.
                if (!Directory.Exists(Dirpath)) Directory.CreateDirectory(Dirpath);
                Type[] types = new Type[1];
                // The runtime type of firmInfo is used, so a derived type is written with its own
                // root element name, which LoadFirmwareInfo later maps back to a type.
                types[0] = firmInfo.GetType();
                XmlSerializer xmlSerializer = XmlSerializer.FromTypes(types)[0];
                // Without a writer, Dirpath + "firmware.xml" is created or overwritten.
                TextWriter textWriter = writer ?? new StreamWriter(Dirpath + "firmware.xml");
                try
                {
                    xmlSerializer.Serialize(textWriter, firmInfo);
                }
                finally
                {
                    // A caller-supplied writer is disposed here too, so it cannot be reused after
                    // the call.
                    textWriter?.Dispose();
                }

                System.Diagnostics.Trace.WriteLine($"{nameof(FirmwarePackageHandler)} - SaveFirmwareInfo beendet");
            }
            catch (Exception exc)
            {
                Log.LogErrorMsg(exc);
                // Each nested inner exception is logged separately before the exception is
                // rethrown.
                for (Exception innerException = exc.InnerException; innerException != null; innerException = innerException.InnerException)
                {
                    Log.LogErrorMsg(innerException);
                }

                throw exc;
            }
        }

        /// <summary>
        /// Deserialisiert die Load-Datei (firmware.xml)
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fwFilePath"></param>
        /// <returns></returns>
        public FirmwareInformation LoadFirmwareInfo(StreamReader reader, string fwFilePath)
        {
            var firmwareInformation = default(FirmwareInformation);
            // The whole text is read once to find the root element name before deserializing.
            var xmlString = reader.ReadToEnd();
            // Moves the base stream back to the start so that the serializer reads the document
            // again.
            reader.BaseStream.Position = 0;
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xmlString);
            // Index 1 assumes the first child is the XML declaration and the root element comes
            // second. For a root named "FirmwareInformation", the lookup name becomes
            // "QuariRo.FirmwareBuilder.FirmwareInformation".
            string typeName = xmlDocument.ChildNodes[1].Name;
            string typePrefix = "QuariRo.FirmwareBuilder.";
            // Without an assembly name, Type.GetType searches only the calling assembly and
            // mscorlib, so the type must be found there.
            Type type = Type.GetType(typePrefix + typeName);
            if (type == null)
                throw new Exception(string.Format("Der Typ in der Firmware.xml '{0}' ist nicht bekannt.", typePrefix + typeName));
            Type[] types = new Type[1];
            types[0] = type;
            XmlSerializer xmlSerializer = XmlSerializer.FromTypes(types)[0];
            TextReader textReader = reader;
            try
            {
                // The cast requires the resolved type to be FirmwareInformation or a subclass;
                // otherwise the InvalidCastException is logged and rethrown.
                firmwareInformation = (FirmwareInformation) xmlSerializer.Deserialize(textReader);
                // The path given by the caller is passed to S on the deserialized object.
                firmwareInformation.S(fwFilePath);
            }
            catch (Exception exc)
            {
                Log.LogErrorMsg(exc);
                throw exc;
            }
            finally
            {
                // The caller's reader is disposed here in every case, which closes the underlying
                // file.
                textReader.Dispose();
            }

            return firmwareInformation;
        }

        /// <summary>
        /// Entschlüsselt eine Firmware-Datei, prüft deren Signatur und entpackt sie in den Zielordner
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="tempPath"></param>
        public void UnpackFirmwareFile(string inputFile, string tempPath = null)
        {
            // Creates its own AZU rather than using _cryptor.
            var cryptor = new AZU();
            var handler = Instance;
            // The CAB path is formed by replacing every occurrence of the WAU.S(378) text in
            // inputFile with WAU.S(369).
            var cabFile = inputFile.Replace(WAU.S(378), WAU.S(369));
            string targetPath;
            if (string.IsNullOrEmpty(tempPath))
            {
                // Without tempPath, the target is a folder named from inputFile plus a
                // yyyyMMdd_HHmmss timestamp, so two unpacks of the same file within one second
                // share a folder.
                var basePath = inputFile.Replace(WAU.S(378), WAU.S(3883));
                var separator = WAU.S(3892);
                DateTime now = DateTime.Now;
                targetPath = basePath + separator + now.ToString("yyyyMMdd_HHmmss");
            }
            else
                targetPath = tempPath;

            // AZU.S is given inputFile and cabFile; the signature check below then reads cabFile.
            cryptor.S(inputFile, cabFile, null);
            // The CAB is deleted on both branches, but if ExtractCab throws, the delete is skipped
            // and the file remains.
            if (handler.ValidateEncSignature(cabFile, null))
            {
                handler.ExtractCab(targetPath, cabFile);
                File.Delete(cabFile);
            }
            else
            {
                File.Delete(cabFile);
                throw new InvalidOperationException(WAU.S(9744));
            }
        }

        /// <summary>
        /// Entschlüsselt das Firmware-Paket und schreibt die Datei des gewählten Pakets in die Ausgabedatei
        /// </summary>
        /// <param name="encryptedFile"></param>
        /// <param name="packageName"></param>
        /// <param name="outputFile"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task ExtractPackageFileAsync(string encryptedFile, string packageName, string outputFile, Progress<IProgressInfo> progress)
        {
            // A random folder under the system temp path, so parallel calls do not share extracted
            // files.
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);
            // DecryptFirmwarePackageAsync deletes tempPath again after reading firmware.xml, so
            // only the returned object carries the package data.
            FirmwareInformation firmwareInformation = await Instance.DecryptFirmwarePackageAsync(encryptedFile, tempPath, progress);
            // Picks the first package whose S equals packageName.
            Package package = firmwareInformation.J.Where(p => p.S == packageName).FirstOrDefault();
            // An existing output file is removed before the package checks, so it is gone even
            // when a check below throws.
            if (File.Exists(outputFile))
                File.Delete(outputFile);
            if (package == null)
                throw new InvalidOperationException(WAU.S(9789));
            // A package with more than one entry in J is rejected, because only a single entry is
            // written out.
            if (package.J.Count > 1)
                throw new InvalidOperationException(WAU.S(9856));
            // The single J entry is Base64 text. It is decoded in memory and copied to outputFile,
            // which FileMode.Create creates or truncates.
            using (FileStream fileStream = new FileInfo(outputFile).Open(FileMode.Create, FileAccess.Write))
            using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(package.J[0])))
            {
                await memoryStream.CopyToAsync(fileStream);
            }
        }

        /// <summary>
        /// Entschlüsselt eine Firmware-Datei, prüft deren Signatur und entpackt sie in den Zielordner
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="tempPath"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task UnpackFirmwareFileAsync(string inputFile, string tempPath, IProgress<IProgressInfo> progress = null)
        {
            AZU cryptor = new AZU();
            // Unlike UnpackFirmwareFile, the CAB path comes from Path.ChangeExtension with
            // WAU.S(3995), which alters only the extension.
            string cabFile = Path.ChangeExtension(inputFile, WAU.S(3995));
            string targetPath;
            if (string.IsNullOrEmpty(tempPath))
                targetPath = Path.ChangeExtension(inputFile, WAU.S(3883)) + WAU.S(3892) + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            else
                targetPath = tempPath;

            // yl is awaited to completion before validation, and no progress target is given to
            // it.
            await cryptor.yl(inputFile, cabFile, null);
            // On a failed check the CAB is removed before throwing; on success it is removed after
            // extraction.
            if (!await Instance.ValidateEncSignatureAsync(cabFile, progress))
            {
                File.Delete(cabFile);
                throw new InvalidOperationException(WAU.S(9744));
            }
            await Instance.ExtractCabAsync(targetPath, cabFile, progress);
            File.Delete(cabFile);
        }

        /// <summary>
        /// Packt die Firmware-Update-Dateien in ein CAB-Archiv und verschlüsselt es
        /// </summary>
        /// <param name="firmwareUpData"></param>
        public void Pack(List<FirmwareUpdateFile> firmwareUpData)
        {
            // Distpath + Cabfile and Dirpath + "firmware.xml" are joined by concatenation, so both
            // folder properties need a trailing separator.
            CabInfo cabInfo = new CabInfo(Distpath + Cabfile);
            // stringList1 holds source paths and stringList2 the names stored in the CAB. They are
            // paired by index, so entries must always be added to both in step.
            List<string> stringList1 = new List<string>();
            List<string> stringList2 = new List<string>();
            // firmware.xml, written by SaveFirmwareInfo, is always added first under its plain
            // name, which is where the load methods look for it after extraction.
            stringList1.Add(Dirpath + "firmware.xml");
            stringList2.Add("firmware.xml");
            foreach (FirmwareUpdateFile firmwareUpdateFile in firmwareUpData)
            {
                // S() supplies the source path and J the stored name of each update file.
                stringList1.Add(firmwareUpdateFile.S());
                stringList2.Add(firmwareUpdateFile.J);
            }

            if (!Directory.Exists(Distpath))
                Directory.CreateDirectory(Distpath);
            // A null source directory makes PackFiles use the stringList1 paths as given. This
            // uses Normal compression, whereas CreateUpdatePackage uses Max.
            cabInfo.PackFiles(null, stringList1, stringList2, CompressionLevel.Normal,
              new EventHandler<ArchiveProgressEventArgs>(OnPackProgress));
            YAU.b_.S(Distpath + Cabfile);
            // Logs WAU.S(3980) when the CAB exists, otherwise an empty string.
            Log.InfoFormat(nameof(FirmwarePackageHandler) + " Berechne Cab(SHA512): {0}.", File.Exists(Distpath + Cabfile) ? WAU.S(3980) : string.Empty);
            // The CAB in Distpath goes to _cryptor.S with Dirpath + Encfile as the second
            // argument, so the ENC path lies in the work folder, not in Distpath.
            _cryptor.S(Distpath + Cabfile, Dirpath + Encfile);
        }

        /// <summary>
        /// Shared progress handler for both packing and unpacking. Only PartialFile events are
        /// reported, with bytes done and total bytes of the current file (for example 4096 of
        /// 16384). Nothing is reported while _progress is null.
        /// </summary>
        private async void OnPackProgress(object sender, ArchiveProgressEventArgs e)
        {
            if (e.ProgressType == ArchiveProgressType.PartialFile)
            {
                if (_progress != null)
                    _progress.Report(new CYTETIA.Core.ProgressInfo(e.CurrentFileBytesProcessed, e.CurrentFileTotalBytes, WAU.S(9915), false));
            }
        }

        /// <summary>
        /// Entpackt die CAB-Datei in den angegebenen Ordner
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="cabFile"></param>
        public void ExtractCab(string filePath, string cabFile)
        {
            if (!Directory.Exists(filePath))
                Directory.CreateDirectory(filePath);
            // Unpacks every file of the CAB into filePath, reporting through OnPackProgress.
            new CabInfo(cabFile).Unpack(filePath, new EventHandler<ArchiveProgressEventArgs>(OnPackProgress));
        }

        /// <summary>
        /// Entpackt die CAB-Datei in den angegebenen Ordner
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="cabFile"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task ExtractCabAsync(string filePath, string cabFile, IProgress<IProgressInfo> progress)
        {
            // Stores progress in the shared field before the thread pool job starts, so that
            // OnPackProgress reports to it.
            _progress = progress;
            await Task.Run(() => ExtractCab(filePath, cabFile));
        }

        /// <summary>
        /// Erstellung der Update-Packete
        /// </summary>
        /// <param name="firmwareUpdateFiles"></param>
        /// <param name="progress"></param>
        public async Task CreateUpdatePackage(List<FirmwareUpdateFile> firmwareUpdateFiles, IProgress<IProgressInfo> progress)
        {
            // The shared field must be set here because the private Pack body reads _progress, not
            // its progress argument.
            _progress = progress;
            await Pack(firmwareUpdateFiles, progress);
        }

        /// <summary>
        /// Erstellt das Updatepaket (CAB, Verschlüsselung)
        /// </summary>
        /// <param name="firmwareUpdateFiles"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        private Task Pack(IEnumerable<FirmwareUpdateFile> firmwareUpdateFiles, IProgress<IProgressInfo> progress)
        {
            // progress is passed only as task state; the body never reads it.
            var task = Task.Factory.StartNew(value =>
            {
                CabInfo cabInfo = new CabInfo(Distpath + Cabfile);
                List<string> stringList1 = new List<string>();
                List<string> stringList2 = new List<string>();
                stringList1.Add(Dirpath + "firmware.xml");
                stringList2.Add("firmware.xml");
                foreach (FirmwareUpdateFile firmwareUpdateFile in firmwareUpdateFiles)
                {
                    stringList1.Add(firmwareUpdateFile.S());
                    stringList2.Add(firmwareUpdateFile.J);
                }

                if (!Directory.Exists(Distpath))
                    Directory.CreateDirectory(Distpath);
                // Same file order as the synchronous Pack, but with maximum compression.
                cabInfo.PackFiles(null, stringList1, stringList2, CompressionLevel.Max,
                  new EventHandler<ArchiveProgressEventArgs>(OnPackProgress));
                YAU.b_.S(Distpath + Cabfile);
                _cryptor.S(Distpath + Cabfile, Dirpath + Encfile);
            }, progress, CancellationToken.None);
            // Wait blocks the calling thread until packing ends. A failure surfaces here wrapped
            // in an AggregateException, and the returned task is already complete.
            task.Wait();
            return task;
        }

        /// <summary>
        /// Entschlüsselt und entpackt ein Firmware-Paket und liest die Firmware-Information
        /// </summary>
        /// <param name="firmwareFile"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public FirmwareInformation LoadFirmwarePackage(string firmwareFile, IProgress<IProgressInfo> progress = null)
        {
            FirmwareInformation firmwareInformation = null;
            try
            {
                var cryptor = new AZU();
                var handler = Instance;
                // The CAB and the extraction folder sit next to firmwareFile, with the extensions
                // WAU.S(3995) and WAU.S(3883).
                var cabName = Path.ChangeExtension(firmwareFile, WAU.S(3995));
                var extractPath = Path.ChangeExtension(firmwareFile, WAU.S(3883));
                try
                {
                    // An IOException gets a single retry after a 1 ms pause; a second failure
                    // reaches the outer catch.
                    cryptor.S(firmwareFile, cabName, null);
                }
                catch (IOException ex)
                {
                    Log.LogErrorMsg("Fehler bei der Entschlüsselung der Datei :" + ex.LogExceptionMessage(), ex);
                    Thread.Sleep(1);
                    cryptor.S(firmwareFile, cabName, null);
                    Log.Trace("Wiederholung der Entschlüsselung erfolgreich");
                }

                // Short pause before the file is opened for the signature check.
                Thread.Sleep(3);
                // An invalid signature skips extraction and returns null instead of throwing.
                if (handler.ValidateEncSignature(cabName, null))
                {
                    try
                    {
                        // A single retry after a 4 ms pause, as with the first step.
                        handler.ExtractCab(extractPath, cabName);
                    }
                    catch (IOException ex)
                    {
                        Log.LogErrorMsg("Fehler bei der Entpackung der Datei :" + ex.LogExceptionMessage(), ex);
                        Thread.Sleep(4);
                        handler.ExtractCab(extractPath, cabName);
                        Log.Trace("Wiederholung der Entpackung ist erfolgreich");
                    }

                    // Not wrapped in using, because LoadFirmwareInfo disposes the reader.
                    StreamReader streamReader = new StreamReader(extractPath + "\\firmware.xml");
                    firmwareInformation = LoadFirmwareInfo(streamReader, extractPath);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a failed retry, is logged and rethrown with its stack
                // intact.
                Log.LogErrorMsg(ex);
                throw;
            }

            return firmwareInformation;
        }

        /// <summary>
        /// Entschlüsselt und entpackt ein Firmware-Paket und liest die Firmware-Information
        /// </summary>
        /// <param name="firmwareFile"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<FirmwareInformation> LoadFirmwarePackageAsync(string firmwareFile, IProgress<IProgressInfo> progress)
        {
            FirmwareInformation firmwareInformation = null;
            try
            {
                var cryptor = new AZU();
                var handler = Instance;
                var cabName = Path.ChangeExtension(firmwareFile, WAU.S(3995));
                var extractPath = Path.ChangeExtension(firmwareFile, WAU.S(3883));
                // The cast throws InvalidCastException unless progress also implements
                // IProgress<CYTETIA.Core.ProgressInfo>; null passes through.
                await cryptor.yl(firmwareFile, cabName, (IProgress<CYTETIA.Core.ProgressInfo>) progress);
                // An invalid signature returns null. Neither branch removes the CAB or the
                // extraction folder beside firmwareFile.
                if (await handler.ValidateEncSignatureAsync(cabName, progress))
                {
                    await handler.ExtractCabAsync(extractPath, cabName, progress);
                    using (StreamReader streamReader = new StreamReader(extractPath + "\\firmware.xml"))
                    {
                        firmwareInformation = LoadFirmwareInfo(streamReader, extractPath);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.LogErrorMsg(exc);
                throw;
            }

            return firmwareInformation;
        }

        /// <summary>
        /// Entschlüsselt ein Updatepaket in den temporären Ordner (Decryption, CAB -> FirmwareInformation)
        /// </summary>
        /// <param name="tempEncryptedFile"></param>
        /// <param name="dataTempPath"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public async Task<FirmwareInformation> DecryptFirmwarePackageAsync(string tempEncryptedFile, string dataTempPath, IProgress<IProgressInfo> progress)
        {
            FirmwareInformation firmwareInformation = null;
            try
            {
                var fileInfo = new FileInfo(tempEncryptedFile);
                // The CAB is placed inside dataTempPath, using the input file's name with the
                // WAU.S(3995) extension, so it is removed together with that folder below.
                var cabFile = Path.Combine(dataTempPath, Path.ChangeExtension(fileInfo.Name, WAU.S(3995)));
                // Same cast rule as in LoadFirmwarePackageAsync: progress must also implement
                // IProgress<CYTETIA.Core.ProgressInfo> or be null.
                await new AZU().yl(tempEncryptedFile, cabFile, (IProgress<CYTETIA.Core.ProgressInfo>) progress);
                // On an invalid signature, null is returned and dataTempPath is kept.
                if (await Instance.ValidateEncSignatureAsync(cabFile, progress))
                {
                    await Instance.ExtractCabAsync(dataTempPath, cabFile, progress);
                    using (var sr = new StreamReader(Path.Combine(dataTempPath, "firmware.xml")))
                    {
                        firmwareInformation = LoadFirmwareInfo(sr, dataTempPath);
                        // Deleting inside the using block works because LoadFirmwareInfo has
                        // already disposed sr. After this, the path handed to S on the result no
                        // longer exists.
                        Directory.Delete(dataTempPath, true);
                    }
                }
            }
            catch (Exception exc)
            {
                Log.LogErrorMsg(exc);
                throw;
            }

            return firmwareInformation;
        }
    }
}
