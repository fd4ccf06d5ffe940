/*
 * Holds the single "Apparent power" instance, created once from its label and two integers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class ApparentPowerMeasurand
	{
		protected internal static readonly ApparentPowerMeasurand ApparentPower = new ApparentPowerMeasurand("Apparent power", 15, 19);
	}
}
