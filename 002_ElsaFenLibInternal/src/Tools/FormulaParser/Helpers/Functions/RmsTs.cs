/*
 * Square root of the sum of squared elements, without dividing by the count; [3, 4] gives 5. An
 * empty vector returns 0.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class RmsTs
        : SingleOperandVectorFunction
    {
        protected override double Calc(NumericOperandVector value)
        {
            double returnValue = 0;
            if (value.Count > 0)
            {
                for (int index = 0; index < value.Count; ++index)
                {
                    returnValue += Math.Pow(value[index], 2);
                }
                returnValue = Math.Sqrt(returnValue);
            }
            return returnValue;
        }
    }
}
