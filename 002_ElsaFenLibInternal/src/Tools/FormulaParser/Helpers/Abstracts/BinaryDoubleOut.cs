/*
 * Applies a two-argument numeric operation to a pair of operands, each of which may be a single
 * number or a vector. Calculate checks that there are exactly two operands and picks one of four
 * private helpers from their types. Each helper calls the subclass's DoubleInDoubleOut once per
 * result value. When a single number meets a vector, the number is reused against every element.
 * When two vectors meet, elements are paired by index.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class BinaryDoubleOut
        : OperatorBase
    {
        public override OperandBase Calculate(List<OperandBase> operands)
        {
            // A null list or fewer than two operands raises MissingArguments before any element is
            // read.
            if ((null == operands) || (operands.Count < 2))
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }
            if (operands.Count > 2)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
            }
            OperandBase returnValue;
            // Argument order is kept in every branch, so operands[0] always reaches
            // DoubleInDoubleOut as a and operands[1] as b.
            if ((operands[0] is NumericOperand) && (operands[1] is NumericOperand))
            {
                returnValue = CalcOperandOperand((NumericOperand)operands[0], (NumericOperand)operands[1]);
            }
            else if ((operands[0] is NumericOperand) && (operands[1] is NumericOperandVector))
            {
                returnValue = CalcOperandOperands((NumericOperand)operands[0], (NumericOperandVector)operands[1]);
            }
            else if ((operands[0] is NumericOperandVector) && (operands[1] is NumericOperand))
            {
                returnValue = CalcOperandsOperand((NumericOperandVector)operands[0], (NumericOperand)operands[1]);
            }
            else if ((operands[0] is NumericOperandVector) && (operands[1] is NumericOperandVector))
            {
                returnValue = CalcOperandsOperands((NumericOperandVector)operands[0], (NumericOperandVector)operands[1]);
            }
            else
            {
                // Reached when either operand is neither a NumericOperand nor a
                // NumericOperandVector, for example a BooleanOperand.
                throw new FormulaParserException(FormulaParserExceptionReasons.ParametersMismatch);
            }
            return returnValue;
        }

        private NumericOperand CalcOperandOperand(NumericOperand left, NumericOperand right)
        {
            return new NumericOperand { Value = DoubleInDoubleOut(left.Value, right.Value) };
        }

        /// <summary>
        /// The result has as many elements as right, and an empty vector gives an empty result.
        /// </summary>
        private NumericOperandVector CalcOperandOperands(NumericOperand left, NumericOperandVector right)
        {
            NumericOperandVector returnValue = new NumericOperandVector();
            for (int index = 0; index < right.Count; ++index)
            {
                returnValue.Add(DoubleInDoubleOut(left.Value, right[index]));
            }
            return returnValue;
        }

        private NumericOperandVector CalcOperandsOperand(NumericOperandVector left, NumericOperand right)
        {
            NumericOperandVector returnValue = new NumericOperandVector();
            for (int index = 0; index < left.Count; ++index)
            {
                returnValue.Add(DoubleInDoubleOut(left[index], right.Value));
            }
            return returnValue;
        }

        private OperandBase CalcOperandsOperands(NumericOperandVector left, NumericOperandVector right)
        {
            NumericOperandVector returnValue = new NumericOperandVector();
            // Vectors of lengths 5 and 3 give 3 results; the longer vector's extra elements are
            // dropped without an error.
            int length = Math.Min(left.Count, right.Count);
            for (int index = 0; index < length; ++index)
            {
                returnValue.Add(DoubleInDoubleOut(left[index], right[index]));
            }
            return returnValue;
        }

        /// <summary>
        /// Subclasses supply the scalar rule here, with a taken from the left operand and b from
        /// the right.
        /// </summary>
        protected abstract double DoubleInDoubleOut(double a, double b);
    }
}
