/*
 * Unary logical negation: a single BooleanOperand gives its negated value, and a single
 * BooleanOperandVector gives a new vector with every element flipped, e.g. [True; False] becomes
 * [False; True].
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.LogicalOperators
{
	internal class Not : OperatorBase
	{
		public override OperandBase Calculate(List<OperandBase> operands)
		{
			// A null list and any count other than one, including two or more, all report
			// MissingArguments; a single operand that is not boolean reports ParametersMismatch.
			if (operands != null && operands.Count == 1)
			{
				if (operands[0] is BooleanOperand operand)
				{
					return new BooleanOperand { Value = !operand.Value };
				}

				if (operands[0] is BooleanOperandVector operandVector)
				{
					var rv = new BooleanOperandVector();

					for (int i = 0; i < operandVector.Count; i++)
						rv.Add(!operandVector[i]);

					return rv;
				}

				throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
			}

			throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
		}
	}
}
