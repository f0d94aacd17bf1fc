/*
 * Returns the smallest value found across any number of operands, which may mix single numbers and
 * vectors. The running value starts at positive infinity and is lowered with Math.Min. An empty or
 * null list raises MissingArguments. Any operand that is not numeric raises ParametersMismatch,
 * even after earlier operands were scanned.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Minimum
        : OperatorBase
    {
        public override OperandBase Calculate(List<OperandBase> operands)
        {
            NumericOperand returnValue;
            if ((null != operands) && (operands.Count > 0))
            {
                // If every operand is an empty vector, nothing replaces this start value, and
                // positive infinity is returned.
                returnValue = new NumericOperand { Value = double.PositiveInfinity };
                foreach (OperandBase operand in operands)
                {
                    if (operand is NumericOperand)
                    {
                        // Math.Min returns NaN when either input is NaN, so a single NaN anywhere
                        // makes the result NaN.
                        returnValue.Value = Math.Min(returnValue.Value, ((NumericOperand)operand).Value);
                    }
                    else if (operand is NumericOperandVector)
                    {
                        for (int index = 0; index < ((NumericOperandVector)operand).Count; ++index)
                        {
                            returnValue.Value = Math.Min(returnValue.Value, ((NumericOperandVector)operand)[index]);
                        }
                    }
                    else
                    {
                        throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
                    }
                }
            }
            else
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }

            return returnValue;
        }
    }
}
