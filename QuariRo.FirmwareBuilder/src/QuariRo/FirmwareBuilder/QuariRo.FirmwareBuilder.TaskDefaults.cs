/*
 * Supplies fixed defaults for starting tasks: a CancellationToken that never cancels and
 * TaskCreationOptions.None.
 */
using System.Threading;
using System.Threading.Tasks;

namespace QuariRo.FirmwareBuilder;

public static class TaskDefaults
{
	public static CancellationToken None
	{
		get
		{
			return default(CancellationToken);
		}
	}

	public static TaskCreationOptions CreationOptions
	{
		get
		{
			return TaskCreationOptions.None;
		}
	}
}
