/*
 * Keeps the one "DCmV" instance, built from 12 and 14, shared across callers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class DcMillivoltMeasurand
	{
		internal static readonly DcMillivoltMeasurand DcMillivolts = new DcMillivoltMeasurand("DCmV", 12, 14);
	}
}
