/*
 * Inequality for doubles and booleans, using Equals per element, so 2.0 and 2.0 give false while
 * 2.0 and 3.0 give true.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class EqualsNot : BinaryBoolOut
	{
		protected override bool DoubleInBoolOut(double a, double b)
		{
			return !a.Equals(b);
		}

		protected override bool BoolInBoolOut(bool a, bool b)
		{
			return !a.Equals(b);
		}
	}
}
