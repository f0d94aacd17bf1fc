namespace ElsaFen.Viewer.Viewer.UILists
{
    using ElsaFen.Viewer.Viewer.UpdatableClasses;
    using ElsaFen.Viewer.Viewer.UserControls.TabControl;
    using System;

    /// <summary>
    /// Represents instance of page.
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public class Page : UpdatableClass, IDisposable
    {
        /// <summary>
        /// The rows.
        /// </summary>
        private readonly Rows rows;

        /// <summary>
        /// To detect redundant dispose requests.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="Page"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="caption">The caption.</param>
        /// <exception cref="System.ArgumentNullException">parent</exception>
        public Page(TabControlEx parent, string caption)
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            // The tab gets its close button and is selected at once, so creating a page makes it
            // the active tab.
            this.TabPage = new TabPageEx(caption, false) { ShowCloseButton = true };
            parent.AddTabAndSelect(this.TabPage);

            // Rows are built on the tab page, so the tab page must exist before this line.
            this.rows = new Rows(this.TabPage);
        }

        /// <summary>
        /// Gets a tab page.
        /// </summary>
        /// <value>
        /// a tab page.
        /// </value>
        public TabPageEx TabPage { get; private set; }

        /// <summary>
        /// Gets the row count.
        /// </summary>
        /// <value>
        /// The row count.
        /// </value>
        public int RowCount
        {
            get { return this.rows.Count; }
        }

        /// <summary>
        /// Adds the row.
        /// </summary>
        /// <returns>Newly created <see cref="Row"/> instance.</returns>
        /// <exception cref="System.Exception">Not in update mode!</exception>
        public Row AddRow()
        {
            // Rows may only be added inside an update; EndInternalUpdate then lays them out in a
            // single pass.
            if (!this.IsUpdating)
            {
                throw new Exception("Not in update mode!");
            }

            return this.rows.AddRow();
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Moves to background.
        /// </summary>
        public virtual void MoveToBackground()
        {
        }

        /// <summary>
        /// Tiles the equally.
        /// </summary>
        /// <exception cref="System.Exception">Page MUST NOT be in update mode!</exception>
        public void TileEqually()
        {
            // Tiling is refused while an update is open, because the rows' docking is only
            // refreshed when the update ends.
            if (this.IsUpdating)
            {
                throw new Exception("Page MUST NOT be in update mode!");
            }

            this.rows.TileEqually();
        }

        /// <summary>
        /// Moves to foreground.
        /// </summary>
        public virtual void MoveToForeground()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns>Positive value if successful</returns>
        public virtual bool Init()
        {
            // A plain page reports no initialization; derived pages override this.
            return false;
        }

        /// <summary>
        /// No-op on the base page; derived pages override it to restore their own arrangement.
        /// </summary>
        public virtual void ResetLayout()
        {
        }

        /// <inheritdoc/>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // Disposing twice does nothing. The tab page is not removed from its tab control
                // here; only the reference is cleared before the rows are cleaned up.
                if (disposing)
                {
                    this.TabPage = null;
                    this.rows.Cleanup();

                    this.disposed = true;
                }
            }
        }

        /// <inheritdoc/>
        protected override void BeginInternalUpdate()
        {
        }

        /// <inheritdoc/>
        protected override void EndInternalUpdate()
        {
            // Docking and resizing of all rows are recalculated once, when the update ends.
            this.rows.UpdateDockingAndResizing();
        }
    }
}
