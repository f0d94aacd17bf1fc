/*
 * Applies a one-argument numeric function to a single operand, keeping its shape. A number yields
 * a number, and a vector yields a new vector with the subclass's Calc applied to each element in
 * order. Exactly one operand is accepted, and it must be numeric.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class SingleOperandFunction
        : OperatorBase
    {
        protected abstract double Calc(double value);

        public override OperandBase Calculate(List<OperandBase> operands)
        {
            // A null list or an empty list raises MissingArguments; two or more operands raise
            // TooManyArguments.
            if ((null == operands) || (operands.Count < 1))
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }
            if (operands.Count > 1)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
            }
            OperandBase returnValue;
            if (operands[0] is NumericOperand)
            {
                returnValue = new NumericOperand { Value = Calc(((NumericOperand)operands[0]).Value) };
            }
            else if (operands[0] is NumericOperandVector)
            {
                // The result vector has the same length as the input, and an empty input vector
                // gives an empty result.
                returnValue = new NumericOperandVector();
                for (int index = 0; index < ((NumericOperandVector)operands[0]).Count; ++index)
                {
                    ((NumericOperandVector)returnValue).Add(Calc(((NumericOperandVector)operands[0])[index]));
                }
            }
            else
            {
                // Any operand type other than a number or a numeric vector, such as a boolean, is
                // rejected here.
                throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
            }
            return returnValue;
        }
    }
}
