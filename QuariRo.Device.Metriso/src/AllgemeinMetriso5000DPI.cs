/*
 * Adds a type that takes all its behaviour from AllgemeinProfitest204 unchanged.
 */
using QuariRo.Device.Profitest;

namespace QuariRo.Device.Metriso
{
	public class AllgemeinMetriso5000DPI : AllgemeinProfitest204
	{
		public AllgemeinMetriso5000DPI() : base()
		{
			
		}

	}

}
