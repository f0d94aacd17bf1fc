using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.UILists
{
    /// <summary>
    /// Docking shared by rows and columns: panels of one parent follow each other in the order
    /// they were added, the last one filling the remaining space.
    /// </summary>
    internal static class Layout
    {
        /// <summary>
        /// Adds a new panel to parent, on top of the z-order, so that the first panel added is
        /// docked first.
        /// </summary>
        public static ResizePanel AddPanel(Control parent)
        {
            var panel = new ResizePanel { Resizable = true };
            parent.Controls.Add(panel);
            parent.Controls.SetChildIndex(panel, 0);
            return panel;
        }

        public static void AddContent(ResizePanel panel, Control control)
        {
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
            panel.Controls.SetChildIndex(control, 0);
        }

        /// <summary>
        /// Docks the panels with dock, the last one with Fill; each panel's neighbour is the next.
        /// </summary>
        public static void Arrange(IList<ResizePanel> panels, DockStyle dock)
        {
            for (int i = 0; i < panels.Count; i++)
            {
                bool last = i == panels.Count - 1;
                panels[i].Dock = last ? DockStyle.Fill : dock;
                panels[i].OthersDockStyle = dock;
                panels[i].NeighborPanel = last ? null : panels[i + 1];
                panels[i].ShowSplitter = !last;
            }
        }

        /// <summary>
        /// Gives the panels that do not fill the same share of their parent.
        /// </summary>
        public static void Tile(IList<ResizePanel> panels, DockStyle dock)
        {
            if (panels.Count < 2 || panels[0].Parent == null)
            {
                return;
            }

            Control parent = panels[0].Parent;
            for (int i = 0; i < panels.Count - 1; i++)
            {
                if (dock == DockStyle.Left)
                {
                    panels[i].Width = parent.ClientSize.Width / panels.Count;
                }
                else
                {
                    panels[i].Height = parent.ClientSize.Height / panels.Count;
                }
            }
        }
    }
}
