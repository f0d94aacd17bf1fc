using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class Floor
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            return Math.Floor(value);
        }
    }
}
