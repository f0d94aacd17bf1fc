/*
 * Reduces a single vector operand to one number via the subclass's Calc and wraps it in a
 * NumericOperand. Exactly one operand is accepted. A plain NumericOperand is rejected with
 * ParametersMismatch, even though it is numeric.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class SingleOperandVectorFunction
        : OperatorBase
    {
        protected abstract double Calc(NumericOperandVector value);

        public override OperandBase Calculate(List<OperandBase> operands)
        {
            OperandBase returnValue = null;
            if ((null == operands) || (operands.Count < 1))
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }
            if (operands.Count > 1)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
            }
            // The vector itself is handed to Calc, so Calc alone decides what an empty vector
            // yields.
            if ((1 == operands.Count) && (operands[0] is NumericOperandVector))
            {
                returnValue = new NumericOperand { Value = Calc((NumericOperandVector)operands[0]) };
            }
            else
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
            }
            return returnValue;
        }
    }
}
