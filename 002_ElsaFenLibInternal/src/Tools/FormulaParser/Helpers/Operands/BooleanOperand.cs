/*
 * Scalar boolean operand; ToString gives the bool's text, "True" or "False".
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands
{
	public class BooleanOperand : OperandBase
	{
		public bool Value { get; set; }

		public override String ToString()
		{
            return Value.ToString();
		}
	}
}
