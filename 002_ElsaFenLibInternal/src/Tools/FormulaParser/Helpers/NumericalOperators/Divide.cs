/*
 * Numeric division a / b; as double division, a zero divisor yields infinity or NaN, not an
 * exception.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators
{
	internal class Divide : BinaryDoubleOut
	{
		protected override double DoubleInDoubleOut(double a, double b)
		{
			return a / b;
		}
	}
}
