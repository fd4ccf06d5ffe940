/*
 * Holds a nominal value i_nenn and four values i_5s, i_1s, i_0_4s and i_0_2s. The constructor sets
 * all five in parameter order.
 */
namespace QuariRo.Limits
{

	public struct MES_CALC_STRK_IA_GL_STUETZWERT
	{
		public double i_nenn;
		public double i_5s;
		public double i_1s;
		public double i_0_4s;        
		public double i_0_2s;        

		public MES_CALC_STRK_IA_GL_STUETZWERT(double nenn, double s5, double s1, double s4, double s2)
		{
			i_nenn = nenn;
			i_5s = s5;
			i_1s = s1;
			i_0_4s = s4;
			i_0_2s = s2;
		}
	}

}
