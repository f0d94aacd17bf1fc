using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UILists
{
    /// <summary>
    /// Rows stacked from top to bottom in a control: every row but the last has a fixed height
    /// and a splitter, and the last one fills the rest.
    /// </summary>
    public class Rows
    {
        private readonly Control parent;
        private readonly List<Row> rows = new List<Row>();

        public Rows(Control parent)
        {
            this.parent = parent;
        }

        public int Count => rows.Count;

        public Row this[int index] => rows[index];

        public Row AddRow()
        {
            var row = new Row(parent);
            rows.Add(row);
            UpdateDockingAndResizing();
            return row;
        }

        /// <summary>
        /// Docks the rows in order, the last one filling, and the rows within them.
        /// </summary>
        public void UpdateDockingAndResizing()
        {
            Layout.Arrange(rows.Select(r => r.ResizePanel).ToList(), DockStyle.Top);
            foreach (var row in rows)
            {
                row.UpdateDockingAndResizing();
            }
        }

        /// <summary>
        /// Gives all rows the same height.
        /// </summary>
        public void TileEqually()
        {
            Layout.Tile(rows.Select(r => r.ResizePanel).ToList(), DockStyle.Top);
        }

        public void Cleanup()
        {
            foreach (var row in rows)
            {
                row.Cleanup();
            }

            rows.Clear();
        }
    }
}
