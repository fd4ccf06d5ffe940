/*
 * Exposes one shared "Energy" instance, set when the type first initializes.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class EnergyMeasurand
	{
		internal static readonly EnergyMeasurand Energy = new EnergyMeasurand("Energy", 19, 23);
	}
}
