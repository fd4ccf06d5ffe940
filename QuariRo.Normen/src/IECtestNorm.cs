/*
 * Supplies a built-in tolerance table for the INormToleranceValues contract, filled entirely in
 * the constructor. Each entry pairs a measurement type and mode with a Minimum or Maximum limit, a
 * limit string with its unit, a localized mode label and a measurement category. Both constructors
 * end in the named one, so every instance gets the same fifteen entries and only Name differs.
 * Name and Tolerances keep public setters, so callers may replace either after construction.
 */
using QuariRo.Contracts.Normen;
using QuariRo.Contracts.Values;
using QuariRo.Values;
using log4net;
using System;
using System.Collections.ObjectModel;

namespace QuariRo.Normen
{
    public class IECtestNorm : INormToleranceValues
    {
        #region log4net

        // Create a logger for use in this class
        private static readonly ILog log = LogManager.GetLogger(typeof(IECtestNorm));

        #endregion

        #region members

        public string Name { get; set; }

        /// <summary>
        /// ObservableCollection raises change notifications when entries are added or removed, but
        /// reassigning this auto-property raises nothing.
        /// </summary>
        public ObservableCollection<IToleranceValue> Tolerances { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Chains to the named constructor with the default name "IECtestNorm", so the
        /// parameterless form still builds the full table.
        /// </summary>
        public IECtestNorm()
            : this("IECtestNorm")
        {
        }

        public IECtestNorm(string name)
        {
            Name = name;
            try
            {
                // Each limit is written as text with a comparison sign, mantissa, exponent and
                // unit, for example "<= 0.50E-03 A", and handed to MeasureValue. ToleranceType
                // separately marks the limit as Maximum or Minimum. MeasureType plus MeasureMode
                // is not unique: IP with Direct appears twice, and only MeasurementCategory (IAC
                // versus IDC) tells the two apart, so selecting an entry needs the category too.
                Tolerances = new ObservableCollection<IToleranceValue> {
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.1E+00 Ohm"), MeasureType = "RPE", MeasureMode = "Socket", MeasureModeDisplayName =Properties.Resources.Socket, MeasurementCategory = "R" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.5E+00 Ohm"), MeasureType = "RPE", MeasureMode = "Fix", MeasureModeDisplayName = Properties.Resources.Fix, MeasurementCategory = "R" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Minimum, Limit = new MeasureValue(">= 2.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "PC1", MeasureModeDisplayName = Properties.Resources.PC1, MeasurementCategory = "R" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Minimum, Limit = new MeasureValue(">= 70.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "PC2", MeasureModeDisplayName=Properties.Resources.PC2, MeasurementCategory = "R" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Minimum, Limit = new MeasureValue(">= 2.00E+06 Ohm"), MeasureType = "RINS", MeasureMode = "Fix", MeasureModeDisplayName = Properties.Resources.Fix,  MeasurementCategory = "R" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IE", MeasureMode = "Direct", MeasureModeDisplayName = Properties.Resources.Direct, MeasurementCategory = "I" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IE", MeasureMode = "Difference", MeasureModeDisplayName=Properties.Resources.Difference, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 1.00E-03 A"), MeasureType = "IE", MeasureMode = "Alternative", MeasureModeDisplayName=Properties.Resources.Alternative, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.10E-03 A"), MeasureType = "IT", MeasureMode = "Direct", MeasureModeDisplayName=Properties.Resources.Direct,  MeasurementCategory = "I" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.10E-03 A"), MeasureType = "IT", MeasureMode = "Difference", MeasureModeDisplayName=Properties.Resources.Difference, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 0.50E-03 A"), MeasureType = "IT", MeasureMode = "Alternative", MeasureModeDisplayName=Properties.Resources.Alternative, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 10.0E-06 A"), MeasureType = "IP", MeasureMode = "Direct",MeasureModeDisplayName=Properties.Resources.Direct, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 10.00E-06 A"), MeasureType = "IP", MeasureMode = "Direct", MeasureModeDisplayName=Properties.Resources.Direct, MeasurementCategory = "IDC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 50.00E-06 A"), MeasureType = "IAP", MeasureMode = "Direct", MeasureModeDisplayName=Properties.Resources.Direct, MeasurementCategory = "IAC" },
                    new ToleranceValue {ToleranceType = EnumToleranceType.Maximum, Limit = new MeasureValue("<= 50.00E-06 A"), MeasureType = "IAP", MeasureMode = "Alternative", MeasureModeDisplayName=Properties.Resources.Alternative, MeasurementCategory = "IAC" },
                };
            }
            catch (Exception ex)
            {
                // Any exception raised while building the entries, for example by a MeasureValue
                // constructor or a resource lookup, is logged here. The bare throw then rethrows
                // it with its original stack trace, so construction fails and no partly built
                // instance is returned.
                log.Error(ex);
                throw;
            }
        }

        #endregion
    }
}
