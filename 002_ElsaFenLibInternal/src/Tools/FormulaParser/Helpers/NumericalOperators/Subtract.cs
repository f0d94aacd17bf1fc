/*
 * Numeric subtraction that also serves as unary minus: a single operand is turned into 0 minus
 * that operand before the binary path runs.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.NumericalOperators
{
	internal class Subtract : BinaryDoubleOut
	{
		public override OperandBase Calculate(List<OperandBase> operands)
		{
			if (operands != null && operands.Count == 1)
			{
				// Inserts into the caller's list in place, so [5] becomes [0; 5] and yields -5.
				operands.Insert(0, new NumericOperand { Value = 0 });
			}

			return base.Calculate(operands);
		}

		protected override double DoubleInDoubleOut(double a, double b)
		{
			return a - b;
		}
	}
}
