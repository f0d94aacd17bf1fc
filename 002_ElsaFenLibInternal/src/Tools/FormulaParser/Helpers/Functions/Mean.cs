/*
 * Arithmetic mean of a vector's elements; [1, 2, 6] gives 3. An empty vector returns 0, which also
 * avoids dividing by a zero count.
 */
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Mean
        : SingleOperandVectorFunction
    {
        protected override double Calc(NumericOperandVector value)
        {
            double returnValue = 0;
            if (value.Count > 0)
            {
                for (int index = 0; index < value.Count; ++index)
                {
                    returnValue += value[index];
                }
                returnValue /= value.Count;
            }
            return returnValue;
        }
    }
}
