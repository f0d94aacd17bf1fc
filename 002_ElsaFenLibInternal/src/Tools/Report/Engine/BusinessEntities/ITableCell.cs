/*
 * A table cell that is also a report element sink through IReportBase, adding background, merging
 * on both axes, width, vertical alignment and borders; Background is nullable, so a cell may carry
 * no color.
 */
using System.Drawing;

using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Tools.Report.Interfaces;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public interface ITableCell : ICell, IReportBase
    {
        Color? Background { get; set; }
        CellMerge MergeHorizontally { get; set; }       // X-Achse
        CellMerge MergeVertically { get; set; }         // y-Achse
        int Width { get; set; }


        CellVerticalAlignment VerticalAlignment { get; set; }
        CellBorder Borders { get; set; }
    }
}
