/*
 * Hosts a tab strip of viewer pages and manages their lifetime: adding pages up to MaxPages,
 * naming, selecting and closing them, and resetting their layout. Page objects live in pageList
 * while their tabs live in tabControlViewers, so closing removes the tab from the control and its
 * page from pageList. The close paths detach the TabClosing handler while they remove tabs, so
 * that handler does not prompt a second time. A context menu on the tabs drives closing and layout
 * reset, while NewPageRequested and AllTabsClosed let the host create pages and react when none
 * are left. The constructor also initializes DX, and Dispose cleans it up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.UILists;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls.TabControl;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class ViewerEngine : UserControlGlobalization
    {
        public ViewerEngine()
        {
            InitializeComponent();
            InitializeDx();
            // pageList is bound to the tab control created in InitializeComponent, so this must
            // come after that call.
            pageList = new Pages(tabControlViewers);
            // Default cap checked by AddPage and by the context menu's add item; callers may
            // change it.
            MaxPages = 32;
            tabControlViewers.ShowAddButton = true;
            // The tab control's add button is routed to NewPageRequested, leaving the host to
            // decide how the page is created.
            tabControlViewers.AddButtonPressed = AddButtonPressed;
        }

        public Action NewPageRequested { get; set; }

        public Action AllTabsClosed { get; set; }

        /// <summary>
        /// Returns the page for the selected tab, or null when no tab is selected; the setter
        /// ignores pages not in pageList or whose tab is not in the control, leaving the selection
        /// unchanged.
        /// </summary>
        public Page CurrentPage
        {
            get
            {
                if (tabControlViewers.SelectedTab == null)
                {
                    return null;
                }
                return pageList.FindPageByTab(tabControlViewers.SelectedTab);
            }
            set
            {
                if (pageList.Contains(value) && tabControlViewers.TabPages.Contains(value.TabPage))
                {
                    tabControlViewers.SelectedTab = value.TabPage;
                }
            }
        }

        public bool EngineReady { get; private set; }

        public int MaxPages { get; set; }

        public int PageCount => pageList.Count;
        
        public bool ShowTabs
        {
            get => tabControlViewers.ShowTabs;
            set => tabControlViewers.ShowTabs = value;
        }

        public void MoveFormsToBackground()
        {
            pageList.MoveFormsToBackground();
        }

        public void MoveFormsToForeground()
        {
            pageList.MoveFormsToForeground();
        }

        public Page AddNewPage()
        {
            return AddPage(Strings.ViewerNewPage);
        }

        public Page AddPage(string caption)
        {
            Page returnPage = null;
            // At MaxPages nothing is added and null is returned; unlike the generic overload, this
            // one does not select the new page.
            if (pageList.Count < MaxPages)
            {
                returnPage = pageList.AddPage(caption);
                UpdateAddPageButtonVisibility();
            }

            return returnPage;
        }

        public T AddPage<T>(string caption) where T : Page
        {
            T returnPage = null;

            if (pageList.Count < MaxPages)
            {
                // The cast yields null when pageList returns a page that is not a T, and then no
                // padding, selection or button update happens.
                returnPage = pageList.AddPage<T>(caption) as T;
                if (returnPage != null)
                {
                    returnPage.TabPage.Padding = new Padding(5, 0, 5, 5);
                    UpdateAddPageButtonVisibility();
                    tabControlViewers.SelectedTab = returnPage.TabPage;
                }
            }

            return returnPage;
        }

        /// <summary>
        /// Tries numbers from 1 upward, rescanning every tab for each candidate, and returns the
        /// first formatted name that no tab uses; if the names for 1 and 3 exist, it returns the
        /// one for 2, so gaps are reused.
        /// </summary>
        public string GetNewPageName()
        {
            var newName = string.Empty;
            var found = true;
            var i = 1;
            while (found)
            {
                newName = string.Format(Strings.ViewerPage, i);
                found = false;
                foreach (TabPageEx tab in tabControlViewers.TabPages)
                {
                    if (tab.Text == newName)
                    {
                        found = true;
                        i++;
                        break;
                    }
                }
            }
            return newName;
        }

        public void UpdateAddPageButtonVisibility()
        {
        }

        public void CloseAllPages()
        {
            // Detaches the TabClosing handler so removing tabs here does not run its confirmation
            // and a second ClosePage.
            RemoveTabClosing();

            // The loop stops at 1 because the fake add-button tab stays in TabPages; the outer
            // loop repeats the sweep until only that tab remains.
            while (tabControlViewers.TabPages.Count > 1)
            {
                foreach (TabPage t in tabControlViewers.TabPages)
                {
                    if (t.Text == TabControlEx.FakeAddButtonTabName)
                    {
                        continue;
                    }
                    tabControlViewers.TabPages.Remove(t);
                    pageList.RemovePageFromPageListByTab(t);
                }
            }
            // Reattached exactly once to match the removal, so the handler stays subscribed a
            // single time.
            SetTabClosing();
            UpdateAddPageButtonVisibility();
        }

        public void CloseOtherPages(Page excludePage)
        {
            RemoveTabClosing();

            // A count of 2 means only excludePage and the fake add-button tab are left.
            while (tabControlViewers.TabPages.Count > 2)
            {
                foreach (TabPage t in tabControlViewers.TabPages)
                {
                    if (ReferenceEquals(t, excludePage.TabPage) || t.Text == TabControlEx.FakeAddButtonTabName)
                    {
                        continue;
                    }
                    tabControlViewers.TabPages.Remove(t);
                    pageList.RemovePageFromPageListByTab(t);
                }
            }
            SetTabClosing();
            UpdateAddPageButtonVisibility();
        }

        public void Suspend()
        {
            // Suspend and Resume are paired around bulk changes so the control is not repainted
            // mid-change; Resume then refreshes to draw the final state.
            NativeMethods.Suspend(Handle);
        }

        public void Resume()
        {
            NativeMethods.Resume(Handle);
            Refresh();
        }

        /// <summary>
        /// With force false the user is asked first; returns true only when the tab was removed.
        /// Suspend and Resume sit in try/finally, so drawing resumes even if the removal throws.
        /// </summary>
        public bool ClosePage(TabPage tab, bool force)
        {
            var allowed = true;
            if (!force)
            {
                // AskClosePage returns true for No, so allowed is true only when the user answers
                // Yes.
                allowed = !AskClosePage(tab.Text);
            }

            if (tab != null & allowed)
            {
                try
                {
                    Suspend();

                    RemoveTabClosing();

                    tabControlViewers.TabPages.Remove(tab);
                    pageList.RemovePageFromPageListByTab(tab);

                    UpdateAddPageButtonVisibility();

                    SetTabClosing();
                }
                finally
                {
                    Resume();
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delegates the reset to pageList with drawing suspended; the finally block resumes and
        /// refreshes whether or not the reset throws.
        /// </summary>
        public void ResetLayout()
        {
            try
            {
                NativeMethods.Suspend(Handle);

                pageList.ResetLayout();
            }
            finally
            {
                NativeMethods.Resume(Handle);

                Refresh();
            }
        }

        /// <summary>
        /// Replaces the designer's fixed English menu texts with localized strings.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();

            addNewPageToolStripMenuItem.Text = Strings.ViewerAddNewPage;
            closeToolStripMenuItem.Text = Strings.ViewerClosePage;
            closeAllPagesToolStripMenuItem.Text = Strings.ViewerClosAllPages;
            closeOtherPagesToolStripMenuItem.Text = Strings.ViewerCloseAllPagesButThis;
            resetToOriginalLayoutToolStripMenuItem.Text = Strings.ViewerResetToOriginalLayout;
        }

        private bool AskCloseAllPages()
        {
            var result = MessageBoxContainer.Show(() => Strings.ViewerReallyCloseAllPages, () => Strings.ViewerClosAllPages, MessageBoxButtons.YesNo);
            return result == DialogResult.Yes;
        }

        private void AddButtonPressed()
        {
            NewPageRequested?.Invoke();
        }

        private void CloseCurrentPage(bool force)
        {
            ClosePage(contextTab, force);
        }

        /// <summary>
        /// Reading Handle for the log creates the window handle if it does not exist yet.
        /// </summary>
        private void InitializeDx()
        {
            GlobalChangeDelegator.Instance.Log(ElsaFen.LibInternal.Basics.Enumerations.LoggerLevels.Debug, "ViewerEngine handle: " + Handle);
            // DX is initialized only when SystemHelper.IsRunning, otherwise EngineReady stays
            // false. The size passed is the default font converted from points to 96-DPI pixels,
            // passed through ScaleY and rounded up: 8.25 pt gives 8.25 / 72 * 96 = 11 before
            // scaling.
            if (SystemHelper.IsRunning)
            {
                //font size at normal screen scaled to real size
                EngineReady = DX.Instance.Init((float)Math.Ceiling((double)ScaleY(System.Drawing.SystemFonts.DefaultFont.SizeInPoints / 72f * 96f)));
            }
        }

        private bool AskCloseOtherPages()
        {
            var result =
                MessageBoxContainer.Show(
                    () => string.Format(Strings.ViewerReallyCloseAllPagesButConfirm, contextTab.Text),
                    () => Strings.ViewerClosePage, MessageBoxButtons.YesNo);
            return result == DialogResult.Yes;
        }

        private void CloseAllPagesToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (AskCloseAllPages())
            {
                try
                {
                    Suspend();

                    CloseAllPages();
                }
                finally
                {
                    Resume();
                }
            }
            // Checked even when the user declines; it fires only if PageCount is already 0.
            CheckAndNotifyAllTabsClosed();
        }

        /// <summary>
        /// Relies on contextTab set by the menu's Opening handler; if no page matches it, nothing
        /// is closed.
        /// </summary>
        private void CloseOtherPagesToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (AskCloseOtherPages())
            {
                try
                {
                    Suspend();
                    var page = pageList.FindPageByTab(contextTab);
                    if (page != null)
                    {
                        CloseOtherPages(page);
                    }
                }
                finally
                {
                    Resume();
                }
            }
        }

        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            CloseCurrentPage(false);
            CheckAndNotifyAllTabsClosed();
        }

        /// <summary>
        /// Called after the single-page and close-all paths, so the host is told once PageCount
        /// reaches 0, for example after the last page is closed.
        /// </summary>
        private void CheckAndNotifyAllTabsClosed()
        {
            if (PageCount == 0)
            {
                AllTabsClosed?.Invoke();
            }
        }

        /// <summary>
        /// Records the tab under the cursor for the close items, and a right-click on the fake
        /// add-button tab cancels the menu. Tab counts include that fake tab, so &gt; 1 means at
        /// least one real page and &gt; 2 at least two. With no tab under the cursor contextTab is
        /// null, and the page-specific items are hidden.
        /// </summary>
        private void ContextMenuStripTabsOpening(object sender, CancelEventArgs e)
        {
            contextTab = tabControlViewers.TabFromPoint(tabControlViewers.PointToClient(MousePosition));
            if (contextTab?.Text == TabControlEx.FakeAddButtonTabName)
            {
                e.Cancel = true;
                return;
            }
            // Add new page is shown only when a host has subscribed to NewPageRequested.
            addNewPageToolStripMenuItem.Visible = NewPageRequested != null;
            addNewPageToolStripMenuItem.Enabled = pageList.Count < MaxPages;
            closeOtherPagesToolStripMenuItem.Enabled = tabControlViewers.TabPages.Count > 2;
            closeOtherPagesToolStripMenuItem.Visible = contextTab != null;
            closeAllPagesToolStripMenuItem.Enabled = tabControlViewers.TabPages.Count > 1;
            closeToolStripMenuItem.Enabled = tabControlViewers.TabPages.Count > 1;
            closeToolStripMenuItem.Visible = contextTab != null;
            resetToOriginalLayoutToolStripMenuItem.Enabled = tabControlViewers.TabPages.Count > 1;
        }

        private void RemoveTabClosing()
        {
            tabControlViewers.TabClosing -= TabControlViewersTabClosing;
        }

        private void SetTabClosing()
        {
            tabControlViewers.TabClosing += TabControlViewersTabClosing;
        }

        /// <summary>
        /// Cancels the control's close when ClosePage did not remove the tab, for example when the
        /// user answered No.
        /// </summary>
        private void TabControlViewersTabClosing(object sender, TabCloseEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = !ClosePage(e.Tab, false);
                CheckAndNotifyAllTabsClosed();
            }
        }

        /// <summary>
        /// Returns true when the user answers No, the opposite of the other Ask methods.
        /// </summary>
        private bool AskClosePage(string p)
        {
            var result =
                MessageBoxContainer.Show(() => string.Format(Strings.ViewerReallyCloseSpecificPage, p),
                    () => Strings.ViewerClosePage, MessageBoxButtons.YesNo);
            return result == DialogResult.No;
        }

        private void ResetToOriginalLayoutToolStripMenuItemClick(object sender, EventArgs e)
        {
            ResetLayout();
        }

        /// <summary>
        /// Right-clicks on the engine itself show the same tab menu at the cursor, and contextTab
        /// is resolved again in Opening.
        /// </summary>
        private void ViewerEngineMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripTabs.Show(PointToScreen(e.Location));
            }
        }

        private void OnAddNewPageToolStripMenuItemClick(object sender, EventArgs e)
        {
            NewPageRequested?.Invoke();
            UpdateAddPageButtonVisibility();
        }

        /// <summary>
        /// Releases the menu container, pageList and then DX; Cleanup pairs with the Init in
        /// InitializeDx.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                contextTab = null;
                if (components != null)
                {
                    components.Dispose();
                }
                components = null;
                if (pageList != null)
                {
                    pageList.Dispose();
                }
                pageList = null;

                DX.Instance.Cleanup();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStripTabs = new System.Windows.Forms.ContextMenuStrip(components);
            addNewPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            closeAllPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            closeOtherPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            resetToOriginalLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tabControlViewers = new ElsaFen.Viewer.Viewer.UserControls.TabControl.TabControlEx();
            contextMenuStripTabs.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenuStripTabs
            // 
            this.contextMenuStripTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewPageToolStripMenuItem,
            this.toolStripMenuItem1,
            this.closeToolStripMenuItem,
            this.closeAllPagesToolStripMenuItem,
            this.closeOtherPagesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.resetToOriginalLayoutToolStripMenuItem});
            this.contextMenuStripTabs.Name = "contextMenuStripTabs";
            this.contextMenuStripTabs.Size = new System.Drawing.Size(227, 126);
            this.contextMenuStripTabs.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripTabsOpening);
            // 
            // addNewPageToolStripMenuItem
            // 
            this.addNewPageToolStripMenuItem.Name = "addNewPageToolStripMenuItem";
            this.addNewPageToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.addNewPageToolStripMenuItem.Text = "Add new page";
            this.addNewPageToolStripMenuItem.Visible = false;
            this.addNewPageToolStripMenuItem.Click += new System.EventHandler(this.OnAddNewPageToolStripMenuItemClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(223, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.closeToolStripMenuItem.Text = "Close page";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
            // 
            // closeAllPagesToolStripMenuItem
            // 
            this.closeAllPagesToolStripMenuItem.Name = "closeAllPagesToolStripMenuItem";
            this.closeAllPagesToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.closeAllPagesToolStripMenuItem.Text = "Close all pages";
            this.closeAllPagesToolStripMenuItem.Click += new System.EventHandler(this.CloseAllPagesToolStripMenuItemClick);
            // 
            // closeOtherPagesToolStripMenuItem
            // 
            this.closeOtherPagesToolStripMenuItem.Name = "closeOtherPagesToolStripMenuItem";
            this.closeOtherPagesToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.closeOtherPagesToolStripMenuItem.Text = "Close all other pages but this";
            this.closeOtherPagesToolStripMenuItem.Click += new System.EventHandler(this.CloseOtherPagesToolStripMenuItemClick);
            // 
            // resetToOriginalLayoutToolStripMenuItem
            // 
            this.resetToOriginalLayoutToolStripMenuItem.Name = "resetToOriginalLayoutToolStripMenuItem";
            this.resetToOriginalLayoutToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.resetToOriginalLayoutToolStripMenuItem.Text = "Reset to original layout";
            this.resetToOriginalLayoutToolStripMenuItem.Click += new System.EventHandler(this.ResetToOriginalLayoutToolStripMenuItemClick);
            // 
            // tabControlViewers
            // 
            this.tabControlViewers.AddButtonPressed = null;
            this.tabControlViewers.ContextMenuStrip = this.contextMenuStripTabs;
            this.tabControlViewers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlViewers.ItemSize = new System.Drawing.Size(200, 25);
            this.tabControlViewers.Location = new System.Drawing.Point(0, 0);
            this.tabControlViewers.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlViewers.Name = "tabControlViewers";
            this.tabControlViewers.Padding = new System.Drawing.Point(0, 0);
            this.tabControlViewers.SelectedIndex = 0;
            this.tabControlViewers.ShowAddButton = true;
            this.tabControlViewers.ShowCloseButtons = true;
            this.tabControlViewers.ShowTabContextMenu = true;
            this.tabControlViewers.ShowTabs = true;
            this.tabControlViewers.Size = new System.Drawing.Size(510, 385);
            this.tabControlViewers.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlViewers.TabIndex = 0;
            this.tabControlViewers.TabClosing += new ElsaFen.Viewer.Viewer.UserControls.TabControl.TabCloseDelegate(this.TabControlViewersTabClosing);
            // 
            // ViewerEngine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tabControlViewers);
            this.Name = "ViewerEngine";
            this.Size = new System.Drawing.Size(510, 385);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewerEngineMouseDown);
            this.contextMenuStripTabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        private IContainer components;
        private ContextMenuStrip contextMenuStripTabs;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem addNewPageToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Page objects matching the tabs in tabControlViewers; null after Dispose.
        /// </summary>
        private Pages pageList;
        /// <summary>
        /// Tab under the cursor when the context menu opened; the close and close-others actions
        /// act on it.
        /// </summary>
        private TabPage contextTab;
        private ToolStripMenuItem closeAllPagesToolStripMenuItem;
        private ToolStripMenuItem closeOtherPagesToolStripMenuItem;
        private ToolStripMenuItem resetToOriginalLayoutToolStripMenuItem;
        private TabControlEx tabControlViewers;
        private ToolStripSeparator toolStripMenuItem2;
    }
}
