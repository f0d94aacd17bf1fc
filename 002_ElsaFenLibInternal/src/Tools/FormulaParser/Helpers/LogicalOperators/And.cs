/*
 * Logical AND operator; it supplies only the per-element rule, combining each boolean pair with a
 * & b.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class And : LogicalOperatorBoolOnly
	{
		protected override bool BoolInBoolOut(bool a, bool b)
		{
			return a & b;
		}
	}
}
