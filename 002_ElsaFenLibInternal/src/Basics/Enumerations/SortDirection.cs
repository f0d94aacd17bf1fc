/*
 * Sort directions; None is 0 and so the default value.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }
}
