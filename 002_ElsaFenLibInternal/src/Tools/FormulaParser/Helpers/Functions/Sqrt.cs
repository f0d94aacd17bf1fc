/*
 * Square root via Math.Sqrt, which returns NaN for negative input.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Sqrt
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            return Math.Sqrt(value);
        }
    }
}
