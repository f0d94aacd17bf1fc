/*
 * Gives a report cell's role in a merge: not merged, the starting cell, or a merged cell.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum CellMerge
    {
        None,
        First,
        Merge,
    }
}
