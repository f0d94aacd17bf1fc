namespace ElsaFen.Viewer.Viewer.UILists
{
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.UserControls;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the single cell.
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public abstract class Cell : IDisposable
    {
        /// <summary>
        /// To detect redundant dispose requests.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Gets the resize panel.
        /// </summary>
        /// <value>The resize panel.</value>
        public ResizePanel ResizePanel { get; protected set; }

        /// <summary>
        /// Disposes objects.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls are no-ops because the disposed flag is checked in Dispose(bool).
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Adds the user control into display panel.
        /// </summary>
        /// <param name="control">The user control.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public void AddUserControl(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException(nameof(control));
            }

            // Without a resize panel, or after Dispose has cleared it, the control is silently not
            // added and no error is raised.
            if (this.ResizePanel != null)
            {
                // Fill makes the hosted control cover the whole panel and follow its size when the
                // panel is resized.
                control.Dock = DockStyle.Fill;
                this.ResizePanel.Controls.Add(control);
            }
        }

        /// <summary>
        /// Updates the docking and resizing of the cell.
        /// </summary>
        public abstract void UpdateDockingAndResizing();

        /// <summary>
        /// Fills line.
        /// </summary>
        public abstract void Tile();

        /// <summary>
        /// Scale.
        /// </summary>
        /// <param name="value">value.</param>
        public void Scale(double value)
        {
            // Requires a resize panel; before one is created or after Dispose this throws a
            // NullReferenceException.
            this.ResizePanel.Scale(value);
        }

        /// <summary>
        /// Creates the resize panel.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="panelType">Type of the panel.</param>
        /// <returns>Constructed <see cref="ResizePanel" /> instance.</returns>
        protected ResizePanel CreateResizePanel(Control parent, PanelType panelType)
        {
            // Vertical cells stack top to bottom, so they dock Top; every other panel type docks
            // Left and sits side by side.
            var resizePanel = new ResizePanel() { Dock = (panelType == PanelType.Column) ? DockStyle.Top : DockStyle.Left };

            parent.Controls.Add(resizePanel);
            // Windows Forms docks children in reverse z-order, so index 0 is docked last and the
            // new panel lands after the panels already there.
            parent.Controls.SetChildIndex(resizePanel, 0);
            resizePanel.TabStop = true;
            resizePanel.ShowSplitter = false;

            return resizePanel;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!this.disposed)
                {
                    // Only the reference is dropped; the panel stays in its parent's Controls and
                    // is not disposed here.
                    this.ResizePanel = null;

                    this.disposed = true;
                }
            }
        }
    }
}
