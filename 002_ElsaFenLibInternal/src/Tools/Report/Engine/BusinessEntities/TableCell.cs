/*
 * A Cell with table layout settings: optional background colour, horizontal and vertical merge,
 * width, vertical alignment and borders. A new cell starts top-aligned with all borders set.
 * Background starts as null, Width as 0, and both merge values at their enum default.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using System.Drawing;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class TableCell : Cell, ITableCell
    {
        public TableCell()
        {
            VerticalAlignment = CellVerticalAlignment.Top;
            Borders = CellBorder.All;
        }

        public Color? Background { get; set; }

        public CellMerge MergeHorizontally { get; set; }

        public CellMerge MergeVertically { get; set; }

        public int Width { get; set; }

        public CellVerticalAlignment VerticalAlignment { get; set; }

        public CellBorder Borders { get; set; }
    }
}
