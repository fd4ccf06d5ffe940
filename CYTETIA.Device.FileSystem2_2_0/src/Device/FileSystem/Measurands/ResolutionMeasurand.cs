/*
 * Exposes one readonly "Resolution" instance, built from its label and the integers 18 and 22.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class ResolutionMeasurand
	{
		internal static readonly ResolutionMeasurand Resolution = new ResolutionMeasurand("Resolution", 18, 22);
	}
}
