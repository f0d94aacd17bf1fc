/*
 * Numeric comparison a >= b producing booleans, e.g. 3 and 3 give true.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators
{
	internal class GreaterOrEqual : BinaryBoolOut
	{
		protected override bool DoubleInBoolOut(double a, double b)
		{
			return a >= b;
		}
	}
}
