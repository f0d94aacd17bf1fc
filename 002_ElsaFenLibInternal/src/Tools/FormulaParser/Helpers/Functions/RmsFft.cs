/*
 * Square root of one third of the sum of squared elements; [3, 0, 0] gives √(9/3) ≈ 1.732. An
 * empty vector returns 0.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class RmsFft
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
                returnValue = Math.Sqrt(1 / 3D * returnValue);
            }
            return returnValue;
        }
    }
}
