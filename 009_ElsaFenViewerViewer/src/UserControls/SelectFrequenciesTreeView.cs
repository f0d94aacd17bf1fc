using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Used to select signal frequencies in a tree view.
    /// </summary>
    public class SelectFrequenciesTreeView : UserControlGlobalization, ISelectSignalFrequenciesView, ISelectFrequenciesView
    {
        #region Fields

        /// <summary>
        /// Required designer variable container.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Used to center/align the vertical center of the label control with the fields next to it.
        /// </summary>
        private System.Windows.Forms.Panel PanelAlignTopLabel;

        /// <summary>
        /// These fields are protected so that subclasses can reach the tree and its single column.
        /// </summary>
        protected TreeListView treeListView;
        protected OLVColumn olvColumn;

        #endregion

        /// <summary>
        /// Initializes a new instance of the course selection window.
        /// </summary>
        public SelectFrequenciesTreeView()
        {
            InitializeComponent();
            // Every row object must be a FrequencyBandsModel, or this cast throws. A node with no
            // children shows no expand glyph.
            treeListView.CanExpandGetter = (object sender) => ((FrequencyBandsModel)sender).Children.Count > 0;
            // Children are only fetched for nodes that the CanExpandGetter above reports as
            // expandable.
            treeListView.ChildrenGetter = (object sender) => ((FrequencyBandsModel)sender).Children;
            treeListView.TreeColumnRenderer = new CustomFreqBandsTreeRenderer { ShowBearingsWithoutFactors = false };
            // The column caption is set here and again in SetResources so that it follows the
            // current culture.
            olvColumn.Text = Strings.CaptionCharacValueName;
        }

        /// <summary>
        /// Occurs when the user is dis-/selecting a tree view node with "CheckBoxes".
        /// </summary>
        public event ItemCheckedEventHandler ItemChecked;

        /// <summary>
        /// Gets the tree view to access "Model Objects" - "ObjectListView".
        /// </summary>
        public TreeListView TreeListView
        {
            get { return treeListView; }
            internal set
            {
                // A null value is ignored and the existing tree is kept, so the property getter
                // never returns null through this setter.
                treeListView = value ?? treeListView;
            }
        }

        /// <summary>
        /// Occurs when the mouse pointer is not hovering over the object.
        /// </summary>
        public event EventHandler TreeMouseLeave;

        /// <summary>
        /// Occurs when the mouse pointer moves over the tree view.
        /// </summary>
        public event MouseEventHandler TreeMouseMove;

        /// <summary>
        /// Update all resources to the new culture.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            olvColumn.Text = Strings.CaptionCharacValueName;
        }

        #region Events

        #region FrequencyBandsTreeView

        /// <summary>
        /// Docks the control to fill its parent when not in design mode.
        /// </summary>
        private void FrequencyBandsTreeViewParentChanged(object sender, EventArgs e)
        {
            // The LicenseManager check stops the designer from docking the control to fill the
            // design surface.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // This runs on every parent change, including removal, so any Dock value a caller
                // set earlier is overwritten.
                Dock = DockStyle.Fill;
            }
        }

        #endregion

        #region treeListView

        /// <summary>
        /// Occurs when a tree view node is checked or unchecked.
        /// </summary>
        private void TreeListViewItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var h = ItemChecked;
            // The original tree sender is passed on, not this control, so subscribers receive the
            // TreeListView.
            h?.Invoke(sender, e);
        }

        /// <summary>
        /// Occurs when the mouse pointer moves over the object.
        /// </summary>
        private void TreeListViewMouseMove(object sender, MouseEventArgs e)
        {
            var h = TreeMouseMove;
            h?.Invoke(sender, e);
        }

        /// <summary>
        /// Occurs when a key is pressed while the control has focus.
        /// </summary>
        private void TreeListViewKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift+C collapses all nodes and Ctrl+Shift+E expands them. Any other key is
            // left to the tree's default handling.
            if (e.Shift && e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    treeListView.CollapseAll();
                }

                if (e.KeyCode == Keys.E)
                {
                    treeListView.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Occurs when the mouse isn't hovering over the object.
        /// </summary>
        private void TreeListViewMouseLeave(object sender, EventArgs e)
        {
            var h = TreeMouseLeave;
            h?.Invoke(sender, e);
        }

        #endregion

        #endregion


        #region Methods

        #region base class

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes everything the designer placed in
            // it.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeListView = new BrightIdeasSoftware.TreeListView();
            this.olvColumn = new BrightIdeasSoftware.OLVColumn();
            this.PanelAlignTopLabel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListView
            // 
            this.treeListView.AllColumns.Add(this.olvColumn);
            this.treeListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeListView.CellEditEnterChangesRows = true;
            this.treeListView.CheckBoxes = true;
            this.treeListView.CheckedAspectName = "Checked";
            this.treeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn});
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.FullRowSelect = true;
            this.treeListView.HideSelection = false;
            this.treeListView.Location = new System.Drawing.Point(0, 10);
            this.treeListView.Name = "treeListView";
            this.treeListView.OwnerDraw = true;
            this.treeListView.ShowGroups = false;
            this.treeListView.ShowImagesOnSubItems = true;
            this.treeListView.Size = new System.Drawing.Size(864, 417);
            this.treeListView.TabIndex = 3;
            this.treeListView.UseCompatibleStateImageBehavior = false;
            this.treeListView.UseHotItem = true;
            this.treeListView.UseTranslucentHotItem = true;
            this.treeListView.UseTranslucentSelection = true;
            this.treeListView.View = System.Windows.Forms.View.Details;
            this.treeListView.VirtualMode = true;
            this.treeListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.TreeListViewItemChecked);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeListViewKeyDown);
            this.treeListView.MouseLeave += new System.EventHandler(this.TreeListViewMouseLeave);
            this.treeListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TreeListViewMouseMove);
            // 
            // olvColumn
            // 
            this.olvColumn.AspectName = "Text";
            this.olvColumn.CellPadding = null;
            this.olvColumn.FillsFreeSpace = true;
            this.olvColumn.Groupable = false;
            this.olvColumn.Hideable = false;
            this.olvColumn.IsEditable = false;
            this.olvColumn.IsTileViewColumn = true;
            this.olvColumn.Searchable = false;
            this.olvColumn.Text = "";
            // 
            // PanelAlignTopLabel
            // 
            this.PanelAlignTopLabel.BackColor = System.Drawing.SystemColors.Window;
            this.PanelAlignTopLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelAlignTopLabel.Location = new System.Drawing.Point(0, 0);
            this.PanelAlignTopLabel.Name = "PanelAlignTopLabel";
            this.PanelAlignTopLabel.Size = new System.Drawing.Size(864, 10);
            this.PanelAlignTopLabel.TabIndex = 8;
            // 
            // SelectFrequenciesTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.treeListView);
            this.Controls.Add(this.PanelAlignTopLabel);
            this.Name = "SelectFrequenciesTreeView";
            this.Size = new System.Drawing.Size(864, 427);
            this.ParentChanged += new System.EventHandler(this.FrequencyBandsTreeViewParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
