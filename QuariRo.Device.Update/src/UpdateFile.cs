/*
 * Packs several firmware files into one binary update file and unpacks them again.
 * EncodeUpdateFile loads each file listed in the header, stores its length and CRC-16 in the
 * header and writes a shallow clone of the object with BinaryFormatter. DeserializeBinaryToClass
 * reads such a file back through a binder that admits only the update types, and records its path
 * in the static Updatefile. CheckChksum then recomputes each CRC, and DecodeUpdateFile writes the
 * files into a timestamped firmware folder under device-specific names and copies the .upd beside
 * them. DecodeUpdateFile reads Updatefile, so a deserialize must come before it.
 */
using QuariRo.Contracts.Enums;
using QuariRo.Device.Update.Properties;
using QuariRo.Utilities;
using log4net;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using QuariRo.Utilities.Statics;
using System.Windows.Forms;
namespace QuariRo.Device.Update
{
  [Serializable()]
  public class UpdateFile:ICloneable
  {
    /// <summary>
    /// Serialized with the object; it lists, per index i, the file whose bytes sit in myFilesBA[i],
    /// together with its length, checksum, ID, version and path.
    /// </summary>
    private UpdateHeader myUpdateHeader;
    /// <summary>
    /// Path of the most recently deserialized .upd file, set by DeserializeBinaryToClass and read
    /// by DecodeUpdateFile; being static, it is shared by all instances and not serialized.
    /// </summary>
    public static string Updatefile;
    /// <summary>
    /// Folder that DecodeUpdateFile last wrote into; static, so it is overwritten by each decode
    /// and not serialized.
    /// </summary>
    public static string DirectoryUpdatefiles;

    #region log4net
    /// <summary>
    /// Static, so BinaryFormatter does not write the logger into the update file.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(UpdateFile));
    #endregion

    /// <summary>
    /// One byte array per file, aligned by index with Header.DateiInfo; it is sized only here in
    /// the constructor, so the loops that index both rely on AnzahlDateien matching its length.
    /// </summary>
    private byte[][] myFilesBA;

    public UpdateHeader Header
    {
      get { return this.myUpdateHeader; }
      set { this.myUpdateHeader = value; }
    }

    /// <summary>
    /// Slots stay null until EncodeUpdateFile loads the files or deserialization restores them.
    /// </summary>
    public UpdateFile(UpdateHeader updateHeader)
    {
      this.myUpdateHeader = updateHeader;
      this.myFilesBA = new byte[this.myUpdateHeader.AnzahlDateien][];
    }

    /// <summary>
    /// Prüft ob alle Datein die in der Update Datei verschickt wurden richtig empfangen wurden (Chksum stimmt überein).
    /// </summary>
    /// <returns>True wenn die .upd richtig empfangen wurde, False wenn nicht.</returns>
    public bool CheckChksum()
    {
      CRCTool myCRCTool = new CRCTool(CRCTool.CRCCode.CRC_16);

      for (int i = 0; i < Header.AnzahlDateien; i++)
      {
        // The CRC result is cast to ushort, keeping its low 16 bits, the same cast
        // EncodeUpdateFile uses when it stores the value, so the two compare like for like; the
        // first mismatching file ends the check with false.
        if (Header.DateiInfo[i].Checksum != (ushort)myCRCTool.crcbitbybit(myFilesBA[i]))
        {
          return false;
        }
      }

      return true;
    }

    public bool EncodeUpdateFile(string filename)
    {
      // String Filename ist der Pfad zur Datei
      string pathMit_Filename_NoExtension = filename;

      // For every device except these three the output name gets the firmware version:
      // "C:\out\pkg.upd" with version 12 becomes "C:\out\pkg_12" followed by Extensions.Binär. The
      // name must contain a dot, as Substring(0, -1) would throw otherwise.
      if ((Header.DeviceID != DeviceID.Metriso_5000DPI ) &&
          (Header.DeviceID != DeviceID.Metriso_3000 ) &&
          (Header.DeviceID != DeviceID.Metriso_G1000PLUS))
      {
        pathMit_Filename_NoExtension = filename.Substring(0, filename.LastIndexOf('.')) + "_" +
                                       Header.FirmwareVersion.ToString() + Extensions.Binär;
      }

      CRCTool myCRCTool = new CRCTool(CRCTool.CRCCode.CRC_16);

      for (int i = 0; i < Header.AnzahlDateien; i++)
      {
        log.DebugFormat("i={0}", i);
        log.DebugFormat("Checksum={0}", Header.DateiInfo[i].Checksum);
        log.DebugFormat("DateiID={0}", Header.DateiInfo[i].DateiID);
        log.DebugFormat("Length={0}", Header.DateiInfo[i].Length);
        log.DebugFormat("Pfad={0}", Header.DateiInfo[i].Pfad);
        log.DebugFormat("Softwareversion={0}", Header.DateiInfo[i].Softwareversion);

        // Length and checksum are taken from the bytes actually loaded, overwriting whatever the
        // header held, so they describe exactly what gets serialized.
        myFilesBA[i] = FileOperations.LoadBinaryFile(Header.DateiInfo[i].Pfad);

        Header.DateiInfo[i].Length = myFilesBA[i].Length;
        Header.DateiInfo[i].Checksum = (ushort)myCRCTool.crcbitbybit(myFilesBA[i]);
      }

      // Serialization comes after the loop so the header written out already holds the new lengths
      // and checksums.
      SerializeClassToBinary(pathMit_Filename_NoExtension);

      return true;
    }

    public bool DecodeUpdateFile()
    {
      // DateTime.Now.ToString() follows the current culture; replacing ':' with '-' removes the
      // time separators, which are not allowed in folder names.
      string verzeichnisname = DateTime.Now.ToString();
      verzeichnisname = verzeichnisname.Replace(":", "-");

      // The device name is appended to the combined firmware path with no separator in between,
      // and a backslash then separates the timestamp folder.
      string verzeichnis = Path.Combine(Application.StartupPath,
                                            RelativeDirectories.Firmware) + this.Header.DeviceID.ToString()
                                                                          + "\\" + verzeichnisname;

      DirectoryUpdatefiles = verzeichnis;
      if (!Directory.Exists(verzeichnis))
      {
        Directory.CreateDirectory(verzeichnis);
      }

      for (int i = 0; i < Header.AnzahlDateien; i++)
      {
        string nameFile = GetStringKennungUPDDatei(myUpdateHeader.DeviceID,
                                                     Header.DateiInfo[i].DateiID) +
                          "_V" +
                          Header.DateiInfo[i].Softwareversion.ToString() +
                          Extensions.Binär;

        // Each file's Pfad is rewritten to where it was just saved, so the header afterwards
        // points at the extracted copies.
        Header.DateiInfo[i].Pfad = verzeichnis + "\\" + nameFile;

        FileOperations.SaveBinaryFile(myFilesBA[i], Header.DateiInfo[i].Pfad);
      }

      //kopiere die Update .upd Datei in das Hauptverzeichnis des Firmwareordners (aus dem die Dateien stammen) 
      string namedUpdateFile = Updatefile.Substring(Updatefile.LastIndexOf("\\"));
      // File.Copy without overwrite throws if the target already exists.
      File.Copy(Updatefile, DirectoryUpdatefiles + namedUpdateFile);
      return true;
    }

    /// <summary>
    /// Maps a device and file ID to the base name used for extracted files, e.g. Metriso_3000 with
    /// Bootloader gives "METRISO_3000_BL", which DecodeUpdateFile extends to "METRISO_3000_BL_V"
    /// plus the version and Extensions.Binär.
    /// </summary>
    private string GetStringKennungUPDDatei(DeviceID deviceID, DateiID dateiID)
    {
      // Default used when the device has no branch below or the file ID has no case in it: the
      // enum's own name.
      string retVal = dateiID.ToString();

      if (deviceID == DeviceID.Metriso_5000DPI)
      {
        switch (dateiID)
        {
          case DateiID.Auswahllisten:
            retVal = "PTM_XTRA_AWL";
            break;
          case DateiID.Bluetooth:
            retVal = "PTM_XTRA_BT";
            break;
          case DateiID.Bootloader:
            retVal = "PTM_XTRA_BL";
            break;
          case DateiID.Config:
            retVal = "PTM_XTRA_CF";
            break;
          case DateiID.Datenbank:
            retVal = "PTM_XTRA_DB";
            break;
          case DateiID.History:
            retVal = "PTM_XTRA_HISTORY";
            break;
          case DateiID.Kompatibilität:
            retVal = "PTM_XTRA_KOM";
            break;
          case DateiID.Kopfteil:
            retVal = "PTM_XTRA_KT";
            break;
          case DateiID.Launcher:
            retVal = "PTM_XTRA_LAUNCHER";
            break;
          case DateiID.Leistungsteil:
            retVal = "PTM_XTRA_LT";
            break;
          case DateiID.Messteil:
            retVal = "PTM_XTRA_MT";
            break;
          case DateiID.Monitor:
            retVal = "PTM_XTRA_MONITOR";
            break;
          case DateiID.SPI_Bilder:
            retVal = "PTM_XTRA_BILDER";
            break;
        }
      }
      else if (deviceID == DeviceID.Metriso_3000)
      {
        switch (dateiID)
        {
          case DateiID.Auswahllisten:
            retVal = "METRISO_3000_AWL";
            break;
          case DateiID.Bluetooth:
            retVal = "METRISO_3000_BT";
            break;
          case DateiID.Bootloader:
            retVal = "METRISO_3000_BL";
            break;
          case DateiID.Config:
            retVal = "METRISO_3000_CF";
            break;
          case DateiID.Datenbank:
            retVal = "METRISO_3000_DB";
            break;
          case DateiID.History:
            retVal = "METRISO_3000_HISTORY";
            break;
          case DateiID.Kompatibilität:
            retVal = "METRISO_3000_KOM";
            break;
          case DateiID.Kopfteil:
            retVal = "METRISO_3000_KT";
            break;
          case DateiID.Launcher:
            retVal = "METRISO_3000_LAUNCHER";
            break;
          case DateiID.Leistungsteil:
            retVal = "METRISO_3000_LT";
            break;
          case DateiID.Messteil:
            retVal = "METRISO_3000_MT";
            break;
          case DateiID.Monitor:
            retVal = "METRISO_3000_MONITOR";
            break;
          case DateiID.SPI_Bilder:
            retVal = "METRISO_3000_BILDER";
            break;
        }
      }
      else if (deviceID == DeviceID.Metriso_G1000PLUS)
      {
        switch (dateiID)
        {
          case DateiID.Auswahllisten:
            retVal = "METRISO_G1000PLUS_AWL";
            break;
          case DateiID.Bluetooth:
            retVal = "METRISO_G1000PLUS_BT";
            break;
          case DateiID.Bootloader:
            retVal = "METRISO_G1000PLUS_BL";
            break;
          case DateiID.Config:
            retVal = "METRISO_G1000PLUS_CF";
            break;
          case DateiID.Datenbank:
            retVal = "METRISO_G1000PLUS_DB";
            break;
          case DateiID.History:
            retVal = "METRISO_G1000PLUS_HISTORY";
            break;
          case DateiID.Kompatibilität:
            retVal = "METRISO_G1000PLUS_KOM";
            break;
          case DateiID.Kopfteil:
            retVal = "METRISO_G1000PLUS_KT";
            break;
          case DateiID.Launcher:
            retVal = "METRISO_G1000PLUS_LAUNCHER";
            break;
          case DateiID.Leistungsteil:
            retVal = "METRISO_G1000PLUS_LT";
            break;
          case DateiID.Messteil:
            retVal = "METRISO_G1000PLUS_MT";
            break;
          case DateiID.Monitor:
            retVal = "METRISO_G1000PLUS_MONITOR";
            break;
          case DateiID.SPI_Bilder:
            retVal = "METRISO_G1000PLUS_BILDER";
            break;        
        }
      }
      else if (deviceID == DeviceID.VDE_250 || deviceID == DeviceID.VDE_250A)
      {
        switch (dateiID)
        {
          case DateiID.Auswahllisten:
            retVal = "PTM_AWL";
            break;
          case DateiID.Bluetooth:
            retVal = "PTM_BT";
            break;
          case DateiID.Bootloader:
            retVal = "PTM_BL";
            break;
          case DateiID.Config:
            retVal = "PTM_CF";
            break;
          case DateiID.Datenbank:
            retVal = "PTM_DB";
            break;
          case DateiID.History:
            retVal = "PTM_HISTORY";
            break;
          case DateiID.Kompatibilität:
            retVal = "PTM_KOM";
            break;
          case DateiID.Kopfteil:
            retVal = "PTM_KT";
            break;
          case DateiID.Launcher:
            retVal = "PTM_LAUNCHER";
            break;
          case DateiID.Leistungsteil:
            retVal = "PTM_LT";
            break;
          case DateiID.Messteil:
            retVal = "PTM_MT";
            break;
          case DateiID.Monitor:
            retVal = "PTM_MONITOR";
            break;
          case DateiID.SPI_Bilder:
            retVal = "PTM_BILDER";
            break;
        }
      }

      return retVal;
    }

    /// <summary>
    /// Serialisiert die Klasse UpdateFile in ein Binärfile
    /// 
    /// </summary>
    /// <param name="file">Dateiname mit vollständigem Pfad der Datei</param>
    private void SerializeClassToBinary(string file)
    {
      // MemberwiseClone copies only references, so the clone shares the header and byte arrays
      // with this object.
      UpdateFile myUpdateFile = (UpdateFile)Clone();

      // FileMode.Create replaces an existing file of the same name.
      FileStream stream = new FileStream(file, FileMode.Create);
      BinaryFormatter formatter = new BinaryFormatter();

      formatter.Serialize(stream, myUpdateFile);
      stream.Close();
    }

    /// <summary>
    /// Deserialisiert die Klasse von einem Binärfile in der Klasse UpdateFile
    /// file must not be null
    /// </summary>
    /// <param name="file">Dateiname mit vollständigem Pfad der Datei</param>
    /// <returns>Objekt vom Typ UpdateFile</returns>
    /// <exception cref="System.Exception">Wenn File nicht existiert. </exception>
    public static UpdateFile DeserializeBinaryToClass(string file)
    {
      FileStream stream = null;
      UpdateFile myUpdateFile = null;

      try
      {
        if (!File.Exists(file))
        {
          throw new Exception(Resources.FILE_NOT_FOUND);
        }

        stream = new FileStream(file, FileMode.Open);
        BinaryFormatter formatter = new BinaryFormatter();
        // Limits what the stream can instantiate to the types listed in UpdateFileBinder.
        formatter.Binder = new UpdateFileBinder();

        // Set before deserializing, so it holds this path even when deserialization then fails.
        UpdateFile.Updatefile = file;
        myUpdateFile = (UpdateFile)formatter.Deserialize(stream);

        stream.Close();
      }
      catch (Exception e)
      {
        if (stream != null)
        {
          stream.Close();
        }

        // Any failure, including the missing-file case above, surfaces as a plain Exception
        // carrying only the message; the original exception type and stack trace are not passed
        // on.
        throw new Exception(e.Message.ToString());
      }

      return myUpdateFile;
    }

    public object Clone()
    {
      // Shallow copy: the header and the file byte arrays are shared with the original.
      return this.MemberwiseClone();
    }

    /// <summary>
    /// Lässt beim Deserialisieren nur die Typen zu, die eine Update-Datei enthält
    /// (auch als Arrays); jeder andere Typ wird abgewiesen.
    /// </summary>
    private sealed class UpdateFileBinder : SerializationBinder
    {
      private static readonly Type[] allowedTypes =
      {
        typeof(UpdateFile), typeof(UpdateHeader), typeof(DateiInfo), typeof(VersionInfo),
        typeof(DeviceID), typeof(DateiID), typeof(Updatekategorie),
        typeof(byte), typeof(string), typeof(int), typeof(ushort)
      };

      /// <summary>
      /// Strips trailing "[]" pairs, counting them: "System.Byte[][]" gives "System.Byte" with rank
      /// 2, which MakeArrayType twice turns back into byte[][]. The assembly name is not checked;
      /// names with other suffixes such as "[,]" match no entry and are rejected.
      /// </summary>
      public override Type BindToType(string assemblyName, string typeName)
      {
        string elementName = typeName;
        int rank = 0;
        while (elementName.EndsWith("[]"))
        {
          elementName = elementName.Substring(0, elementName.Length - 2);
          rank++;
        }

        foreach (Type type in allowedTypes)
        {
          if (type.FullName == elementName)
          {
            Type result = type;
            for (int i = 0; i < rank; i++)
            {
              result = result.MakeArrayType();
            }
            return result;
          }
        }

        // Anything not in allowedTypes stops deserialization with this exception, which
        // DeserializeBinaryToClass then rewraps.
        throw new SerializationException(string.Format("Typ '{0}' ist in einer Update-Datei nicht zulässig", typeName));
      }
    }
  }
}
