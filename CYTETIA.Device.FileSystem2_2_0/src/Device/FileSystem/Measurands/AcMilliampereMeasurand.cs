/*
 * Shares a single "ACmA" instance; being readonly, callers cannot swap it for another.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class AcMilliampereMeasurand
	{
		protected internal static readonly AcMilliampereMeasurand AcMilliamperes = new AcMilliampereMeasurand("ACmA", 6, 7);
	}
}
