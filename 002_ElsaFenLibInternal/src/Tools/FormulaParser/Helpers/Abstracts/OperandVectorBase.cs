/*
 * Base for operands holding several values, exposing how many they hold.
 */
namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts
{
    public abstract class OperandVectorBase
        : OperandBase
    {
        public abstract int Count { get; }
    }
}
