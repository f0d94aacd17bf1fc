/*
 * Takes four operands: x values, y values of the same length, a numeric order, and a flag. When
 * the flag is a true BooleanOperand, the y values are treated as a time signal. Their weighted
 * mean is removed and a running sum is formed, and this is repeated when the order is exactly 2.0.
 * Otherwise the spectrum path divides each y value by (2π·x) raised to the order. In that path,
 * the first IntegrationStart entries are forced to zero.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Integrate
        : OperatorBase
    {
        /// <summary>
        /// Count of leading spectrum entries set to 0.0. An input shorter than this still yields
        /// this many zeros, so an input of length 2 returns [0, 0, 0].
        /// </summary>
        private const int IntegrationStart = 3;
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
            if ((operands[0] is NumericOperandVector)
                && (operands[1] is NumericOperandVector)
                && (operands[2] is NumericOperand)
                && (((NumericOperandVector)operands[0]).Count == ((NumericOperandVector)operands[1]).Count))
            {
                if (operands[3] is BooleanOperand && ((BooleanOperand)operands[3]).Value)
                {
                    returnValue = IntegrateTimeSignal(operands);
                }
                else
                {
                    returnValue = IntegrateSpectrum(operands);
                }
            }
            else
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
            }

            return returnValue;
        }

        private static NumericOperandVector IntegrateSpectrum(List<OperandBase> operands)
        {
            NumericOperandVector returnValue = new NumericOperandVector();
            for (int index = 0; index < IntegrationStart; ++index)
            {
                returnValue.Add(0.0);
            }
            int length = ((NumericOperandVector)operands[0]).Count;
            for (int index = IntegrationStart; index < length; ++index)
            {
                returnValue.Add(((NumericOperandVector)operands[1])[index]);
                if (((NumericOperandVector)operands[0])[index] != 0.0)
                {
                    // For example, x = 1 and order 1 divide by 2π, so y = 6.283185 becomes 1.0.
                    returnValue[index] = returnValue[index] / Math.Pow(6.283185307179586 * ((NumericOperandVector)operands[0])[index], ((NumericOperand)operands[2]).Value);
                }
                /// else do nothing since f(0) / 0 ~ 0
            }
            return returnValue;
        }

        /// <summary>
        /// The mean is weighted by 0.5·(1 − cos(2π·i/N)); for N ≥ 2 these weights sum to N/2, so
        /// the scaling below turns a constant input c into an average of c. A constant input [1, 1,
        /// 1, 1] therefore integrates to all zeros.
        /// </summary>
        private static NumericOperandVector IntegrateTimeSignalOnce(double[] workValues)
        {
            NumericOperandVector returnValue = new NumericOperandVector();
            double average = 0;
            for (int index = 0; index < workValues.Length; ++index)
            {
                average += 0.5 * workValues[index] * (1 - Math.Cos(6.283185307179586 * index / workValues.Length));
            }
            // An empty input gives NaN here, but no element uses it, and an empty vector is
            // returned.
            average *= 1D / (0.5 * workValues.Length);
            foreach (double workValue in workValues)
            {
                returnValue.Add(workValue - average);
            }
            // In-place prefix sum that starts at 1 so element 0 keeps its own value; no
            // sample-interval scaling is applied, and the x values are not read on this path.
            for (int index = 1; index < workValues.Length; ++index)
            {
                returnValue[index] += returnValue[index - 1];
            }

            return returnValue;
        }

        private static NumericOperandVector IntegrateTimeSignal(List<OperandBase> operands)
        {
            // Only the y vector feeds the time-signal path.
            NumericOperandVector returnValue = IntegrateTimeSignalOnce(((NumericOperandVector)operands[1]).Values);

            //is second integration
            if (((NumericOperand)operands[2]).Value == 2.0)
            {
                // A second pass runs only for an order of exactly 2.0; an order of 1.0 or 3.0
                // integrates once.
                returnValue = IntegrateTimeSignalOnce(returnValue.Values);
            }
            return returnValue;
        }
    }
}
