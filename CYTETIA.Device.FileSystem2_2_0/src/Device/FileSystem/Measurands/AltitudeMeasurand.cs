/*
 * Keeps one readonly "Altitude" instance so all callers see the same object.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class AltitudeMeasurand
	{
		protected internal static readonly AltitudeMeasurand Altitude = new AltitudeMeasurand("Altitude", 7, 8);
	}
}
