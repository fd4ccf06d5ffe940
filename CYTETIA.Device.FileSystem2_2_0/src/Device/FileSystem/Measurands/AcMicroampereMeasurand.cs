/*
 * Holds one shared "ACμA" instance, created once when the type initializes and never reassigned.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class AcMicroampereMeasurand
	{
		internal static readonly AcMicroampereMeasurand AcMicroamperes = new AcMicroampereMeasurand("ACμA", 8, 9);
	}
}
