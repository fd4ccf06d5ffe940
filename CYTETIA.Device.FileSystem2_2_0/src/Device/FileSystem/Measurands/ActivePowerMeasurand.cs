/*
 * Supplies the shared "Active Power" instance, made once from a label and two integers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class ActivePowerMeasurand
	{
		protected internal static readonly ActivePowerMeasurand ActivePower = new ActivePowerMeasurand("Active Power", 14, 18);
	}
}
