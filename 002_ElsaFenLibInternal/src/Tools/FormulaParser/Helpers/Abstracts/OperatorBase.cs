/*
 * Base for operators and functions; Calculate turns an operand list into one result.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class OperatorBase
    {
        public abstract OperandBase Calculate(List<OperandBase> operands);
    }
}
