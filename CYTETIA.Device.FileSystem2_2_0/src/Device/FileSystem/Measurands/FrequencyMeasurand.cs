/*
 * Holds the single "Frequency" instance; being readonly, it is never replaced after creation.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class FrequencyMeasurand
	{
		internal static readonly FrequencyMeasurand Frequency = new FrequencyMeasurand("Frequency", 20, 24);
	}
}
