/*
 * Static helpers for saving and loading binary, text and XML files, plus helpers for timestamped
 * names, path splitting, copying, deleting and byte-to-string conversion. Most helpers take their
 * path as an argument, while the instance overloads of SaveBinaryFile and LoadBinaryFile read the
 * path stored in myfilename. In the save and load helpers, the stream is opened before the try
 * block, so a failure to open the file throws to the caller. Only errors after opening are logged
 * or swallowed. Path helpers split on backslash only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using log4net;

namespace QuariRo.Utilities
{
    public class FileOperations
    {
        /// <summary>
        /// Shared log4net logger; only SaveBinaryFile(byte[], string) and SaveXMLFile write to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(FileOperations));

        public FileOperations()
        {
            myfilename = "";
        }


        /// <summary>
        /// Only this class and subclasses can set the path that the instance SaveBinaryFile and
        /// LoadBinaryFile use; it starts as an empty string, which FileStream rejects, so it must
        /// be set before those calls.
        /// </summary>
        protected string Filename
        {
            get { return myfilename; }
            set { myfilename = value; }
        }
        
        
        private string myfilename;


        
        /// <summary>
        /// Daten als Binärdatei speichern
        /// </summary>
        /// <param name="data"></param>
        /// <param name="filename"></param>
        /// <returns>true wenn erfolgreich, false wenn fehler</returns>
        public static bool SaveBinaryFile(byte[] data, string filename)
        {
            // FileMode.Create truncates an existing file. The stream is opened outside the try, so
            // a bad path or denied access throws instead of returning false.
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Write);
            BinaryWriter streamWriter = new BinaryWriter((Stream)fileStream);
            bool status = false;
            try
            {
                streamWriter.Write(data);
                status = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                log.Error("Fehler bei SaveBinaryFile: " + ex.GetType().ToString() + " " + ex.Message);
                status = false;
            }
            finally
            {
                // The writer is closed before the stream so any buffered bytes are flushed to the
                // file.
                streamWriter.Close();
                fileStream.Close();
            }
            return status;
        }

        /// <summary>
        /// Writes to myfilename with no try block, so any error propagates and true is returned
        /// only after a complete write.
        /// </summary>
        public bool SaveBinaryFile(byte[] data)
        {
            FileStream fileStream = new FileStream(myfilename, FileMode.Create, FileAccess.Write, FileShare.Write);
            BinaryWriter streamWriter = new BinaryWriter((Stream)fileStream);
            streamWriter.Write(data);
            streamWriter.Close();
            fileStream.Close();
            return true;
        }

        /// <summary>
        /// Each line gets Environment.NewLine appended, so on Windows ["a","b"] becomes
        /// "a\r\nb\r\n", with a trailing break; an empty list writes an empty file.
        /// </summary>
        public static bool SaveTextFile(List<string> data, string filename, Encoding encoding)
        {
            string dataString = string.Empty;
            foreach (string line in data)
            {
                dataString += line + Environment.NewLine;
            }
            return SaveTextFile(dataString, filename, encoding);
        }

        public static bool SaveTextFile(string data, string filename, Encoding encoding)
        {
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Write);
            // The given encoding decides the bytes written. Errors during Write return false
            // without logging.
            StreamWriter streamWriter = new StreamWriter((Stream)fileStream, encoding);
            bool status = false;
            try
            {
                streamWriter.Write(data);
                status = true;
            }
            catch
            {
                status = false;
            }
            finally
            {
                streamWriter.Close();
                fileStream.Close();
            }
            return status;
        }

        /// <summary>
        /// Serializes data with XmlSerializer for its runtime type, creating the target directory
        /// first. Any exception, including a null data argument or a type the serializer cannot
        /// handle, is logged and gives false.
        /// </summary>
        public static bool SaveXMLFile(object data, string filename)
        {
            bool status = true;
            StreamWriter writer = null;

            try
            {
                // Sicherstellen, daß das Verzeichnis existiert
                string s = FileOperations.GetDirectoryFromFileString(filename);
                // A path without a backslash yields an empty directory string, so the file goes to
                // the working directory and nothing is created.
                if (s.Length > 0 && !Directory.Exists(s))
                {
                    Directory.CreateDirectory(s);
                }

                XmlSerializer serializer = new XmlSerializer(data.GetType());
                // Datei öffnen
                writer = new StreamWriter(filename, false);
                // und serialisieren
                serializer.Serialize(writer, data);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                log.Error("Fehler bei SaveXMLFile: " + ex.GetType().ToString() + " " + ex.Message);
                status = false;
            }
            finally
            {
                if (writer != null)
                {
                    // stream schließen
                    writer.Close();
                }
            }

            return status;
        }

        /// <summary>
        /// The data argument serves both as the type template for the serializer and as the
        /// fallback result. If the file does not exist or deserialization fails, the same object
        /// comes back unchanged; otherwise a new object of that type is returned.
        /// </summary>
        public static object LoadXMLFile(object data, string filename)
        {

            if (File.Exists(filename))
            {
                StreamReader reader = null;
                try
                {
                    // Datei öffnen
                    reader = new StreamReader(filename);
                    // und deserialisieren
                    XmlSerializer serializer = new XmlSerializer(data.GetType());
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are prohibited and no resolver is set, so external entities are never
                    // fetched; a document containing a DTD throws here, is caught, and the
                    // template object is returned.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                    {
                        data = serializer.Deserialize(xmlReader);
                    }
                }
                catch (Exception ex)
                {
                    ex.Message.ToString();
                }
                finally
                {
                    if (reader != null)
                    {
                        // stream schließen
                        reader.Close();
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// Lädt die eingestellte File ins Byte Array
        /// </summary>
        /// <returns>byte[] Array mit dem Dateiinhalt</returns>
        public byte[] LoadBinaryFile()
        {
            // Uses the path in myfilename, which must be set first.
            return LoadBinaryFile(myfilename);
        }

        

        /// <summary>
        /// Lädt die angegebene File ins Byte Array
        /// </summary>
        /// <param name="file"></param>
        /// <returns>byte[] Array mit dem Dateiinhalt</returns>
        public static byte[] LoadBinaryFile(string file)
        {
            byte[] data;

            // FileShare.None blocks other openers while reading. Opening errors are not caught and
            // reach the caller.
            FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None); //(Dateiname, Open-Option, Zugriffsrechte, kein gleichzeitiger Zugriff möglich)
            BinaryReader binaryReader = new BinaryReader((Stream)fileStream);
            // The length is cast to int, so the whole file is read into one array.
            data = new byte[(int)fileStream.Length];

            try
            {
                // A single Read call is made and read errors are swallowed, so on failure the
                // unread part of the buffer stays zero.
                binaryReader.Read(data, 0, (int)fileStream.Length);
            }
            catch //nur bei fehlern
            {
            }
            finally
            {
                binaryReader.Close();
                fileStream.Close();
            }
            return data;
        }

        /// <summary>
        /// Reads line by line and rejoins with Environment.NewLine, so line endings are normalized
        /// to the platform and every non-empty result ends with a line break. An empty file gives
        /// an empty string.
        /// </summary>
        public static string LoadTXTFile(string file, Encoding encoding)
        {
            string returnstring = string.Empty;
            FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None); //(Dateiname, Open-Option, Zugriffsrechte, kein gleichzeitiger Zugriff möglich)
            StreamReader streamLineReader = new StreamReader((Stream)fileStream, encoding);
            try
            {
                string line = string.Empty;
                do
                {
                    line = streamLineReader.ReadLine();
                    if (line != null)
                    {
                        returnstring += line + Environment.NewLine;
                    }
                }
                while (line != null);
            }
            catch //nur bei fehlern
            {
            }
            finally
            {
                streamLineReader.Close();
                fileStream.Close();
            }
            return returnstring;
        }

        /// <summary>
        /// Creates, if absent, a subfolder named year-month-day from the local date under
        /// destinationDirectory and returns its path. The separator is a literal backslash, so a
        /// trailing backslash on the input gives a doubled one.
        /// </summary>
        public static string CreateDateDirectory(string destinationDirectory)
        {
            // DateTime.Now is read once so day, month and year come from the same instant.
            DateTime dt = System.DateTime.Now;
            string Day, Month, year, directory;
            Day = dt.Day.ToString();
            Month = dt.Month.ToString();
            year = dt.Year.ToString();

            if (Day.Length < 2)
            {
                // Adding int 0 to a string concatenates, so day "5" becomes "05".
                Day = 0 + Day;
            }
            if (Month.Length < 2)
            {
                Month = 0 + Month;
            }

            directory = destinationDirectory + @"\" + year + "-" + Month + "-" + Day;

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            return directory;
        }

        /// <summary>
        /// Returns the local time as dd-MM-yyyy_HH-mm-ss with a 24-hour clock.
        /// </summary>
        public static string GetTimeString()
        {
            DateTime dt = System.DateTime.Now;
            string day, month, year, hour, minute, second;
            day = dt.Day.ToString("00");
            month = dt.Month.ToString("00");
            year = dt.Year.ToString();
            hour = dt.Hour.ToString("00");
            minute = dt.Minute.ToString("00");
            second = dt.Second.ToString("00");
            return day + "-" + month + "-" + year + "_" + hour + "-" + minute + "-" + second;
        }

        /// <summary>
        /// Same fields as GetTimeString but ordered yyyy-MM-dd_HH-mm-ss, so string order matches
        /// time order.
        /// </summary>
        public static string GetTimeStringChrono()
        {
            DateTime dt = System.DateTime.Now;
            string day, month, year, hour, minute, second;
            day = dt.Day.ToString("00");
            month = dt.Month.ToString("00");
            year = dt.Year.ToString();
            hour = dt.Hour.ToString("00");
            minute = dt.Minute.ToString("00");
            second = dt.Second.ToString("00");
            return year + "-" + month + "-" + day + "_" + hour + "-" + minute + "-" + second;
        }

        /// <summary>
        /// Inserts "_" plus GetTimeString before the last dot, so "log.txt" becomes
        /// "log_dd-MM-yyyy_HH-mm-ss.txt". A name without a dot is returned unchanged.
        /// </summary>
        public static string AddTimeStringToFilename(string file)
        {
            string filename = file;
            if (file.Contains("."))
            {
                filename = file.Substring(0, file.LastIndexOf(".")) + "_" + FileOperations.GetTimeString() + file.Substring(file.LastIndexOf("."));
            }
            return filename;
        }

        public static string GetLastDirectoryFromDirectoryString(string dir)
        {
            string lastdir = "";
            if (dir.Contains(@"\"))
            {
                int pos = dir.LastIndexOf(@"\");
                // The result keeps the leading backslash: "C:\a\b" gives "\b". Without a backslash
                // an empty string is returned.
                lastdir = dir.Substring(pos);
            }
            return lastdir;
        }

        /// <summary>
        /// Returns the text after the last backslash: "C:\a\f.txt" gives "f.txt". Null input or a
        /// name without a backslash gives an empty string.
        /// </summary>
        public static string GetFileFromDirectoryString(string file)
        {
            string filename = "";
            if (file != null)
            {
                if (file.Contains(@"\"))
                {
                    int pos = file.LastIndexOf(@"\") + 1;
                    filename = file.Substring(pos);
                }
            }
            return filename;
        }

        public static string GetDirectoryFromFileString(string fileString)
        {
            string directory = "";
            //C:\Projekte\Testsystem\Daten\Messgeraete\BSS\SanityChecks\05-02-2009_12-35-23.bss
            //  ^-----------------------------------------------------------------------^
            //C:\Projekte\Testsystem\Daten\Messgeraete\BSS\SanityChecks\
            //                                        ^-------this is what we want-------------^
            if (fileString.Contains(@"\"))
            {
                int pos = fileString.LastIndexOf(@"\");
                // Keeps the trailing backslash, so "C:\a\f.txt" gives "C:\a\".
                directory = fileString.Substring(0, pos + 1);
            }
            return directory;
        }

        /// <summary>
        /// Returns the last entry, in listing order, of the files in directory that end with
        /// extension. If there is none, it looks one level down, in the last subdirectory only. If
        /// nothing is found, it returns an empty string.
        /// </summary>
        public static string GetLastVersionFile(string directory, string extension)
        {
            string file = string.Empty;
            string[] files = Directory.GetFiles(directory, "*" + extension);

            if (files.Length > 0)
            {
                file = files[files.Length - 1].ToString();
            }
            else
            {
                string[] dirs = Directory.GetDirectories(directory);

                if (dirs.Length > 0)
                {
                    string lastDir = dirs[dirs.Length - 1];
                    files = Directory.GetFiles(lastDir, "*" + extension);
                    if (files.Length > 0)
                    {
                        file = files[files.Length - 1].ToString();
                    }
                }
            }
            return file;
        }

        /// <summary>
        /// Deletes every ".svn" folder directly under directory and, when includeSubdirectorys is
        /// set, under all non-.svn subfolders recursively. A deleted .svn folder is not descended
        /// into. Returns false if the directory is missing or any exception occurs, and folders
        /// deleted before the exception stay deleted.
        /// </summary>
        public static bool RemoveSVNDirectory(string directory, bool includeSubdirectorys)
        {
            bool status = false;
            try
            {
                if (Directory.Exists(directory))
                {
                    string[] dirs = Directory.GetDirectories(directory);
                    foreach (string dir in dirs)
                    {
                        // Only folders named exactly ".svn" are deleted.
                        if (Path.GetFileName(dir) == ".svn")
                        {
                            DeleteDirectory(dir);
                        }
                        else
                        {
                            if (includeSubdirectorys)
                            {
                                RemoveSVNDirectory(dir, includeSubdirectorys);
                            }
                        }
                    }
                    status = true;
                }
            }
            catch (Exception ex)
            {
                status = false;
                ex.Message.ToString();
            }
            return status;
        }

        /// <summary>
        /// Files are cleared first because DeleteAllFiles resets their attributes; Directory.Delete
        /// would fail on read-only files.
        /// </summary>
        public static void DeleteDirectory(string directory)
        {
            DeleteAllFiles(directory, true);
            Directory.Delete(directory, true);
        }

        public static void DeleteAllFiles(string directory, bool alsoForSubfolders)
        {
            string[] files = Directory.GetFiles(directory);
            foreach (string file in files)
            {
                // Resetting to Normal removes the read-only flag, which would otherwise make
                // File.Delete throw.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            if (alsoForSubfolders)
            {
                string[] dirs = Directory.GetDirectories(directory);
                foreach (string dir in dirs)
                {
                    DeleteAllFiles(dir, alsoForSubfolders);
                }
            }
        }

        /// <summary>
        /// Copies sourceFile into destinationDirectory under its own name. Note that the source
        /// file's attributes are reset to Normal first. If überschreiben is false and the target
        /// exists, File.Copy throws an IOException.
        /// </summary>
        public static void CopyFile(string sourceFile, string destinationDirectory, bool überschreiben)
        {
            try
            {
                string fileName = Path.Combine(destinationDirectory, Path.GetFileName(sourceFile));
                File.SetAttributes(sourceFile, FileAttributes.Normal);
                File.Copy(sourceFile, fileName, überschreiben);
            }
            catch (IOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the top-level files, not subfolders; the destination directory must already
        /// exist, and each source file's attributes are reset to Normal.
        /// </summary>
        public static void CopyAllFiles(string sourceDirectory, string destinationDirectory, bool überschreiben)
        {
            string destFile;
            string[] files = Directory.GetFiles(sourceDirectory);
            foreach (string file in files)
            {
                destFile = Path.Combine(destinationDirectory, Path.GetFileName(file));
                File.SetAttributes(file, FileAttributes.Normal);
                File.Copy(file, destFile, überschreiben);
            }
        }

        /// <summary>
        /// Maps each byte to the char with the same code, so {72, 105} gives "Hi" and bytes 128 to
        /// 255 become Latin-1 characters.
        /// </summary>
        public static string ConvertBytesToString(byte[] data)
        {
            string DataString = "";
            for (int i = 0; i < data.Length; i++)
            {
                DataString += (char)data[i];
            }
            return DataString;
        }

        public static string ConvertBytesToString(byte[] data, int codepage)
        {
            string DataString = string.Empty;
            // Encoding.GetEncoding throws for a codepage number it does not know.
            DataString = System.Text.Encoding.GetEncoding(codepage).GetString(data);
            return DataString;
        }

        /// <summary>
        /// Replaces every character that Path.GetInvalidFileNameChars returns, path separators
        /// included, with '_'.
        /// </summary>
        public static string ConvertToValidFilename(string unvalidFilename)
        {
            string validFilename = unvalidFilename;

            foreach (char invalidCharacter in Path.GetInvalidFileNameChars())
            {
                validFilename = validFilename.Replace(invalidCharacter, '_');
            }

            return validFilename;
        }
        
        /// <summary>
        /// Reads both streams byte by byte from their current positions until a difference or the
        /// end of either stream. When one stream ends first, -1 differs from the other's byte, so
        /// streams of unequal length return false.
        /// </summary>
        public static bool CompareStreams(Stream s1, Stream s2)
        {
            int x, y;
            do
            {
                x = s1.ReadByte();
                y = s2.ReadByte();
            }
            while (x == y && x != -1 && y != -1);

            if (x != y)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// liest den filename und ersetzt alle nichtzugelassenen zeichen gegen neuchar aus
        /// </summary>
        /// <param name="file">filename mit möglichen nicht zugelassenen zeichen</param>
        /// <param name="newChar">zeichen für "_" welches nicht zugelassen wird</param>
        /// <returns>filename mit zugelassen zeichen</returns>
        public static string ReplaceSpecialCharForFileName(string file, string newChar)
        {
            string newFile = file;

            string[] notAllowedChars = new string[] { ";", ":", "=", "+", "<", ">", "|", "\"", "[", "]", @"\", @"/", @"?"," " };

            try
            {
                foreach (string notAllowedChar in notAllowedChars)
                {
                    newFile = newFile.Replace(notAllowedChar, newChar);
                }
            }
            catch
            {
            }

            return newFile;
        }

    }
}
