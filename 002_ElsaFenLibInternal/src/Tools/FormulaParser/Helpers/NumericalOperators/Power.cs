/*
 * Exponentiation through Math.Pow with a as the base and b as the exponent, e.g. 2 and 3 give 8.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators
{
	internal class Power : BinaryDoubleOut
	{
		protected override double DoubleInDoubleOut(double a, double b)
		{
			return System.Math.Pow(a, b);
		}
	}
}
