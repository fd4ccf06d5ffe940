/*
 * Provides one "Impedance" instance, built from 10 and 12 and shared by all callers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class ImpedanceMeasurand
	{
		internal static readonly ImpedanceMeasurand Impedance = new ImpedanceMeasurand("Impedance", 10, 12);
	}
}
