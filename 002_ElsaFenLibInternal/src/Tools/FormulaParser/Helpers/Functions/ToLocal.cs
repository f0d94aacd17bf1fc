/*
 * Reads the number as an OLE Automation date and treats it as UTC, since its kind is Unspecified.
 * It then shifts it to local time.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class ToLocal
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            DateTime date = DateTime.FromOADate(value);
            date = date.ToLocalTime();
            return date.ToOADate();
        }
    }
}
