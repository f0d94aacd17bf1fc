/*
 * Inclusive OR; each boolean pair gives true when either value is true.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class Or : LogicalOperatorBoolOnly
	{
		protected override bool BoolInBoolOut(bool a, bool b)
		{
			return a | b;
		}
	}
}
