/*
 * Offers one readonly "DCμA" instance, built once and shared by all users.
 */
namespace Device.FileSystem.Measurands
{
	internal sealed partial class DcMicroampereMeasurand
	{
		internal static readonly DcMicroampereMeasurand DcMicroamperes = new DcMicroampereMeasurand("DCμA", 4, 5);
	}
}
