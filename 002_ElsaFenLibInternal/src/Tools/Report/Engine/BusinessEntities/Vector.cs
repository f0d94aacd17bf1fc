/*
 * Fixed-length array of Cell objects, each created in the constructor, so no slot is null and the
 * length never changes.
 */
using System;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class Vector
    {
        private readonly Cell[] cells;

        public Vector(int count)
        {
            // Zero or a negative count throws ArgumentOutOfRangeException, so every Vector holds
            // at least one cell.
            if (count <= 0) { throw new ArgumentOutOfRangeException(nameof(count), "rows must be >0!"); }
            cells = new Cell[count];
            for (int n = 0; n < count; n++)
            {
                cells[n] = new Cell();
            }
        }

        public int Count => cells.GetLength(0);

        /// <summary>
        /// The indexer is read-only, so a slot can't be replaced. An index outside 0..Count-1
        /// throws IndexOutOfRangeException from the array.
        /// </summary>
        public Cell this[int index] => cells[index];

        /// <summary>
        /// Calls Clear on each existing cell, so the same Cell instances stay in place and outside
        /// references to them remain valid.
        /// </summary>
        public void Clear()
        {
            for (int n = 0; n < Count; n++)
            {
                cells[n].Clear();
            }
        }
    }
}
