using System;
using System.IO;
using System.Linq;
using QuariRo.Contracts.Normen;
using QuariRo.Contracts.Values;
using QuariRo.Normen;
using QuariRo.Utilities.Statics;
using QuariRo.Values;
using Xunit;

namespace QuariRo.Tests.Normen
{
    public class NormenTests
    {
        // A reading is checked against the norm's limit found by type, mode and category, as the
        // devices do (IECtestNorm: "<= 0.50E-03 A" allows up to 0.5 mA, ">= 70.00E+06 Ohm" needs 70 MOhm).
        [Theory]
        [InlineData("RPE", "Socket", "R", "0.10E+00 Ohm", true)]
        [InlineData("RPE", "Socket", "R", "0.11E+00 Ohm", false)]
        [InlineData("RINS", "PC2", "R", "70.00E+06 Ohm", true)]
        [InlineData("RINS", "PC2", "R", "69.00E+06 Ohm", false)]
        [InlineData("IE", "Alternative", "IAC", "IAC=0.90E-03 A", true)]
        [InlineData("IP", "Direct", "IDC", "IDC=11.0E-06 A", false)]
        public void IECtestNorm_limits_decide_whether_a_reading_passes(string type, string mode, string category, string reading, bool passes)
        {
            IToleranceValue limit = new IECtestNorm().Tolerances.Single(
                t => t.MeasureType == type && t.MeasureMode == mode && t.MeasurementCategory == category);

            var value = new MeasureValue(reading) { Tolerance = limit };

            Assert.Equal(passes, value.InTolerance);
        }

        [Fact]
        public void The_user_norm_file_is_read_and_saved_back()
        {
            string startup = RelativeDirectories.StartupPath;
            RelativeDirectories.StartupPath = Path.Combine(Path.GetTempPath(), "QuariRoNormen_" + Guid.NewGuid().ToString("N"));
            try
            {
                File.WriteAllText(Path.Combine(Paths.NormenPath, "normen.xml"),
                    "<Normen><Norm Name=\"Hausnorm\">" +
                    "<Tolerance ToleranceType=\"2\" MeasureType=\"RPE\" MeasureMode=\"Fix\" MeasurementCategory=\"R\" Value=\"&lt;= 0.3E+00 Ohm\" />" +
                    "<Tolerance ToleranceType=\"1\" MeasureType=\"RINS\" MeasureMode=\"Manual\" MeasurementCategory=\"R\" Value=\"&gt;= 1.00E+06 Ohm\" />" +
                    "</Norm><Norm Name=\"Leer\" /></Normen>");

                var norms = new NormToleranceCollection();

                Assert.Equal(new[] { "Hausnorm", "Leer" }, norms.Select(n => n.Name));
                IToleranceValue rpe = norms[0].Tolerances[0];
                Assert.Equal(EnumToleranceType.UpperLimit, rpe.ToleranceType);
                Assert.Equal(0.3, rpe.Limit.Value, 12);
                Assert.Equal("Fix", rpe.MeasureModeDisplayName);
                // A mode without a display text gets none.
                Assert.Equal(string.Empty, norms[0].Tolerances[1].MeasureModeDisplayName);
                Assert.Empty(norms[1].Tolerances);

                norms.Add(new IECtestNorm());
                norms.Save();
                var reread = new NormToleranceCollection();

                INormToleranceValues saved = reread.Single(n => n.Name == "IECtestNorm");
                Assert.Equal(3, reread.Count);
                Assert.Equal(
                    new IECtestNorm().Tolerances.Select(t => t.MeasureType + t.MeasureMode + t.MeasurementCategory + t.ToleranceType + t.Limit.DeviceValue),
                    saved.Tolerances.Select(t => t.MeasureType + t.MeasureMode + t.MeasurementCategory + t.ToleranceType + t.Limit.DeviceValue));
            }
            finally
            {
                if (Directory.Exists(RelativeDirectories.StartupPath)) Directory.Delete(RelativeDirectories.StartupPath, true);
                RelativeDirectories.StartupPath = startup;
            }
        }
    }
}
