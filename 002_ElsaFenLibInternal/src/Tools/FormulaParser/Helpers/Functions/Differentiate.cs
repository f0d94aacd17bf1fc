/*
 * Takes four operands: a vector of x values, a vector of y values of the same length, a numeric
 * exponent, and a flag. When the flag is a true BooleanOperand, each y value is multiplied by
 * (2π·x) raised to the exponent. Otherwise the result is an empty vector.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Differentiate
        : OperatorBase
    {
        public override OperandBase Calculate(List<OperandBase> operands)
        {
            if ((null == operands) || (operands.Count < 4))
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }
            if (operands.Count > 4)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
            }
            NumericOperandVector returnValue;
            // Checks types and equal vector lengths only; the exponent may be any number,
            // including zero or a negative value.
            if ((operands[0] is NumericOperandVector)
                && (operands[1] is NumericOperandVector)
                && (operands[2] is NumericOperand)
                && (((NumericOperandVector)operands[0]).Count == ((NumericOperandVector)operands[1]).Count))
            {
                // A fourth operand that is not a BooleanOperand is treated the same as false.
                if (operands[3] is BooleanOperand && ((BooleanOperand)operands[3]).Value)
                {
                    returnValue = DifferentiateSpectrum(operands);
                }
                else
                {
                    returnValue = new NumericOperandVector();
                }
            }
            else
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
            }

            return returnValue;
        }

        private static NumericOperandVector DifferentiateSpectrum(List<OperandBase> operands)
        {
            // With a start of 0, the zero-fill loop adds nothing, and every index goes through the
            // main loop.
            const int integrationStart = 0;
            NumericOperandVector returnValue = new NumericOperandVector();
            for (int index = 0; index < integrationStart; ++index)
            {
                returnValue.Add(0.0);
            }
            int length = ((NumericOperandVector)operands[0]).Count;
            for (int index = integrationStart; index < length; ++index)
            {
                returnValue.Add(((NumericOperandVector)operands[1])[index]);
                // When x is 0, the copied y value is kept unchanged, and Math.Pow(0, n) is never
                // evaluated; that call would be infinite for a negative n.
                if (((NumericOperandVector)operands[0])[index] != 0.0)
                {
                    // For example, x = 0.5 and exponent 1 give a factor of 2π·0.5 ≈ 3.1416, so y =
                    // 2 becomes about 6.2832.
                    returnValue[index] = returnValue[index] * Math.Pow(6.283185307179586 * ((NumericOperandVector)operands[0])[index], ((NumericOperand)operands[2]).Value);
                }
                /// else do nothing since f(0) * 0 = 0
            }
            return returnValue;
        }
    }
}
