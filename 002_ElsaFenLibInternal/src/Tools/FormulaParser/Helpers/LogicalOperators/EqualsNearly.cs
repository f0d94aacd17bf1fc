using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	/// <summary>
	/// Tests whether two given input arguments are nearly the same 
	/// and returns a logical result indicating its equality.
	/// </summary>
	/// <remarks>
	/// Three input parameters are required:
	///     1) first value (double)
	///     2) second value (double)
	///     3) distance, the absolute difference between first and second value must be smaller than this (double)
	/// Return value is boolean only.
	/// </remarks>
	internal class EqualsNearly : OperatorBase
	{
		/// <summary>
		/// Exactly three numeric operands; anything else throws.
		/// </summary>
		public override OperandBase Calculate(List<OperandBase> operands)
		{
			if (operands == null || operands.Count < 3)
				throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
			else
			{
				if (operands.Count > 3)
					throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
			}

			OperandBase opResult;
			// Vectors are not accepted here; they raise a parameter mismatch.
			if (operands[0] is NumericOperand && operands[1] is NumericOperand && operands[2] is NumericOperand)
			{
				// The difference must be strictly below the third value; e.g. 1.0, 1.05 and 0.1
				// give true, while 1.0, 1.1 and 0.1 give false because 0.1 is not below 0.1. A
				// zero or negative distance always gives false.
				opResult = new BooleanOperand()
				{
					Value = (System.Math.Abs(((NumericOperand)operands[0]).Value - ((NumericOperand)operands[1]).Value) < ((NumericOperand)operands[2]).Value)
				};
			}
			else
			{
				throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
			}

			return opResult;
		}
	}
}
