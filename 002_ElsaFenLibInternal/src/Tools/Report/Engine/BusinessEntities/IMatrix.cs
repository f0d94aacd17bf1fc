/*
 * A grid of ITableCell addressed by row and column; rows are added one at a time, and Row returns
 * a row's cells as a read-only collection.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public interface IMatrix
    {
        int ColumnCount { get; }

        int RowCount { get; }

        IReadOnlyCollection<ITableCell> Row(int row);

        void SetColumnWidth(int column, int width);

        ITableCell Cell(int row, int column);

        void AddRow();

        void Clear();
    }
}
