/*
 * Grid of table cells stored as a list of rows, each holding ColumnCount cells created with width
 * 2000. Rows can be appended later, but the column count stays fixed, so every row keeps the same
 * length. Cells are reached by row and column index. A column width is set across all rows at
 * once, and Clear empties every cell in place without removing it.
 */
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Dynamische Tabelle von Tabellenzellen.
    /// </summary>
    public class Matrix : IMatrix
    {

        public Matrix(int rows, int columns)
        {
            if (rows == 0)
            {
                throw new ArgumentOutOfRangeException("rows", "rows must be >0!");
            }

            if (columns == 0)
            {
                throw new ArgumentOutOfRangeException("columns", "columns must be >0!");
            }

            RowCount = rows;
            ColumnCount = columns;

            cells = new List<List<TableCell>>();

            for (var i = 0; i < RowCount; i++)
            {
                cells.Add(new List<TableCell>());
                for (var j = 0; j < ColumnCount; j++)
                {
                    // Each new cell starts at width 2000, and SetColumnWidth can change it per
                    // column later.
                    cells[i].Add(new TableCell {Width = 2000});
                }
            }
        }

        #region Datenelemente

        private readonly List<List<TableCell>> cells;

        #endregion

        #region Eigenschaften

        public int RowCount { get; private set; }

        public int ColumnCount { get; }

        #endregion

        #region Methoden

        /// <summary>
        /// Returns the row's own list through the read-only interface, so callers see later changes
        /// to its cells. An index outside 0..RowCount-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public IReadOnlyCollection<ITableCell> Row(int row)
        {
            return cells[row];
        }

        public ITableCell Cell(int row, int column)
        {
            return cells[row][column];
        }

        public void AddRow()
        {
            cells.Add(new List<TableCell>());

            for (var i = 0; i < ColumnCount; i++)
            {
                cells[cells.Count - 1].Add(new TableCell {Width = 2000});
            }

            // Kept in step with cells.Count so that the loops in SetColumnWidth and Clear also
            // cover the appended row.
            RowCount++;
        }

        public void SetColumnWidth(int column, int width)
        {
            for (var i = 0; i < RowCount; i++)
            {
                cells[i][column].Width = width;
            }
        }

        public void Clear()
        {
            for (var i = 0; i < RowCount; i++)
            {
                for (var j = 0; j < ColumnCount; j++)
                {
                    cells[i][j].Clear();
                }
            }
        }

        #endregion
    }
}
