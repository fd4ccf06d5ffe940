/*
 * Represents a three-part version number Major.Minor.Subminor. It is parsed from dotted text,
 * compared part by part, and printed with zero padding. It is a serializable struct, so update
 * headers carry it by value.
 */
using System;
using QuariRo.Device.Update.Properties;

namespace QuariRo.Device.Update
{
  [Serializable()]
  public struct VersionInfo
  {
    public int Major;
    public int Minor;
    public int Subminor;

    public VersionInfo(string version)
    {
      Major = 0;
      Minor = 0;
      Subminor = 0;

      bool ok = this.SetVersion(version);
      if (!ok)
      {
        // Unlike SetVersion, which returns false, this constructor throws on text that cannot be
        // parsed.
        throw new Exception(String.Format("Version für Eingabe '{0}' ist ungültig", version));
      }
    }

    public bool IsGrößerAls(string version)
    {
      var tempVersion = new VersionInfo();
      if (!tempVersion.SetVersion(version))
      {
        throw new Exception(Resources.WRONG_FORMATED_VERSION_STRING);
      }

      return this.IsGrößerAls(tempVersion);
    }

    public bool IsGleich(string version)
    {
      var tempVersion = new VersionInfo();
      tempVersion.SetVersion(version);

      return this.IsGleich(tempVersion);
    }

    public bool IsGrößerAls(VersionInfo version)
    {
      // Compares in order Major, then Minor, then Subminor. Example: 1.10.0 is greater than 1.9.5
      // because 10 > 9 decides it before Subminor.
      if (Major > version.Major ||
        (Major == version.Major && (Minor > version.Minor ||
                                    (Minor == version.Minor && Subminor > version.Subminor))))
      {
        return true;
      }

      return false;
    }

    public bool IsGleich(VersionInfo version)
    {
      if (Major == version.Major && Minor == version.Minor && Subminor == version.Subminor)
      {
        return true;
      }

      return false;
    }

    public bool SetVersion(string version)
    {
      string[] VersionCodeArray = version.Split(new Char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
      if (VersionCodeArray.Length == 3)
      {
        try
        {
          this.Major = Convert.ToInt32(VersionCodeArray[0]);
          this.Minor = Convert.ToInt32(VersionCodeArray[1]);
          this.Subminor = Convert.ToInt32(VersionCodeArray[2]);

          return true;
        }
        catch
        {
          return false;
        }
      }

      return false;
    }

    public override string ToString()
    {
      // Example: 1.2.3 prints as "01.02.03". Values above 99 print in full.
      string major = string.Format("{0:D" + 2 + "}", this.Major);
      string minor = string.Format("{0:D" + 2 + "}", this.Minor);
      string subMinor = string.Format("{0:D" + 2 + "}", this.Subminor);

      string str = major + "." + minor + "." + subMinor;

      return str;
    }

    public string ToString(int stellenanzahlMajor, int stellenanzahlMinor, int stellenanzahlSubminor)
    {
      // Example: widths 1, 2 and 3 print version 1.2.3 as "1.02.003".
      string major = string.Format("{0:D" + stellenanzahlMajor.ToString() + "}", this.Major);
      string minor = string.Format("{0:D" + stellenanzahlMinor.ToString() + "}", this.Minor);
      string subMinor = string.Format("{0:D" + stellenanzahlSubminor.ToString() + "}", this.Subminor);

      string str = major + "." + minor + "." + subMinor;

      return str;
    }
  }
}
