/*
 * Comparison operators with implicit values, Eq as 0 through Nin as 8.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum SqlRelationalOperator
    {
        Eq,
        Lt,
        Le,
        Gt,
        Ge,
        Not,
        Like,
        In,
        Nin
    }
}
