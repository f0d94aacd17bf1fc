/*
 * Exclusive OR; each boolean pair gives true only when exactly one of the two values is true.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class ExOr : LogicalOperatorBoolOnly
	{
		protected override bool BoolInBoolOut(bool a, bool b)
		{
			return a ^ b;
		}
	}
}
