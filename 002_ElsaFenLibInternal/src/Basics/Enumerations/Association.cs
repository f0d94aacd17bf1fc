/*
 * Operator association kinds. Implicit values run from Unary 0 to Function 3.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum Association
    {
        Unary,Left,Right,Function
    }
}
