/*
 * Scalar double operand whose ToString uses the invariant culture, so 1.5 always prints as "1.5".
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using System.Globalization;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands
{
	public class NumericOperand : OperandBase
	{
		public double Value { get; set; }

		public override String ToString()
		{
			return Value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
