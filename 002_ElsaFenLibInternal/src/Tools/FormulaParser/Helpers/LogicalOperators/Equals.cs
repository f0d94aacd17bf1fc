/*
 * Equality for booleans and doubles; because double.Epsilon is the smallest positive double, the
 * numeric test holds only when a - b is zero.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class Equals : BinaryBoolOut
	{
		protected override bool BoolInBoolOut(bool a, bool b)
		{
			return a == b;
		}

		protected override bool DoubleInBoolOut(double a, double b)
		{
			return System.Math.Abs(a - b) < double.Epsilon;
		}
	}
}
