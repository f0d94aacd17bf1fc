/*
 * Shows a set of titled option pages: a list view on the left lists each page's Title, and all
 * pages sit stacked in one panel, each filling it. Selecting an entry brings its page to the
 * front, so z-order decides which page is visible. AddControls adds pages, rebinds the list, docks
 * and scales every page, and selects the first entry. A click on empty list space restores the
 * last selection, so a page stays chosen.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using Strings = ElsaFen.LibInternal.Globalization.Strings;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class OptionsForm : NuFormGlobalization
    {
        #region Private Fields

        private readonly IHelpFileHelper help = new HelpFileHelper();

        /// <summary>
        /// Every page passed to AddControls is kept here, and the list view is bound to this list.
        /// </summary>
        private readonly List<ITitledControl> controlList = new List<ITitledControl>();

        /// <summary>
        /// The page selected last; OnListViewClick restores it when a click clears the selection.
        /// </summary>
        private object lastSelection;

        #endregion

        #region Constructors

        public OptionsForm()
        {
            InitializeComponent();
            MakeBorderless();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Counts every child of the panel, including any that are not ITitledControl.
        /// </summary>
        public int ControlsCount()
        {
            return resizePanelOptions.Controls.Count;
        }

        /// <summary>
        /// SetControls walks the whole accumulated list, not only the pages just passed in.
        /// </summary>
        public void AddControls(IEnumerable<ITitledControl> controls)
        {
            controlList.AddRange(controls);
            SetControls();
        }

        public void RemoveControls()
        {
            // ToList takes a snapshot because removing from Controls while enumerating it would
            // break the loop. Only the panel changes; controlList and the list view keep their
            // entries.
            foreach (Control control in resizePanelOptions.Controls.Cast<Control>().ToList())
            {
                if (control is ITitledControl)
                {
                    resizePanelOptions.Controls.Remove(control);
                }
            }
        }

        #endregion

        #region Protected Methods

        protected override void SetResources()
        {
            base.SetResources();
            // BuildList(true) rebuilds the rows while preserving state, so titles are read again
            // after the resources change.
            listView.BuildList(true);
            Text = Strings.ViewerSettings;
        }

        #endregion

        #region Event handlers

        private void OnHelpClick(object sender, EventArgs e)
        {
            help.ShowHelp();
        }

        private void ListViewItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs listViewItemSelectionChangedEventArgs)
        {
            // The selected object is the page itself; the null-conditional skips the call when the
            // selection is empty.
            lastSelection = listView.SelectedObject;
            ((Control)listView.SelectedObject)?.BringToFront();
        }

        #endregion

        #region Private Methods

        private void SetControls()
        {
            listView.SetObjects(controlList);

            foreach (var cont in controlList)
            {
                if (cont is UserControl control)
                {
                    resizePanelOptions.Controls.Add(control);
                    // Fill docking stacks every page over the same area.
                    control.Dock = DockStyle.Fill;
                    // Scales the page by the form's ScaleFactors, so a page added later matches
                    // the form's current scaling.
                    control.Scale(ScaleFactors);
                }
            }

            if (listView.Items.Count > 0)
            {
                listView.SelectedIndex = 0;
                // Sets this explicitly so that a click on empty space before any user choice
                // brings back the first page.
                lastSelection = listView.SelectedObject;
            }
        }

        private void OnListViewClick(object sender, EventArgs e)
        {
            // No item under the mouse means the click landed on empty space and the list dropped
            // its selection. Handles both Click and DoubleClick.
            if (listView.MouseMoveHitTest.Item == null)
            {
                listView.SelectObject(lastSelection);
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.okCancel1 = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.listView = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumnTitle = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.resizePanelOptions = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.listView)).BeginInit();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.Transparent;
            this.okCancel1.ButtonCancelIsNo = false;
            this.okCancel1.ButtonOkIsYes = false;
            this.okCancel1.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.EnableButtonCancel = true;
            this.okCancel1.EnableButtonHelp = true;
            this.okCancel1.EnableButtonOk = true;
            this.okCancel1.Location = new System.Drawing.Point(10, 613);
            this.okCancel1.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel1.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.ShowButtonCancel = true;
            this.okCancel1.ShowButtonHelp = true;
            this.okCancel1.ShowButtonOk = true;
            this.okCancel1.Size = new System.Drawing.Size(736, 25);
            this.okCancel1.TabIndex = 0;
            this.okCancel1.TabStop = false;
            this.okCancel1.TextButtonCancel = "Abbrechen";
            this.okCancel1.TextButtonHelp = "Hilfe";
            this.okCancel1.TextButtonOk = "OK";
            // 
            // listView
            // 
            this.listView.AllColumns.Add(this.olvColumnTitle);
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnTitle});
            this.listView.CopySelectionOnControlC = false;
            this.listView.CopySelectionOnControlCUsesDragSource = false;
            this.listView.Dock = System.Windows.Forms.DockStyle.Left;
            this.listView.FullRowSelect = true;
            this.listView.HasCollapsibleGroups = false;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.SelectAllOnControlA = false;
            this.listView.SelectColumnsMenuStaysOpen = false;
            this.listView.ShowCommandMenuOnRightClick = true;
            this.listView.ShowFilterMenuOnRightClick = false;
            this.listView.ShowGroups = false;
            this.listView.ShowHeaderInAllViews = false;
            this.listView.Size = new System.Drawing.Size(198, 563);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.UseCustomSelectionColors = true;
            this.listView.UseHotItem = true;
            this.listView.UseTranslucentHotItem = true;
            this.listView.UseTranslucentSelection = true;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.VirtualMode = true;
            this.listView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListViewItemSelectionChanged);
            this.listView.Click += new System.EventHandler(this.OnListViewClick);
            this.listView.DoubleClick += new System.EventHandler(this.OnListViewClick);
            // 
            // olvColumnTitle
            // 
            this.olvColumnTitle.AspectName = "Title";
            this.olvColumnTitle.CellPadding = null;
            this.olvColumnTitle.FillsFreeSpace = true;
            this.olvColumnTitle.Groupable = false;
            this.olvColumnTitle.Hideable = false;
            this.olvColumnTitle.IsEditable = false;
            this.olvColumnTitle.Searchable = false;
            this.olvColumnTitle.ShowTextInHeader = false;
            this.olvColumnTitle.UseFiltering = false;
            // 
            // resizePanelOptions
            // 
            this.resizePanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resizePanelOptions.Location = new System.Drawing.Point(198, 0);
            this.resizePanelOptions.Margin = new System.Windows.Forms.Padding(0);
            this.resizePanelOptions.Name = "resizePanelOptions";
            this.resizePanelOptions.Size = new System.Drawing.Size(538, 563);
            this.resizePanelOptions.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.resizePanelOptions);
            this.panelContainer.Controls.Add(this.listView);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(10, 40);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelContainer.Size = new System.Drawing.Size(736, 573);
            this.panelContainer.TabIndex = 11;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 648);
            this.Controls.Add(this.panelContainer);
            this.Controls.Add(this.okCancel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "OptionsForm";
            this.Controls.SetChildIndex(this.okCancel1, 0);
            this.Controls.SetChildIndex(this.panelContainer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.listView)).EndInit();
            this.panelContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OkCancel okCancel1;
        private Panel resizePanelOptions;
        private FastObjectListView listView;
        private OLVColumn olvColumnTitle;
        private Panel panelContainer;
    }
}
