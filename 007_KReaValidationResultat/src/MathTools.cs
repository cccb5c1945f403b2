using System;

namespace KReaValidationResultat
{
	internal static class MathTools
	{
		/// <summary>
		/// Relative deviation |n1/n2 - 1|: 0 when equal, e.g. n1=105, n2=100 gives 0.05; with n2 =
		/// 0 the result is a positive infinity.
		/// </summary>
		internal static double CalcRatio(double n1, double n2)
		{
			double retVal = 0d;
			if (n1 != n2)
			{
				if (n2 != 0d)
				{
					retVal = Math.Abs((n1 / n2) - 1d);
				}
				else
				{
					if (n1 > 0d)
					{
						retVal = double.PositiveInfinity;
					}
					else
					{
						retVal = double.PositiveInfinity;
					}
				}
			}
			return retVal;
		}
	}
}
