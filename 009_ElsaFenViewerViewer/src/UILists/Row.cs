using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.UILists
{
    /// <summary>
    /// A row of a page: a resizable panel that holds either one control or columns side by side.
    /// </summary>
    public class Row
    {
        private readonly List<Column> columns = new List<Column>();

        public Row(Control parent)
        {
            ResizePanel = Layout.AddPanel(parent);
        }

        public ResizePanel ResizePanel { get; }

        public Column AddColumn()
        {
            var column = new Column(ResizePanel);
            columns.Add(column);
            UpdateDockingAndResizing();
            return column;
        }

        public void AddUserControl(Control control)
        {
            Layout.AddContent(ResizePanel, control);
        }

        /// <summary>
        /// Sets the height of the row to the given share of its parent.
        /// </summary>
        public void Scale(double value)
        {
            ResizePanel.Scale(value);
        }

        /// <summary>
        /// Gives all columns the same width.
        /// </summary>
        public void Tile()
        {
            Layout.Tile(columns.Select(c => c.ResizePanel).ToList(), DockStyle.Left);
        }

        public void UpdateDockingAndResizing()
        {
            Layout.Arrange(columns.Select(c => c.ResizePanel).ToList(), DockStyle.Left);
            foreach (var column in columns)
            {
                column.UpdateDockingAndResizing();
            }
        }

        public void Cleanup()
        {
            foreach (var column in columns)
            {
                column.Cleanup();
            }

            columns.Clear();
            ResizePanel.Dispose();
        }
    }
}
