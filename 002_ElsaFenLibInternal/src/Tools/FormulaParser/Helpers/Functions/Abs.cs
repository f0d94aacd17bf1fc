/*
 * Absolute value of a number, or of each vector element, via Math.Abs.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Abs
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            return Math.Abs(value);
        }
    }
}
