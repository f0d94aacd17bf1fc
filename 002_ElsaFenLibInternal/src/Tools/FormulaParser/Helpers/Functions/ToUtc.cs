/*
 * Reads the number as an OLE Automation date and treats it as local time, since its kind is
 * Unspecified. It then shifts it to UTC.
 */
using System;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Functions
{
    internal class ToUtc
        : SingleOperandFunction
    {
        protected override double Calc(double value)
        {
            DateTime date = DateTime.FromOADate(value);
            date = date.ToUniversalTime();
            return date.ToOADate();
        }
    }
}
