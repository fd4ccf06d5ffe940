using System;

namespace QuariRo.Device.Update
{
  /// <summary>
  /// The checksum that UpdateFile computes for the files in a .upd update file: CRC-16 (polynomial 0x8005, initial value 0, reflected input and output,
  /// no final XOR), computed bit by bit.
  /// </summary>
  public class CRCTool
  {
    public enum CRCCode
    {
      CRC_16
    }

    private readonly int order;
    private readonly ulong polynom;
    private readonly ulong crcinit;
    private readonly ulong crcxor;
    private readonly bool refin;
    private readonly bool refout;
    private readonly ulong crcmask;
    private readonly ulong crchighbit;

    public CRCTool(CRCCode codingType)
    {
      switch (codingType)
      {
        case CRCCode.CRC_16:
          order = 16;
          polynom = 0x8005;
          crcinit = 0x0;
          crcxor = 0x0;
          refin = true;
          refout = true;
          break;
      }

      crcmask = ((((ulong)1 << (order - 1)) - 1) << 1) | 1;
      crchighbit = (ulong)1 << (order - 1);
    }

    /// <summary>
    /// CRC of the bytes, computed bit by bit.
    /// </summary>
    public ulong crcbitbybit(byte[] p)
    {
      ulong crc = crcinit;

      foreach (byte b in p)
      {
        ulong c = b;
        if (refin)
        {
          c = reflect(c, 8);
        }

        for (ulong j = 0x80; j > 0; j >>= 1)
        {
          bool bit = (crc & crchighbit) != 0;
          crc <<= 1;
          if ((c & j) != 0)
          {
            bit = !bit;
          }
          if (bit)
          {
            crc ^= polynom;
          }
        }
        crc &= crcmask;
      }

      if (refout)
      {
        crc = reflect(crc, order);
      }
      crc ^= crcxor;
      crc &= crcmask;

      return crc;
    }

    private static ulong reflect(ulong crc, int bitnum)
    {
      ulong j = 1;
      ulong crcout = 0;

      for (ulong i = (ulong)1 << (bitnum - 1); i != 0; i >>= 1)
      {
        if ((crc & i) != 0)
        {
          crcout |= j;
        }
        j <<= 1;
      }

      return crcout;
    }
  }
}
