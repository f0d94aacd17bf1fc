/*
 * Base type for values that operators take in and return.
 */
namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class OperandBase
    {
    }
}
