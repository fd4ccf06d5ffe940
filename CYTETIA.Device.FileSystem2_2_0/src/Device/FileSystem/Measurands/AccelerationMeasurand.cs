/*
 * Exposes a single "acceleration" instance that every caller reads through this field.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class AccelerationMeasurand
	{
		internal static readonly AccelerationMeasurand Acceleration = new AccelerationMeasurand("acceleration", 9, 11);
	}
}
