/*
 * Provides the one "ACV" instance, built from its label and the integers 5 and 6.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class AcVoltageMeasurand
	{
		protected internal static readonly AcVoltageMeasurand AcVolts = new AcVoltageMeasurand("ACV", 5, 6);
	}
}
