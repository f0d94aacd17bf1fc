using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.UILists
{
    /// <summary>
    /// A column of a row: a resizable panel that holds either one control or rows one above the
    /// other.
    /// </summary>
    public class Column
    {
        private readonly Rows rows;

        public Column(Control parent)
        {
            ResizePanel = Layout.AddPanel(parent);
            rows = new Rows(ResizePanel);
        }

        public ResizePanel ResizePanel { get; }

        public Row AddRow()
        {
            return rows.AddRow();
        }

        public void AddUserControl(Control control)
        {
            Layout.AddContent(ResizePanel, control);
        }

        /// <summary>
        /// Sets the width of the column to the given share of its parent.
        /// </summary>
        public void Scale(double value)
        {
            ResizePanel.Scale(value);
        }

        /// <summary>
        /// Gives all rows of the column the same height.
        /// </summary>
        public void Tile()
        {
            rows.TileEqually();
        }

        public void UpdateDockingAndResizing()
        {
            rows.UpdateDockingAndResizing();
        }

        public void Cleanup()
        {
            rows.Cleanup();
            ResizePanel.Dispose();
        }
    }
}
