/*
 * Provides the single "DCmA" instance, fixed at type initialization from a label and two integers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class DcMilliampereMeasurand
	{
		protected internal static readonly DcMilliampereMeasurand DcMilliamperes = new DcMilliampereMeasurand("DCmA", 3, 4);
	}
}
