namespace ElsaFen.Viewer.Viewer.UILists
{
    using ElsaFen.Viewer.Viewer.UserControls.TabControl;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the pages.
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public class Pages : IDisposable
    {
        /// <summary>
        /// To detect redundant dispose requests.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// The tab control.
        /// </summary>
        private TabControlEx tabControl;

        /// <summary>
        /// The pages.
        /// </summary>
        private readonly List<Page> pages = new List<Page>();

        /// <summary>
        /// Initializes a new instance of the <see cref="Pages"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <exception cref="ArgumentNullException">parent</exception>
        public Pages(TabControlEx parent)
        {
            this.tabControl = parent ?? throw new ArgumentNullException(nameof(parent));
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count
        {
            get { return this.pages.Count; }
        }

        /// <summary>
        /// Adds the page.
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        public Page AddPage(string caption)
        {
            // The Page constructor adds its tab to the tab control and selects it, so adding a
            // page switches the visible tab.
            this.pages.Add(new Page(this.tabControl, caption));

            // Returns the page just appended, which is always the last element.
            return this.pages[this.pages.Count - 1];
        }

        /// <summary>
        /// Finds the page by tab.
        /// </summary>
        /// <param name="tab">The tab.</param>
        /// <returns>
        /// The instance of <see cref="Page" />
        /// </returns>
        /// <exception cref="ArgumentNullException"></exception>
        public Page FindPageByTab(TabPage tab)
        {
            if (tab == null)
            {
                throw new ArgumentNullException();
            }

            Page found = null;
            // Matching is by reference. The result is null when no page in this list owns the tab,
            // for example a tab that was not created through this collection.
            foreach (var item in this.pages)
            {
                if (item.TabPage == tab)
                {
                    found = item;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Removes the page from page list by tab.
        /// </summary>
        /// <param name="tab">The tab.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public void RemovePageFromPageListByTab(TabPage tab)
        {
            if (tab == null)
            {
                throw new ArgumentNullException();
            }

            // Tabs that belong to no page are ignored without an error.
            Page found = this.FindPageByTab(tab);

            if (found != null)
            {
                // The page leaves the list before it is disposed, so the list never holds a page
                // disposed by this method.
                this.pages.Remove(found);
                found.Dispose();
            }
        }

        /// <summary>
        /// Tiles the equally.
        /// </summary>
        public void TileEqually()
        {
            // Each page throws while it is in update mode, so one updating page stops tiling of
            // the pages after it.
            for (int idx = 0; idx < this.Count; idx++)
            {
                this.pages[idx].TileEqually();
            }
        }

        /// <summary>
        /// Determines whether [contains] [the specified value].
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> if [contains] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(Page value)
        {
            return this.pages.Contains(value);
        }

        /// <summary>
        /// Adds the page.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="caption"></param>
        /// <returns></returns>
        public Page AddPage<T>(string caption)
        where T : Page
        {
            // T needs a public constructor taking (TabControlEx, string); otherwise this throws
            // MissingMethodException. Since T derives from Page, the cast never yields null.
            var result = Activator.CreateInstance(typeof(T), this.tabControl, caption) as Page;

            this.pages.Add(result);
            return this.pages[this.pages.Count - 1];
        }

        /// <summary>
        /// Moves the forms to background.
        /// </summary>
        public void MoveFormsToBackground()
        {
            // These are virtual hooks that do nothing on the base Page.
            foreach (var diffPage in this.pages)
            {
                diffPage.MoveToBackground();
            }
        }

        /// <summary>
        /// Moves the forms to foreground.
        /// </summary>
        public void MoveFormsToForeground()
        {
            foreach (var diffPage in this.pages)
            {
                diffPage.MoveToForeground();
            }
        }

        public void ResetLayout()
        {
            foreach (var diffPage in this.pages)
            {
                diffPage.ResetLayout();
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing,
        /// or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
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
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Pages are disposed last to first. The list is not cleared afterwards, so
                    // Count still includes the disposed pages.
                    for (int idx = this.pages.Count - 1; idx >= 0; idx--)
                    {
                        this.pages[idx].Dispose();
                    }

                    this.tabControl = null;

                    this.disposed = true;
                }
            }
        }
    }
}
