/*
 * Vertical placement of content inside a report table cell.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum CellVerticalAlignment
    {
        Top,
        Center,
        Bottom,
    }
}
