/*
 * Supplies a single readonly "DCV" instance, created once from its label and two integers.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class DcVoltageMeasurand
	{
		protected internal static readonly DcVoltageMeasurand DcVolts = new DcVoltageMeasurand("DCV", 2, 3);
	}
}
