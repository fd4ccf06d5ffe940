/*
 * Keeps the single "Reactive power" instance, created once and never reassigned.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class ReactivePowerMeasurand
	{
		protected internal static readonly ReactivePowerMeasurand ReactivePower = new ReactivePowerMeasurand("Reactive power", 16, 20);
	}
}
