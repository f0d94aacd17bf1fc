/*
 * Numeric multiplication; it supplies only the per-element rule a * b to BinaryDoubleOut.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators
{
	internal class Multiply : BinaryDoubleOut
	{
		protected override double DoubleInDoubleOut(double a, double b)
		{
			return a * b;
		}
	}
}
