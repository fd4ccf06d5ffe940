/*
 * Holds the identification record a device uses in update mode and converts it to and from a
 * fixed-size byte page. GetData writes the twelve text fields in a fixed order, each followed by
 * ';', into a page of PageSize bytes. SetData splits on ';' and reads the fields back in the same
 * order.
 */
using System;
using System.Text;

namespace QuariRo.Device.Update
{
  /// <summary>
  /// Die Update DK (Dekennzeichnung) beinhaltet alle für den Update Vorgang nötigen DK Daten
  /// wie Geraete ID, VID, PID, OrderNummer, Firmwareversion, Hardwareversion
  /// </summary>
  [Serializable()]
  public struct DeviceKennungUpdateMode
  {
    public Int32 DeviceID;
    public String VID;
    public String PID;
    public String OrderNo;
    public String Firmware;
    public String Firmware_kt;
    public String Firmware_mt;
    public String Firmware_lt;
    public String Hardware;
    public String Hardware_kt;
    public String Hardware_mt;
    public String Hardware_lt;
    public Int32 PageSize;
       
    /// <summary>
    /// A default-constructed struct leaves every string null and PageSize 0, so GetData then
    /// returns an empty array. This constructor sets every string to empty instead.
    /// </summary>
    public DeviceKennungUpdateMode(int pagesize)
    {
      this.DeviceID = 0;
      this.VID = String.Empty;
      this.PID = String.Empty;
      this.OrderNo = String.Empty;
      this.Firmware = String.Empty;
      this.Firmware_kt = String.Empty;
      this.Firmware_mt = String.Empty;
      this.Firmware_lt = String.Empty;
      this.Hardware = String.Empty;
      this.Hardware_kt = String.Empty;
      this.Hardware_mt = String.Empty;
      this.Hardware_lt = String.Empty;
      this.PageSize = pagesize;
    }

    /// <summary>
    /// Each char is narrowed to its low 8 bits, giving one byte per character, so the byte count
    /// equals the character count of the packet.
    /// </summary>
    private byte[] ConvertToByteArray(string data)
    {
      char[] temp = data.ToCharArray();
      byte[] ByteArray = new byte[temp.Length];
      for (int i = 0; i < temp.Length; i++)
      {
        ByteArray[i] = (byte)temp[i];
      }

      return ByteArray;
    }

    public byte[] GetData()
    {
      string packet = DeviceID.ToString() + ";" +
        VID          + ";" +
        PID          + ";" +
        OrderNo      + ";" +
        Firmware     + ";" +
        Firmware_kt  + ";" +
        Firmware_mt  + ";" +
        Firmware_lt  + ";" +
        Hardware     + ";" +
        Hardware_kt  + ";" +
        Hardware_mt  + ";" +
        Hardware_lt  + ";";

      // Example: with PageSize 64 and a 40-character packet, bytes 0 to 39 hold the text and bytes
      // 40 to 63 stay zero. A 70-character packet is cut off after 64 bytes, which drops the last
      // fields.
      byte[] dataPage = new byte[PageSize];
      byte[] tempDataArray = this.ConvertToByteArray(packet);
      int max = 0;

      if (tempDataArray.Length > dataPage.Length)
      {
        max = this.PageSize;
      }
      else
      {
        max = tempDataArray.Length;
      }

      for (int i = 0; i < max; i++)
      {
        dataPage[i] = tempDataArray[i];
      }

      return dataPage;
    }

    public void SetData(byte[] data)
    {
      // A page from GetData decodes with its zero padding as '\0' characters after the last ';'.
      // That padding ends up in a thirteenth split part, which SetData ignores.
      SetData(Encoding.ASCII.GetString(data));
    }

    public void SetData(string data)
    {
      string[] StrArray = data.Split(new Char[] { ';' }, StringSplitOptions.None);
      // With fewer than twelve parts, no field changes. A first part that is not an integer makes
      // Convert.ToInt32 throw before any field is set.
      if (StrArray.Length >= 12)
      {
        this.DeviceID = Convert.ToInt32(StrArray[0]);
        this.VID = StrArray[1];
        this.PID = StrArray[2];
        this.OrderNo = StrArray[3];
        this.Firmware = StrArray[4];
        this.Firmware_kt = StrArray[5];
        this.Firmware_mt = StrArray[6];
        this.Firmware_lt = StrArray[7];
        this.Hardware = StrArray[8];
        this.Hardware_kt = StrArray[9];
        this.Hardware_mt = StrArray[10];
        this.Hardware_lt = StrArray[11];
      }
    }
  }
}
