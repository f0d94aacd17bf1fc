/*
 * Limits this BinaryBoolOut operator to exactly two operands, then passes the whole list and
 * BoolInBoolOut to CalcBoolResult, both inherited from BinaryBoolOut.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.FormulaParser.Exceptions;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class LogicalOperatorBoolOnly
        : BinaryBoolOut
    {
        public override OperandBase Calculate(List<OperandBase> operands)
        {
            // Null or fewer than two operands raises MissingArguments; three or more raises
            // TooManyArguments.
            if ((null == operands) || (operands.Count < 2))
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.MissingArguments);
            }
            if (operands.Count > 2)
            {
                throw new FormulaParserException(FormulaParserExceptionReasons.TooManyArguments);
            }
            return CalcBoolResult(operands, BoolInBoolOut);
        }
    }
}
