/*
 * Shows a navigation tree that switches between a device tree and a facility tree, hosts a device
 * filter in a drop-down, and turns context-menu clicks into events for outside handlers. The
 * constructor takes the last tree choice from the options history, then builds the filter popup
 * and wires the context items. SetStructure loads the roots, expands them and installs a model
 * filter that goes through the virtual ApplyFilter. ShowDeviceTree and the two tree-choice menu
 * items are kept in step, and the unassigned-devices warning appears only while the facility tree
 * is shown. Delete, acknowledge and show/hide actions cast the selected object to
 * NavigationTreeModel and hand it, or its Tag, to subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Interfaces;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility
{
    /// <summary>
    /// Builds on TreeControl, whose Tree, toolStrip, contextMenu, infobar and tree-choice menu
    /// items it uses directly; the class is not partial, so those members come from the base, while
    /// the extra menu items and the filter button are created in this class's own
    /// InitializeComponent.
    /// </summary>
    public class SmartUtilityTreeControl : TreeControl, ISmartUtilityTreeControl
    {
        /// <summary>
        /// Backing field for ShowDeviceTree: true means the device tree, false means the facility
        /// tree.
        /// </summary>
        private bool showDeviceTree;
        /// <summary>
        /// Created on first read of TreeControl around Tree, unless a wrapper is assigned from
        /// outside first.
        /// </summary>
        private IObjectTreeListViewWrapper<NavigationTreeModel> treeWrapper;
        private DeviceTreeFilterControl filterControl;
        /// <summary>
        /// Last count given to UnassignedDevices, which decides whether the info bar warning is
        /// shown.
        /// </summary>
        private int unassignedDevices;

        /// <summary>
        /// Popup that holds filterControl. Field initializers run before the constructor body, so
        /// it already exists when InitializeComponent makes it the filter button's DropDown.
        /// </summary>
        private readonly ToolStripDropDown toolStripDropDown = new ToolStripDropDown
                                                                   {
                                                                       CanOverflow = true,
                                                                       AutoClose = true,
                                                                       DropShadowEnabled = true,
                                                                       BackColor = SystemColors.Window
                                                                   };

        public SmartUtilityTreeControl()
        {
            this.InitializeComponent();
            // Goes through the setter, so the column caption is set even when the stored value
            // matches the default false.
            this.ShowDeviceTree = Viewer.Options.Options.Instance.History.ShowDeviceTree;
            // Needed when the stored value is false: the setter then sees no change and leaves
            // both menu checks alone.
            this.toolStripMenuItemDeviceTree.Checked = this.ShowDeviceTree;
            this.toolStripMenuItemAssetTree.Checked = !this.ShowDeviceTree;

            // Must follow InitializeComponent, because it hooks the context items created there.
            PrepareControls();
        }

        public event EventHandler OnShowDeviceTreeChanged;

        /// <summary>
        /// Subscribers are attached straight to the menu item's Click, so handlers receive the menu
        /// item as sender, not this control.
        /// </summary>
        public event EventHandler OnContextShowHideButtonClicked
        {
            add
            {
                this.contextItemShowHide.Click += value;
            }
            remove
            {
                this.contextItemShowHide.Click -= value;
            }
        }

        /// <summary>
        /// Raised with the selected IVhfDeviceInfo as sender instead of this control.
        /// </summary>
        public event EventHandler OnDeleteDeviceButtonClicked;

        public event EventHandler OnDeleteButtonClicked;

        public event EventHandler OnAcknowledgeDeviceButtonClicked;

        public event EventHandler OnContextRenameButtonClicked
        {
            add
            {
                this.contextItemRename.Click += value;
            }
            remove
            {
                this.contextItemRename.Click -= value;
            }
        }

        /// <summary>
        /// Raised by show/hide with the toggled NhPlanningLevelJobConfigMap as sender.
        /// </summary>
        public event EventHandler SaveMapChanges;

        public bool ShowDeviceTree
        {
            get { return this.showDeviceTree; }
            set
            {
                // The event and menu checks react only to a real change; the caption below is
                // updated on every set.
                if (this.showDeviceTree != value)
                {
                    this.showDeviceTree = value;
                    this.toolStripMenuItemDeviceTree.Checked = value;
                    this.toolStripMenuItemAssetTree.Checked = !value;
                    this.OnShowDeviceTreeChanged?.Invoke(this, EventArgs.Empty);

                    if (this.showDeviceTree)
                    {
                        // Only the switch to the device tree hides the warning; switching back
                        // does not show it again until UnassignedDevices is next set.
                        this.infobar.Visible = false;
                    }
                }

                this.olvColumnText.Text = showDeviceTree ? Strings.DeviceView : Strings.FacilityView;
            }
        }

        public int UnassignedDevices
        {
            get => this.unassignedDevices;
            set
            {
                this.unassignedDevices = value;

                // Example: setting 3 while the facility tree is shown displays the warning with 3;
                // with the device tree it is only stored. Setting 0 leaves an already shown
                // warning in place.
                if (this.UnassignedDevices > 0 && !this.ShowDeviceTree)
                {
                    this.infobar.Show(string.Format(Strings.NotAssignedDevicesWarning, value));
                }
            }
        }

        public IObjectTreeListViewWrapper<NavigationTreeModel> TreeControl
        {
            get
            {
                return this.treeWrapper ?? (treeWrapper = new ObjectTreeListViewWrapper<NavigationTreeModel>(Tree));
            }
            set { this.treeWrapper = value; }
        }

        public ToolStrip ToolStrip
        {
            get { return this.toolStrip; }
        }

        public OLVColumn OlvColumn
        {
            get { return this.olvColumnText; }
            set { this.olvColumnText = value; }
        }

        public DeviceTreeFilterControl FilterControl
        {
            get { return this.filterControl; }
        }

        public ContextMenuStrip TreeContextMenu
        {
            get { return this.contextMenu; }
        }

        public bool RenameEnable
        {
            get { return this.contextItemRename.Enabled; }
            set { this.contextItemRename.Enabled = value; }
        }

        public bool ShowHideEnable
        {
            get { return this.contextItemShowHide.Enabled; }
            set { this.contextItemShowHide.Enabled = value; }
        }

        public bool SaveVisibilityImmediately { get; set; }

        public override bool IsFiltered
        {
            // Counts as filtered when either the base filter or the device filter is active.
            get { return base.IsFiltered || this.filterControl.FilterEnabled; }
        }

        public void EnablePlanningLevels(bool value)
        {
            this.toolStripMenuItemAssetTree.Enabled = value;
        }

        /// <summary>
        /// Full load: enables the tree selector and filter button and installs the model filter.
        /// SetStructureOnly below loads without touching the toolbar or the filter.
        /// </summary>
        public override void SetStructure(FilterableList<NavigationTreeModel> roots)
        {
            base.SetStructure(roots);

            this.toolStripDropDownButtonSelectTree.Enabled = true;
            this.toolStripDropDownButtonSelectTree.Visible = true;
            this.toolStripDropDownDeviceFilterButton.Enabled = true;

            this.Tree.ExpandAll();

            // A new ModelFilter is assigned each time, which makes the list apply filtering again
            // over the current roots.
            Tree.ModelFilter = new ModelFilter(OnFilterList);
        }

        public void SetStructureOnly(FilterableList<NavigationTreeModel> roots)
        {
            base.SetStructure(roots);

            this.Tree.ExpandAll();
        }

        public void HideToolBarControls(System.Collections.Generic.IEnumerable<ToolStripItem> items)
        {
            foreach (var toolStripItem in items)
            {
                toolStripItem.Visible = false;
            }
        }

        public override void SetFilterButtonsVisiblity(bool visible)
        {
            base.SetFilterButtonsVisiblity(visible);
            this.toolStripDropDownDeviceFilterButton.Visible = visible;
        }

        /// <summary>
        /// Hides trend, alarm, distribution and one further context item, which are declared in the
        /// base.
        /// </summary>
        public void PrepareContextItemsForDesigner()
        {
            this.filterTrendsToolStripMenuItem.Visible = false;
            this.ackAlarmsMenuItem.Visible = false;
            this.distributionDiagramMenuItem.Visible = false;
            this.toolStripMenuItem2.Visible = false;
        }

        /// <summary>
        /// Import accepts only one file in this tree.
        /// </summary>
        protected override void ButtonImportClick(object sender, EventArgs e)
        {
            this.OpenFileDialog.Multiselect = false;
            base.ButtonImportClick(sender, e);
        }

        /// <summary>
        /// Collapses only the selected node; without a selection the base behaviour applies. Expand
        /// below works the same way.
        /// </summary>
        protected override void OnToolStripButtonCollapseClick(object sender, EventArgs e)
        {
            if (this.Tree.SelectedObject != null)
            {
                this.Tree.Collapse(this.Tree.SelectedObject);
                return;
            }

            base.OnToolStripButtonCollapseClick(sender, e);
        }

        /// <summary>
        /// Returns false for every value; OnFilterList calls this, so a further subclass can
        /// override it to decide what the filter keeps.
        /// </summary>
        protected override bool ApplyFilter(object value)
        {
            return false;
        }

        protected override void OnToolStripButtonExpandClick(object sender, EventArgs e)
        {
            if (this.Tree.SelectedObject != null)
            {
                this.Tree.Expand(this.Tree.SelectedObject);
                return;
            }

            base.OnToolStripButtonExpandClick(sender, e);
        }

        /// <summary>
        /// Shared by both tree-choice items: whichever item raised it, the other is set to the
        /// opposite, so exactly one stays checked.
        /// </summary>
        protected override void OnToolStripMenuItemDeviceTreeCheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.toolStripMenuItemAssetTree)
            {
                this.toolStripMenuItemDeviceTree.Checked = !this.toolStripMenuItemAssetTree.Checked;
            }
            else if (sender == this.toolStripMenuItemDeviceTree)
                {
                    this.toolStripMenuItemAssetTree.Checked = !this.toolStripMenuItemDeviceTree.Checked;
                }

            // The device item decides the tree shown; the tree is then expanded and the filter
            // reinstalled for the new content.
            this.ShowDeviceTree = this.toolStripMenuItemDeviceTree.Checked;
            this.Tree.ExpandAll();
            this.Tree.ModelFilter = new ModelFilter(OnFilterList);
        }

        /// <summary>
        /// Reloads the filter tooltip and column caption from the current resource strings.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            this.toolStripDropDownDeviceFilterButton.ToolTipText = Strings.ViewerFilterTooltipp;
            this.olvColumnText.Text = showDeviceTree ? Strings.DeviceView : Strings.FacilityView;
        }

        /// <summary>
        /// Adapter that fits ModelFilter's predicate shape and routes every call to the virtual
        /// ApplyFilter.
        /// </summary>
        private bool OnFilterList(object value)
        {
            return ApplyFilter(value);
        }

        private void PrepareControls()
        {
            // The Close callback lets the filter control shut its own popup through OnCloseFilter.
            this.filterControl = new DeviceTreeFilterControl
                                     {
                                         Close = this.OnCloseFilter
                                     };

            var host = new ToolStripControlHost(this.filterControl)
                           {
                               Margin = new Padding(5),
                               Padding = Padding.Empty,
                               BackColor = SystemColors.Window,
                               Font = SystemFonts.DefaultFont
                           };

            this.toolStripDropDown.Items.Add(host);

            // The select-folder button is hidden and also removed from the toolbar.
            toolStripButtonSelectFolder.Visible = false;
            toolStrip.Items.Remove(toolStripButtonSelectFolder);

            // Delete and acknowledge are wired here; show/hide is wired in InitializeComponent.
            contextItemDeleteDevice.Click += ContextMenuDeleteDevice_OnClick;
            contextItemDelete.Click += ContextMenuDelete_OnClick;
            contextItemAcknowledgeAlarm.Click += ContextMenuAcknowledgeAlarm_OnClick;
        }

        private void OnToolStripDropDownDeviceFilterButtonDropDownOpening(object sender, EventArgs e)
        {
            // Init runs on every opening, so the filter control is prepared again each time it is
            // shown.
            this.filterControl?.Init();
        }

        private void OnToolStripDropDownDeviceFilterButtonDropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (this.filterControl.FilterEnabled)
                {
                    // Try to get all tree nodes to get checked
                    this.Tree.ExpandAll();
                }

                Tree.ModelFilter = new ModelFilter(OnFilterList);
                UpdateTreeBackColor();
                // The button icon reflects whether the device filter is now active.
                this.toolStripDropDownDeviceFilterButton.Image = (this.filterControl.FilterEnabled ? ImageResourceHelper.GetFilterActiveResourceBitmap() : ImageResourceHelper.GetFilter2HSResourceBitmap());
            }
            catch (Exception ex)
            {
                // Any failure while applying the filter is only written to the console and
                // swallowed.
                Console.WriteLine(ex);
            }
        }

        private void OnCloseFilter()
        {
            this.toolStripDropDown.Close();
        }

        private void ContextMenuDeleteDevice_OnClick(object sender, EventArgs e)
        {
            // Expects a selected NavigationTreeModel whose Tag implements IVhfDeviceInfo; with no
            // selection or another Tag type the cast throws.
            var vhfDeviceInfo = (IVhfDeviceInfo)((NavigationTreeModel)this.TreeControl.SelectedObject).Tag;
            this.OnDeleteDeviceButtonClicked?.Invoke(vhfDeviceInfo, EventArgs.Empty);
        }

        private void ContextMenuDelete_OnClick(object sender, EventArgs e)
        {
            var treeModel = (NavigationTreeModel)this.TreeControl.SelectedObject;
            // Database instances go to the device-delete event with the Tag cast to
            // IVhfDeviceInfo; every other node goes to OnDeleteButtonClicked as an anonymous
            // object with Sender and Node, which handlers must read by reflection or dynamic.
            if (treeModel.Tag is ISmartUtilityDatabaseInstance)
            {
                this.OnDeleteDeviceButtonClicked?.Invoke((IVhfDeviceInfo)treeModel.Tag, EventArgs.Empty);
                return;
            }

            this.OnDeleteButtonClicked?.Invoke(new { Sender = sender, Node = treeModel}, EventArgs.Empty);
        }

        private void ContextMenuAcknowledgeAlarm_OnClick(object sender, EventArgs e)
        {
            var treeModel = (NavigationTreeModel)this.TreeControl.SelectedObject;
            this.OnAcknowledgeDeviceButtonClicked?.Invoke(treeModel, EventArgs.Empty);
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // With nothing selected the whole menu is disabled and the item settings below are
            // skipped.
            this.contextMenu.Enabled = this.TreeControl.SelectedItem != null;

            if (this.TreeControl.SelectedItem != null)
            {
                if (this.TreeControl.SelectedObject is NavigationTreeModel node)
                {
                    this.contextItemDeleteDevice.Visible = false;
                    // Delete is offered only when something subscribes to either delete event.
                    this.contextItemDelete.Visible = this.OnDeleteDeviceButtonClicked != null || this.OnDeleteButtonClicked != null;
                    // Show/hide appears only in the facility tree and is enabled only for
                    // planning-level map nodes.
                    this.contextItemShowHide.Enabled = !this.ShowDeviceTree && node.Tag is NhPlanningLevelJobConfigMap;
                    this.contextItemShowHide.Visible = !this.ShowDeviceTree;
                    this.contextItemAcknowledgeAlarm.Visible = !this.PlantDesignMode;
                    // Relies on enum order: PreAlarm and any higher status enable acknowledging.
                    this.contextItemAcknowledgeAlarm.Enabled = node.Alarm >= AlarmStatusDevice.PreAlarm;
                    this.ackAlarmsMenuItem.Enabled = ViewerLicense.FeatureAcknowledgeAlarmsEnabled;
                }
            }
        }

        private void ContextItemShowHide_Click(object sender, EventArgs e)
        {
            // Does nothing unless SaveVisibilityImmediately is set and a node is selected.
            if (this.SaveVisibilityImmediately && this.TreeControl.SelectedItem != null)
            {
                if (this.TreeControl.SelectedObject is NavigationTreeModel node)
                {
                    if (node.Tag is NhPlanningLevelJobConfigMap o)
                    {
                        // SaveMapChanges is raised for both directions, but only hiding changes
                        // the tree; making a map visible again does not add its node back.
                        o.Visible = !o.Visible;
                        this.SaveMapChanges?.Invoke(o, EventArgs.Empty);
                        if (!o.Visible)
                        {
                            var parent = node.Parent;

                            if (parent != null)
                            {
                                parent.Children.Remove(node);
                                // Marks the parent once with a trailing '*': "Hall" becomes
                                // "Hall*", "Hall*" stays as is, and empty text is left untouched.
                                if (parent.Text.Length > 0 && parent.Text[parent.Text.Length - 1] != '*')
                                {
                                    parent.Text += "*";
                                }

                                // Detached from its parent before the list removes it and
                                // rebuilds, so the model and the view agree.
                                node.Parent = null;
                            }

                            this.TreeControl.RemoveObject(this.TreeControl.SelectedObject);
                            this.TreeControl.TreeControl.RefreshObject(parent);
                            this.TreeControl.RebuildAll(true);
                            this.TreeControl.TreeControl.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a value when its recorded trend range overlaps the filter's start and end dates; a
        /// value with no recorded range is rejected.
        /// </summary>
        private bool ApplyDateFilter(VhfCharacteristicValueInfo charaInfo)
        {
            if (this.FilterControl.TrendRanges.ContainsKey(charaInfo.CharacteristicValueBaseUuid))
            {
                var val = this.FilterControl.TrendRanges[charaInfo.CharacteristicValueBaseUuid];
                // Overlap test: range 5–10 against filter 8–20 passes since 5 ≤ 20 and 8 ≤ 10;
                // range 1–3 against filter 5–9 fails since 5 > 3.
                if (val.Item1 <= this.filterControl.EndDate &&
                    this.filterControl.StartDate <= val.Item2)
                {
                    return true;
                }
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container when disposing, then lets the base clean up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.toolStripDropDownDeviceFilterButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownDeviceFilterButton.DropDown = this.toolStripDropDown;
            this.toolStripDropDownDeviceFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownDeviceFilterButton.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownDeviceFilterButton.Name = "toolStripDropDownDeviceFilterButton";
            this.toolStripDropDownDeviceFilterButton.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownDeviceFilterButton.Image = ImageResourceHelper.GetFilter2HSResourceImage();
            this.toolStripDropDownDeviceFilterButton.Text = Strings.ViewerFilter;
            this.toolStripDropDownDeviceFilterButton.Visible = true;
            this.toolStripDropDownDeviceFilterButton.DropDownOpening += this.OnToolStripDropDownDeviceFilterButtonDropDownOpening;
            this.toolStripDropDownDeviceFilterButton.DropDownClosed += this.OnToolStripDropDownDeviceFilterButtonDropDownClosed;
            this.toolStrip.Items.Add(this.toolStripDropDownDeviceFilterButton);

            this.contextItemRename = new ToolStripMenuItem(Strings.Rename) { Enabled = false};
            this.contextMenu.Items.Add(this.contextItemRename);

            this.contextItemShowHide = new ToolStripMenuItem(Strings.ToggleOnOff) { Enabled = true};
            this.contextItemShowHide.Click += ContextItemShowHide_Click;
            this.contextMenu.Items.Add(this.contextItemShowHide);

            this.contextItemAcknowledgeAlarm = new ToolStripMenuItem(Strings.MenuAcknowledgeAlarms);
            this.contextMenu.Items.Add(this.contextItemAcknowledgeAlarm);

            this.toolStripSeparator = new ToolStripSeparator();
            this.contextMenu.Items.Add(this.toolStripSeparator);

            this.contextItemDeleteDevice = new System.Windows.Forms.ToolStripMenuItem(Strings.NavTreeRemoveDevice);
            this.contextMenu.Items.Add(this.contextItemDeleteDevice);

            this.contextItemDelete = new ToolStripMenuItem(Strings.NavTreeDelete);
            this.contextMenu.Items.Add(this.contextItemDelete);

            this.contextMenu.Opening += this.ContextMenu_Opening;
        }

        /// <summary>
        /// Created and added to the context menu in InitializeComponent, in the order shown there.
        /// </summary>
        private ToolStripMenuItem contextItemShowHide;
        private ToolStripMenuItem contextItemDeleteDevice;
        private ToolStripMenuItem contextItemDelete;
        private ToolStripMenuItem contextItemAcknowledgeAlarm;
        private ToolStripMenuItem contextItemRename;

        private ToolStripDropDownButton toolStripDropDownDeviceFilterButton;
        private ToolStripSeparator toolStripSeparator;

        private System.ComponentModel.IContainer components;
        #endregion
    }
}
