/*
 * Base-10 logarithm; Math.Log10 returns negative infinity for 0 and NaN for negative input.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Log10
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            return Math.Log10(value);
        }
    }
}
