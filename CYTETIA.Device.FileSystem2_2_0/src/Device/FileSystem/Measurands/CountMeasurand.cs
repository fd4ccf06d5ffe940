/*
 * Defines two shared instances, "Count" and "Ipk+", which both pass 27 as their second integer.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class CountMeasurand
	{
		protected internal static readonly CountMeasurand Count = new CountMeasurand("Count", 22, 27);

		internal static readonly CountMeasurand PositivePeakCurrent = new CountMeasurand("Ipk+", 23, 27);
	}
}
