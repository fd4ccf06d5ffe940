/*
 * Supplies a fixed set of tolerance limits for the norm "IEC60601", defined in code rather than
 * read from a file. The constructor fills Tolerances once with fifteen ToleranceValue entries.
 * Each entry pairs a measure type and mode with a limit string and a localized display name from
 * Resources. A failure during that build is logged and rethrown, and Name and Tolerances stay
 * publicly settable afterwards.
 */
namespace QuariRo.Normen
{
  using System;
  using System.Collections.ObjectModel;
  using Contracts.Normen;
  using Contracts.Values;
  using QuariRo.Normen.Properties;
  using log4net;
  using Values;

  /// <summary>
  /// Implements INormToleranceValues, so it can sit in the same collections as the Norm objects
  /// that NormToleranceCollection builds from XML.
  /// </summary>
  public class IEC60601 : INormToleranceValues
  {
    /// <summary>
    /// A single static logger shared by all instances, used only to record constructor failures
    /// before they are rethrown.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(typeof(IEC60601));

    /// <summary>
    /// Chains to the named constructor, so the default instance is called "IEC60601"; the tolerance
    /// list is the same either way.
    /// </summary>
    public IEC60601() :this("IEC60601")
    {
    }

    /// <summary>
    /// The name only labels the instance; the tolerance list below does not depend on it.
    /// </summary>
    public IEC60601(string name) 
    {
      this.Name = name;
      try {

        // No single field identifies an entry: the two IP/Direct entries differ only in category
        // (IAC and IDC), and IE, IT and IAP each appear with several modes. UpperLimit entries
        // carry "<=" limits and LowerLimit entries ">=" limits. The numbers use exponent notation,
        // so "0.50E-03 A" is 0.5 mA and "2.00E+06 Ohm" is 2 MΩ.
        this.Tolerances = new ObservableCollection<IToleranceValue> {
          new ToleranceValue
          {
                // Display names are read from Resources when the object is built, so they follow
                // the culture in effect at that moment; changing Resources.Culture later does not
                // update existing entries.
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.1E+00 Ohm"),
                MeasureType = "RPE",
                MeasureMode = "Socket",
                MeasureModeDisplayName = Resources.Socket,
                MeasurementCategory = "R",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.5E+00 Ohm"),
                MeasureType = "RPE",
                MeasureMode = "Fix",
                MeasureModeDisplayName = Resources.Fix,
                MeasurementCategory = "R",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.LowerLimit,
                Limit = new MeasureValue(">= 2.00E+06 Ohm"),
                MeasureType = "RINS",
                MeasureMode = "PC1",
                MeasureModeDisplayName = Resources.PC1,
                MeasurementCategory = "R",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.LowerLimit,
                Limit = new MeasureValue(">= 70.00E+06 Ohm"),
                MeasureType = "RINS",
                MeasureMode = "PC2",
                MeasureModeDisplayName = Resources.PC2,
                MeasurementCategory = "R",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.LowerLimit,
                Limit = new MeasureValue(">= 2.00E+06 Ohm"),
                MeasureType = "RINS",
                MeasureMode = "Fix",
                MeasureModeDisplayName = Resources.Fix,
                MeasurementCategory = "R",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.50E-03 A"),
                MeasureType = "IE",
                MeasureMode = "Direct",
                MeasureModeDisplayName = Resources.Direct,
                MeasurementCategory = "I",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.50E-03 A"),
                MeasureType = "IE",
                MeasureMode = "Difference",
                MeasureModeDisplayName = Resources.Difference,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 1.00E-03 A"),
                MeasureType = "IE",
                MeasureMode = "Alternative",
                MeasureModeDisplayName = Resources.Alternative,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.10E-03 A"),
                MeasureType = "IT",
                MeasureMode = "Direct",
                MeasureModeDisplayName = Resources.Direct,
                MeasurementCategory = "I",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.10E-03 A"),
                MeasureType = "IT",
                MeasureMode = "Difference",
                MeasureModeDisplayName = Resources.Difference,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 0.50E-03 A"),
                MeasureType = "IT",
                MeasureMode = "Alternative",
                MeasureModeDisplayName = Resources.Alternative,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 10.0E-06 A"),
                MeasureType = "IP",
                MeasureMode = "Direct",
                MeasureModeDisplayName = Resources.Direct,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 10.00E-06 A"),
                MeasureType = "IP",
                MeasureMode = "Direct",
                MeasureModeDisplayName = Resources.Direct,
                MeasurementCategory = "IDC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 50.00E-06 A"),
                MeasureType = "IAP",
                MeasureMode = "Direct",
                MeasureModeDisplayName = Resources.Direct,
                MeasurementCategory = "IAC",
            },

          new ToleranceValue
          {
                ToleranceType = EnumToleranceType.UpperLimit,
                Limit = new MeasureValue("<= 50.00E-06 A"),
                MeasureType = "IAP",
                MeasureMode = "Alternative",
                MeasureModeDisplayName = Resources.Alternative,
                MeasurementCategory = "IAC",
            },

        };
      } catch (Exception exception) {
        // Logs before rethrowing, so the failure is recorded even if a caller swallows the
        // exception.
        log.Error(exception);

        // A bare throw keeps the original stack trace, and the constructor never returns a
        // half-built object.
        throw ;
      }          
    }
    public string Name { get; set; }
    /// <summary>
    /// Assigning a new collection here replaces all the built-in entries, and the auto-property
    /// raises no change notification of its own.
    /// </summary>
    public  ObservableCollection<IToleranceValue> Tolerances { get; set; }
  }
}
