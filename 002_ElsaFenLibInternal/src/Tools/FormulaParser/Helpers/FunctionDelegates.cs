/*
 * Declares three two-argument delegate shapes: two bools to a bool, two doubles to a bool, and two
 * doubles to a double.
 */
#region Using Directives
#pragma warning disable 1591
#endregion

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers
{
    public delegate bool BoolInBoolOut(bool a, bool b);
    public delegate bool DoubleInBoolOut(double a, double b);
    public delegate double DoubleInDoubleOut(double a, double b);
}
