/*
 * Shows a hierarchy of NavigationTreeModel nodes in a TreeListView, with a toolbar, a filter bar
 * (search text plus alarm and characteristic-value check combos) and a context menu. The control
 * decides nothing about the data itself: the host supplies delegate properties such as
 * ImportFiles, SelectStructure, the Acknowledge* actions and TreeHovered, and UI events call them.
 * Every filter change ends in FilterAll, which runs the predicate fc over rootList, reloads the
 * tree and expands it. SetStructure must run first, because the filter handlers do nothing while
 * rootList is null. Hovering over a row icon starts a 1500 ms timer that asks the host for preview
 * data, while hovering over row text highlights the matching trend taken from GuidCache.
 */
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Tools.Aggregators;
using System.IO;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.ComponentModel;
using ElsaFen.LibInternal.Tools;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    /// <summary>
    /// Implements ITreeControl on top of the localizing base control; most handlers are protected
    /// virtual so subclasses can replace single behaviours and keep the rest.
    /// </summary>
    public class TreeControl : UserControlGlobalization, ITreeControl
    {
        /// <summary>
        /// One checked entry per alarm status offered in the alarm combo; fc reads each entry's
        /// Checked flag and its AlarmStatusDevice Tag.
        /// </summary>
        private readonly List<ComboBoxItemBase> alarmModelFilter;
        /// <summary>
        /// Created once in the constructor and reused for every hover preview; its signals are
        /// cleared again in Dispose.
        /// </summary>
        private readonly PreviewForm previewForm;
        private readonly IClipboard clipboard;
        private IOpenFileDialog openFileDialog;
        /// <summary>
        /// Current hover mode: Alarm while the pointer rests on a row icon, Color while text
        /// highlighting is active, None otherwise; OnTreeMouseMove uses it to know what to undo.
        /// </summary>
        private GridHover treeHover;
        /// <summary>
        /// Node whose icon last started the hover timer; hovering the same node again does not
        /// restart the timer until this is cleared by leaving the icon or the control.
        /// </summary>
        private NavigationTreeModel lastHovered;
        /// <summary>
        /// Set by cell clicks, ScrollIntoView and context-menu opening; SelectedObject and the
        /// acknowledge and diagram handlers act on it rather than on the tree's live selection.
        /// </summary>
        private object lastSelectedModel;
        /// <summary>
        /// Null until SetStructure is called; the filter handlers return early while it is null.
        /// </summary>
        private FilterableList<NavigationTreeModel> rootList;
        /// <summary>
        /// Null until SetKpiFilterElements runs, and fc lets every node pass the KPI test in that
        /// state.
        /// </summary>
        private List<ComboBoxItemBase> kpimodelFilter;
        /// <summary>
        /// Outer list holds path levels that must all match, inner lists hold comma-separated
        /// alternatives; an empty outer list means no text filter.
        /// </summary>
        private List<List<string>> textFilterSearchTerms = new List<List<string>>();

        /// <summary>
        /// InitializeComponent has to run first because every later line touches controls it
        /// creates.
        /// </summary>
        public TreeControl()
        {
            InitializeComponent();
            clipboard = ServiceAggregator.Get<IClipboard>();
            previewForm = new PreviewForm();
            SetControlStyle();
            // The tree asks these two delegates for expandability and children on demand instead
            // of holding a copied hierarchy.
            tree.CanExpandGetter = CanExpandGetter;
            tree.ChildrenGetter = ChildrenGetter;
            // The list view's built-in filtering stays off; filtering is done on rootList through
            // fc and the result is loaded with SetStructure.
            tree.UseFiltering = false;
            tree.UseFilterIndicator = false;
            tree.ShowFilterMenuOnRightClick = false;
            tree.UseWaitCursorWhenExpanding = false;
            olvColumnText.FillsFreeSpace = true;
            // The dictionary is created before the renderer so both can hold the same instance.
            GuidCache = new Dictionary<String, ITrend>();

            // The renderer receives the same dictionary object, so later AddToGuidCache and
            // RemoveFromGuidCache calls reach it without reassigning; replacing GuidCache through
            // its setter would not update the renderer.
            tree.TreeColumnRenderer = new ViewerBaseTreeRenderer { GuidCache = GuidCache };

            //y hiermit den fillter
            textBoxControlSearch.TextEdited = OnComboBoxFilterTextChanged;

            //Filter setzen
            viewerCheckboxComboAlarms.CheckedChangedList += OnFilterCheckboxComboChanged;
            // Both check combos share one handler, so a change in either reruns the whole combined
            // filter.
            viewerCheckboxComboKpis.CheckedChangedList += OnFilterCheckboxComboChanged;

            // Fills the import drop-down from the saved history before the control is first shown.
            AddHistoryToDropDownMenu();

            //AlarmElement auswahl rechts
            var iconSize = 18;
            // Every entry starts checked, so at first all listed statuses pass the alarm test; a
            // node whose Alarm and additional alarms hold none of these Tag values fails it
            // regardless of the check state.
            alarmModelFilter =
                new List<ComboBoxItemBase>
                {
                    new CheckedComboItem(nameof(Strings.EnumMainAlarm))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.MainAlarm24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.MainAlarm
                    },
                    new CheckedComboItem(nameof(Strings.EnumPreAlarm))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.PreAlarm24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.PreAlarm
                    },
                    new CheckedComboItem(nameof(Strings.EnumNoAlarm))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.NoAlarm24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.NoAlarm
                    },
                    new CheckedComboItem(nameof(Strings.ViewerDamageUndefined))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.NotDefined
                    },
                    new CheckedComboItem(nameof(Strings.ViewerLearningPhase1))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.LearningPhase124dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.LearningPhase1
                    },
                    new CheckedComboItem(nameof(Strings.ViewerLearningPhase2))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.LearningPhase224dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.LearningPhase2
                    },
                    new CheckedComboItem(nameof(Strings.ViewerEmptyBattery))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.BatteryEmpty24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.BatteryLow
                    },
                    new CheckedComboItem(nameof(Strings.ViewerNoDataReceived))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.NoData24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.NoDataIn24h
                    },
                    new CheckedComboItem(nameof(Strings.ViewerConditionAnalyzer))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.ConditionAnalyzer24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.ConditionAnalyzer
                    },
                    new CheckedComboItem(nameof(Strings.ViewerRawDataError))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.RawDataError24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.CharValError
                    },
                    new CheckedComboItem(nameof(Strings.ViewerLabelExpertFeedback))
                    {
                        Checked = true,
                        Image = ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertFeedback24dpResourceName(), iconSize, iconSize),
                        Tag = AlarmStatusDevice.ExpertFeedback
                    }
                };
            viewerCheckboxComboAlarms.SetObjects(alarmModelFilter);

            // reload history
            textBoxControlSearch.SetFilterHistory(Options.Options.Instance.FilterHistory);
        }

        /// <summary>
        /// Subscriptions go straight to the tree's Expanding event, next to
        /// OnStructureTreeExpanding, which is attached in InitializeComponent.
        /// </summary>
        public event EventHandler<TreeBranchExpandingEventArgs> Expand
        {
            add => tree.Expanding += value;
            remove => tree.Expanding -= value;
        }

        /// <summary>
        /// Raised by the edit-asset-tree menu item with that item's EventArgs.
        /// </summary>
        public event EventHandler OnShowDesignerClicked;

        #region TreeControl
        /// <summary>
        /// Queried when the context menu opens; an unassigned delegate counts as false, which
        /// disables the dump entry.
        /// </summary>
        public Func<NavigationTreeModel, bool> CheckForExpertFeedback { get; set; }

        public Action<ITrend> Highlight { get; set; }

        public Action<object, Keys> SelectStructure { get; set; }

        public Action<NavigationTreeModel> DumpExpertFeedback { get; set; }

        /// <summary>
        /// Maps the focused list item back to its model by row index; null when nothing has focus
        /// or the row object is not a NavigationTreeModel.
        /// </summary>
        public NavigationTreeModel FocusedModel
        {
            get
            {
                return tree.FocusedItem == null ? null : tree.GetModelObject(tree.FocusedItem.Index) as NavigationTreeModel;
            }
        }
        /// <summary>
        /// Called from the hover timer with the hovered node and the currently filtered objects;
        /// the handler fills Result or sets Cancel.
        /// </summary>
        public TreeHoverDelegate TreeHovered { get; set; }
        public Action<object> RefreshTree { get; set; }
        public Action<ViewerBaseTreeModel> OptionsButtonClick { get; set; }
        /// <summary>
        /// Both receive the visible children of the selected node, its assembled text and its total
        /// child count, so the host can compare filtered and full sizes.
        /// </summary>
        public Action<List<NavigationTreeModel>, string, int> CreateDistributionDiagramClick { get; set; }
        public Action<List<NavigationTreeModel>, string, int> FilterTrendsClick { get; set; }

        public Action<string[]> ImportFiles { get; set; }

        public Action<ViewerBaseTreeModel> AcknowledgeDeviceAlarm { get; set; }

        public Action<ViewerBaseTreeModel> AcknowledgeSmartGuardAlarm { get; set; }

        public Action<ViewerBaseTreeModel> AcknowledgeSensorAlarm { get; set; }

        public Action<ViewerBaseTreeModel> AcknowledgeRemoteAlarm { get; set; }

        public Action<ViewerBaseTreeModel> AcknowledgeAllAlarms { get; set; }

        /// <summary>
        /// Reads the remembered model, not tree.SelectedObject, so it stays null until a click,
        /// ScrollIntoView or context-menu opening has set lastSelectedModel.
        /// </summary>
        public ViewerBaseTreeModel SelectedObject => lastSelectedModel as ViewerBaseTreeModel;

        /// <summary>
        /// Get or sets Explorer filter for case explorer, e.g. = "hom|hto"
        /// </summary>
        public string ImportFileFilter { get; set; }

        public PageType PageType { get; set; }

        public bool PlantDesignMode { get; set; }

        /// <summary>
        /// Clears before setting so the tree drops all old rows; FilterAll also reloads through
        /// this method after each filter pass.
        /// </summary>
        public virtual void SetStructure(FilterableList<NavigationTreeModel> roots)
        {
            this.rootList = roots;
            tree.ClearObjects();
            tree.SetObjects(roots);
        }

        public void BuildList()
        {
            tree.BuildList(true); //force Sort
        }

        public virtual void SetFilterButtonsVisiblity(bool visible)
        {
            viewerCheckboxComboAlarms.Visible = visible;
            splitterAlarms.Visible = visible;
        }

        /// <summary>
        /// Expands every ancestor from the root downward so each row exists before its child is
        /// expanded, then scrolls to and selects the node and remembers it for SelectedObject.
        /// </summary>
        public void ScrollIntoView(NavigationTreeModel value)
        {
            Tree.BuildList();

            //parents expandieren
            NavigationTreeModel e = value;
            // Walking Parent upward and inserting at index 0 yields root-first order; for root R,
            // child A and target V the list becomes [R, A, V].
            List<NavigationTreeModel> p = new List<NavigationTreeModel>();
            while (e != null)
            {
                p.Insert(0, e);
                e = e.Parent;
            }

            // The target itself is expanded too, since the list ends with value.
            foreach (NavigationTreeModel i in p)
            {
                Tree.Expand(i);
            }

            Tree.EnsureModelVisible(value);
            Tree.SelectObject(value);
            lastSelectedModel = value;
        }

        /// <summary>
        /// Replaces the whole KPI list with new, checked items; it does not rerun the filter by
        /// itself.
        /// </summary>
        public void SetKpiFilterElements(List<string> kpis)
        {
            kpimodelFilter = new List<ComboBoxItemBase>();
            foreach (string kpi in kpis)
            {
                kpimodelFilter.Add(new CheckedComboItem(kpi) { Checked = true });
            }
            viewerCheckboxComboKpis.SetObjects(kpimodelFilter);
        }

        public bool RefreshEnabled
        {
            get => toolStripButtonRefresh.Enabled;
            set => toolStripButtonRefresh.Enabled = value;
        }

        public bool ShowTextFilter
        {
            get => textBoxControlSearch.Visible;
            set => textBoxControlSearch.Visible = value;
        }

        public bool ShowAlarmFilter
        {
            get => viewerCheckboxComboAlarms.Visible;
            set
            { viewerCheckboxComboAlarms.Visible = value; splitterAlarms.Visible = value; }
        }

        public bool ShowKpiFilter
        {
            get => viewerCheckboxComboKpis.Visible;
            set
            {
                viewerCheckboxComboKpis.Visible = value; splitterKpi.Visible = value;
            }
        }

        /// <summary>
        /// Only the search text counts; unchecked alarm or KPI entries leave this false, so the
        /// back colour stays normal for those filters.
        /// </summary>
        public virtual bool IsFiltered
        {
            get => textBoxControlSearch.TextValue != string.Empty;
        }

        /// <summary>
        /// Empty hooks that subclasses can override around bulk loading.
        /// </summary>
        public virtual void BeginLoad() { }

        public virtual void EndLoad() { }

        public virtual void EnableControls(bool enable)
        {
            this.tree.Enabled = enable;
            this.toolStripDropDownButtonImport.Enabled = enable;
        }

        /// <summary>
        /// Maps trend Guid strings to trends; hover highlighting looks nodes up here by their Guid.
        /// </summary>
        public Dictionary<String, ITrend> GuidCache { get; set; }

        /// <summary>
        /// used by the viewer.
        /// </summary>
        /// <param name="trends"></param>
        public void AddToGuidCache(List<ITrend> trends)
        {
            foreach (ITrend trend in trends)
            {
                if (!GuidCache.ContainsKey(trend.Guid))
                {
                    GuidCache.Add(trend.Guid, trend);
                }
            }
        }

        /// <summary>
        /// used by the viewer when the case is closing.
        /// </summary>
        /// <param name="trends"></param>
        public void RemoveFromGuidCache(List<IBaseData> trends)
        {
            foreach (IBaseData trend in trends)
            {
                if (GuidCache.ContainsKey(trend.Guid))
                {
                    GuidCache.Remove(trend.Guid);
                }
            }

            Tree.BuildList(true);
        }

        /// <summary>
        /// ITreeControl.Invalidate()
        /// </summary>
        void ITreeControl.Invalidate()
        {
            Invalidate();
        }
    #endregion TreeControl

        /// <summary>
        /// Created lazily with the filter ImportFileFilter has at that moment; ButtonImportClick
        /// resets Filter each time, so a later change of ImportFileFilter still applies. The setter
        /// lets a subclass supply its own dialog.
        /// </summary>
        protected IOpenFileDialog OpenFileDialog
        {
            get
            {
                if (openFileDialog == null)
                {
                    openFileDialog = new OpenFileDialogContainer
                    {
                        Multiselect = true,
                        RestoreDirectory = true,
                        Filter = ImportFileFilter
                    };
                }
                return openFileDialog;
            }
            set => openFileDialog = value;
        }

        protected TreeListView Tree => tree;

        /// <summary>
        /// Tints the tree with the tooltip background colour while a search text is active.
        /// </summary>
        protected void UpdateTreeBackColor()
        {
            Tree.BackColor = IsFiltered ? SystemColors.Info : SystemColors.Window;
        }

        /// <summary>
        /// Matches the node's path, assembled backwards, against the level groups that
        /// MakeFilterSearchTerms stores in reversed order; every group needs at least one
        /// case-insensitive hit, and each search starts at the furthest hit position found so far.
        /// An empty filter returns true.
        /// </summary>
        protected virtual bool ApplyTextFilter(List<List<string>> filter, NavigationTreeModel model)
        {
            string path = model.AssemblePathBackwards();

            bool found = true;
            int startPos = 0;
            foreach (List<string> orList in filter)
            {
                bool orResult = false;
                foreach (string andTermination in orList)
                {
                    // Example with path "b1a2" and groups [["b"],["a"]]: "b" is found at 0, then
                    // "a" is searched from 0 and found at 2, so the node passes. With path "a2b1",
                    // "b" is found at 2 and "a" is searched from 2 and not found, so it fails.
                    int idx = path.IndexOf(andTermination, startPos, StringComparison.InvariantCultureIgnoreCase);
                    orResult |= idx >= 0;
                    // A miss returns -1 and leaves startPos unchanged, so a missing alternative
                    // does not reset the order constraint.
                    startPos = Math.Max(idx, startPos);
                }
                found &= orResult;
            }
            return found;
        }

        /// <summary>
        /// F5 on a key-down message calls RefreshTree and returns true so the key is treated as
        /// handled; every other key takes the normal route.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((msg.Msg == Globals.WM_KEYDOWN) || (msg.Msg == Globals.WM_SYSKEYDOWN))
                // WM_KEYDOWN | WM_SYSKEYDOWN
            {
                if (keyData == Keys.F5)
                {
                    RefreshTree?.Invoke(this);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Applies localized texts and images; visibility of the import, folder and refresh buttons
        /// is derived from PageType at the moment this runs.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            this.ackAlarmsMenuItem.Text = Strings.MenuAcknowledgeAlarms;
            this.ackAllAlarmsMenuItem.Text = Strings.MenuAcknowledgeAllAlarms + "...";
            this.ackDeviceAlarmMenuItem.Text = Strings.MenuAcknowledgeDeviceAlarms + "...";
            this.ackExpertAlarmMenuItem.Text = Strings.MenuAcknowledgeExpertAlarms + "...";
            this.ackRemoteAlarmMenuItem.Text = Strings.MenuAcknowledgeremoteAlarms + "...";
            this.ackSensorAlarmMenuItem.Text = Strings.MenuAcknowledgeSensorAlarms + "...";
            this.distributionDiagramMenuItem.Text = Strings.ViewerCreateDistributionDiagram + "...";
            this.filterTrendsToolStripMenuItem.Text = Strings.ViewerFilterTrends + "...";
            this.toolStripDropDownButtonImport.Image = ImageResourceHelper.GetAddFolderResourceImage();
            this.toolStripDropDownButtonImport.ToolTipText = Strings.ViewerOpenDatabaseHint;
            // Import and folder selection only appear for the FileSystem page, refresh only for
            // the SmartUtilityDatabase page.
            this.toolStripDropDownButtonImport.Visible = PageType == PageType.FileSystem;
            this.toolStripButtonRefresh.Visible = PageType == PageType.SmartUtilityDatabase;
            this.toolStripButtonExpandAll.ToolTipText = Strings.TooltipExpandAll;
            this.toolStripButtonExpandAll.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.ExpandAll24dpResourceName(), 24, 24);
            this.toolStripButtonCollapseAll.ToolTipText = Strings.ToolTipCollapseAll;
            this.toolStripButtonCollapseAll.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.CollapseAll24dpResourceName(), 24, 24);
            this.toolStripButtonRefresh.Image = ImageResourceHelper.GetResourceImage(@"RefreshArrow");
            this.toolStripButtonRefresh.ToolTipText = Strings.ViewerRefresh;
            this.toolStripButtonSelectFolder.ToolTipText = Strings.ViewerSelectFolders;
            this.toolStripButtonSelectFolder.Image = ImageResourceHelper.GetFolderResourceImage();
            this.toolStripButtonSelectFolder.Visible = PageType == PageType.FileSystem;

            // prepare the tree buttons
            this.toolStripDropDownButtonSelectTree.Image = ImageResourceHelper.GetDevice16ResourceImage();
            this.toolStripDropDownButtonSelectTree.ToolTipText = global::ElsaFen.LibInternal.Globalization.Strings.ShowDeviceTreeTooltip;
            this.toolStripMenuItemAssetTree.Text = global::ElsaFen.LibInternal.Globalization.Strings.ShowPlantTree;
            this.toolStripMenuItemDeviceTree.Text = global::ElsaFen.LibInternal.Globalization.Strings.ShowDeviceTree;
            this.toolStripMenuItemEditAssetTree.Text = global::ElsaFen.LibInternal.Globalization.Strings.EditPlantTree;

            this.toolStripMenuItemDumpExpertFeedback.Text = Strings.ViewerExportExpertFeedback + "...";
            this.copyIDToolStripMenuItem.Text = Strings.ViewerCopyIdToClipboard;
            this.copyPathToolStripMenuItem.Text = Strings.ViewerCopyPathToClipboard;

            this.olvColumnText.Text = global::ElsaFen.LibInternal.Globalization.Strings.FacilityView;

            //Tooltips
            this.viewerCheckboxComboAlarms.SetTooltipResource(nameof(Strings.Alarms));
            this.viewerCheckboxComboKpis.SetTooltipResource(nameof(Strings.ViewerCharacteristicValues));
        }

        /// <summary>
        /// Refreshes the dialog settings on each click, hands all chosen file names to the host,
        /// then rebuilds the history drop-down from the current Options history.
        /// </summary>
        protected virtual void ButtonImportClick(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = this.ImportFileFilter;
            OpenFileDialog.CheckFileExists = true;
            OpenFileDialog.CheckPathExists = true;

            if (OpenFileDialog.OpenDialog())
            {
                ImportFiles?.Invoke(OpenFileDialog.FileNames.ToArray());
                AddHistoryToDropDownMenu();
            }
        }

        /// <summary>
        /// Minus and plus keys, from the main block or the number pad, collapse or expand: without
        /// modifier the tree's selected row, with Ctrl the whole subtree of SelectedObject, with
        /// Shift the entire tree; other modifier combinations do nothing.
        /// </summary>
        protected virtual void TreeListViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
            {
                if (e.Modifiers == Keys.None)
                {
                    this.CollapseSelected();
                }
                else if (e.Modifiers == Keys.Control)
                {
                    this.CollapseRecursively(this.SelectedObject);
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    tree.CollapseAll();
                }
            }
            else if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                if (e.Modifiers == Keys.None)
                {
                    this.ExpandSelected();
                }
                else if (e.Modifiers == Keys.Control)
                {
                    this.ExpandRecursively(this.SelectedObject);
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    tree.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Assumes every row object is a NavigationTreeModel; any other type would throw an
        /// InvalidCastException from the cast.
        /// </summary>
        protected virtual IEnumerable ChildrenGetter(object sender)
        {
            return ((NavigationTreeModel)sender).Children;
        }

        /// <summary>
        /// Rebuilds the import drop-down with one entry per history item; entries whose file no
        /// longer exists get the folder-error image.
        /// </summary>
        protected virtual void AddHistoryToDropDownMenu()
        {
            this.toolStripDropDownButtonImport.DropDownItems.Clear();

            for (int i = 0; i < Options.Options.Instance.History.Items.Count; i++)
            {
                HistoryItem item = Options.Options.Instance.History.Items[i];
                if (!File.Exists(item.Filename))
                {
                    var folderErrorResourceImage = ImageResourceHelper.GetFolderErrorResourceImage();
                    this.toolStripDropDownButtonImport.DropDownItems.Add($"{item.Name} [{item.Filename}]", folderErrorResourceImage);
                }
                else
                {
                    this.toolStripDropDownButtonImport.DropDownItems.Add($"{item.Name} [{item.Filename}]");
                }
                // Index i addresses the entry just added, because the collection was cleared first
                // and items are appended in history order; the Tag keeps the file name for the
                // click handler.
                this.toolStripDropDownButtonImport.DropDownItems[i].Tag = item.Filename;
                this.toolStripDropDownButtonImport.DropDownItems[i].Click += OnDropDownItemsClick;
            }
        }

        /// <summary>
        /// Opens an existing history file through ImportFiles; for a missing file it asks whether
        /// to drop the path from history and, on Yes, deletes it and rebuilds the menu.
        /// </summary>
        protected virtual void OnDropDownItemsClick(object sender, EventArgs e)
        {
            if (!(sender is ToolStripDropDownItem dropDownItem)) return;
            string filename = dropDownItem.Tag as string;

            // The existence check runs again at click time because the file may have vanished
            // after the menu was built.
            if (File.Exists(filename))
            {
                ImportFiles.Invoke(new[] { filename });
            }
            else
            {
                if (this.MessageBoxContainer.Show(() => string.Format(Strings.ViewerDeletePath, filename),
                    () => Strings.ViewerDeletePathQuestion, MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {

                    Options.Options.Instance.History.Delete(filename);
                    this.AddHistoryToDropDownMenu();
                }
            }

        }

        /// <summary>
        /// Null or empty Children both mean no expand glyph.
        /// </summary>
        protected virtual bool CanExpandGetter(object sender)
        {
            return ((NavigationTreeModel)sender).Children != null && ((NavigationTreeModel)sender).Children.Count > 0;
        }

        /// <summary>
        /// ResizeRedraw repaints the whole control on every size change; AllowDrop lets the control
        /// receive drag-and-drop events.
        /// </summary>
        protected virtual void SetControlStyle()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Control;

            TabStop = true;
            TabIndex = 0;
            AllowDrop = true;
        }

        /// <summary>
        /// Keeps both check combos at a third of the control width each, leaving the rest to the
        /// docked search box.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (viewerCheckboxComboAlarms != null && viewerCheckboxComboKpis != null)
            {
                // Math.Max keeps the width at least 1 for very narrow controls; at Width 683 each
                // combo becomes 227 pixels wide.
                viewerCheckboxComboAlarms.Width = viewerCheckboxComboKpis.Width = Math.Max(1, Width / 3);
            }
        }

        /// <summary>
        /// Ignores clicks outside an item and clicks on the expand button, so expanding does not
        /// change the selection.
        /// </summary>
        protected virtual void StructureTreeCellClick(object sender, CellClickEventArgs e)
        {
            if (e.Item == null || e.HitTest.HitTestLocation == HitTestLocation.ExpandButton)
            {
                return;
            }
            if (e.Item.RowObject is ViewerBaseTreeModel trend && trend.HasOptions)
            {
                // For nodes with options, the rightmost 16 pixels of the row act as an options
                // button: with a row 200 wide, a click at X greater than 184 calls
                // OptionsButtonClick and skips selection.
                if (e.Location.X > (e.Item.Bounds.Width - 16))
                {
                    OptionsButtonClick?.Invoke(trend);
                    return;
                }
            }

            // The host gets the row object and the modifier keys; the row is then remembered as
            // SelectedObject.
            SelectStructure?.Invoke(e.Item.RowObject, e.ModifierKeys);
            lastSelectedModel = e.Item.RowObject;
        }

        /// <summary>
        /// Each acknowledge handler needs both an assigned delegate and a remembered
        /// SelectedObject, which OnContextMenuOpening has just set to the focused node.
        /// </summary>
        protected virtual void OnAckAllAlarmsMenuItemClick(object sender, EventArgs e)
        {
            if (AcknowledgeAllAlarms != null && SelectedObject != null)
            {
                AcknowledgeAllAlarms(SelectedObject);
            }
        }

        protected virtual void OnAckDeviceAlarmMenuItemClick(object sender, EventArgs e)
        {
            if (AcknowledgeDeviceAlarm != null && SelectedObject != null)
            {
                AcknowledgeDeviceAlarm(SelectedObject);
            }
        }

        protected virtual void OnAckExpertAlarmMenuItemClick(object sender, EventArgs e)
        {
            if (AcknowledgeSmartGuardAlarm != null && SelectedObject != null)
            {
                AcknowledgeSmartGuardAlarm(SelectedObject);
            }
        }

        protected virtual void OnAckSensorAlarmMenuItemClick(object sender, EventArgs e)
        {
            if (AcknowledgeSensorAlarm != null && SelectedObject != null)
            {
                AcknowledgeSensorAlarm(SelectedObject);
            }
        }

        protected virtual void OnAckRemoteAlarmMenuItemClick(object sender, EventArgs e)
        {
            if (AcknowledgeRemoteAlarm != null && SelectedObject != null)
            {
                AcknowledgeRemoteAlarm(SelectedObject);
            }
        }

        /// <summary>
        /// With no focused model the menu opens disabled; otherwise entries are enabled from the
        /// focused node's state, and that node becomes lastSelectedModel so the item handlers act
        /// on it.
        /// </summary>
        protected virtual void OnContextMenuOpening(object sender, CancelEventArgs e)
        {
            contextMenu.Enabled = FocusedModel != null;
            toolStripMenuItemDumpExpertFeedback.Visible = ViewerLicense.CanDumpExpertFeedback && !PlantDesignMode;
            distributionDiagramMenuItem.Visible = !PlantDesignMode;
            filterTrendsToolStripMenuItem.Visible = !PlantDesignMode;

            ViewerBaseTreeModel m = FocusedModel as ViewerBaseTreeModel;
            if (m != null)
            {
                // Characteristic-value nodes never offer the dump; other nodes need
                // CheckForExpertFeedback to answer true.
                this.toolStripMenuItemDumpExpertFeedback.Enabled = !m.IsCharacValue && (CheckForExpertFeedback?.Invoke(m) ?? false);
                lastSelectedModel = m;
                // Each alarm kind counts as active when its value is above its NoAlarm value, so
                // this relies on the enum order; the parent entry is enabled if any of the four
                // kinds is active.
                this.ackAlarmsMenuItem.Enabled =
                    m.Alarm > AlarmStatusDevice.NoAlarm ||
                    m.ExpertAlarm > AlarmStatusSmartGuard.NoAlarm ||
                    m.SensorAlarm > AlarmStatusSimple.NoAlarm ||
                    m.RemoteAlarm > AlarmStatusSimple.NoAlarm
                    ;

                this.ackAllAlarmsMenuItem.Enabled = this.ackAlarmsMenuItem.Enabled;
                this.ackDeviceAlarmMenuItem.Enabled = m.Alarm > AlarmStatusDevice.NoAlarm;
                this.ackExpertAlarmMenuItem.Enabled = m.ExpertAlarm > AlarmStatusSmartGuard.NoAlarm;
                this.ackSensorAlarmMenuItem.Enabled = m.SensorAlarm > AlarmStatusSimple.NoAlarm;
                this.ackRemoteAlarmMenuItem.Enabled = m.RemoteAlarm > AlarmStatusSimple.NoAlarm;
                // Diagrams and trend filtering need a job node with at least one child.
                this.distributionDiagramMenuItem.Enabled = m.IsJob && m.Children.Count > 0;
                this.filterTrendsToolStripMenuItem.Enabled = m.IsJob && m.Children.Count > 0;
            }
        }

        /// <summary>
        /// Only children still visible after filtering are passed, together with the node text and
        /// the unfiltered child count.
        /// </summary>
        protected virtual void OnDistributionDiagramMenuItemClick(object sender, EventArgs e)
        {
            if (CreateDistributionDiagramClick != null && SelectedObject != null)
            {
                var visibleChildNodes = GetVisibleChildNodes(SelectedObject);
                CreateDistributionDiagramClick(visibleChildNodes, SelectedObject.AssembleText(), SelectedObject.Children.Count);
            }
        }

        /// <summary>
        /// With Ctrl held, the normal one-level expansion is cancelled and the whole subtree is
        /// expanded inside one update batch, then the node is scrolled into view.
        /// </summary>
        protected virtual void OnStructureTreeExpanding(object sender, TreeBranchExpandingEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0)
            {
                e.Canceled = true;
                this.tree.BeginUpdate();
                ExpandRecursively(e.Model as NavigationTreeModel);
                tree.EnsureModelVisible(e.Model);
                this.tree.EndUpdate();
            }
        }

        /// <summary>
        /// Expands the parent before its children so each child row exists when it is expanded;
        /// recursion depth equals the subtree depth.
        /// </summary>
        protected virtual void ExpandRecursively(NavigationTreeModel model)
        {
            if (model != null)
            {
                tree.Expand(model);
                foreach (NavigationTreeModel child in model.Children)
                {
                    ExpandRecursively(child);
                }
            }
        }

        /// <summary>
        /// Collapses children before their parent, so nested branches are closed as well rather
        /// than only hidden under a collapsed parent.
        /// </summary>
        protected virtual void CollapseRecursively(NavigationTreeModel model)
        {
            if (model != null)
            {
                foreach (NavigationTreeModel child in model.Children)
                {
                    CollapseRecursively(child);
                }

                this.tree.Collapse(model);
            }
        }

        /// <summary>
        /// Sorts the hover by hit location: over a row icon it starts the preview timer, over the
        /// text it highlights the cached trend, elsewhere it clears the hover mode.
        /// </summary>
        protected virtual void OnTreeListViewItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            //Position holen
            Point pt = this.tree.PointToClient(Control.MousePosition);

            //Item an der Position
            OlvListViewHitTestInfo info = this.tree.OlvHitTest(pt.X, pt.Y);
            if (info.Location == ListViewHitTestLocations.Image)
            {
                // Root rows (Parent null) never start a preview, and the same node does not
                // restart the timer while it is still lastHovered.
                if (info.Item.RowObject is ViewerBaseTreeModel m && m.Parent != null && m != this.lastHovered)
                {
                    this.treeHover = GridHover.Alarm;
                    this.lastHovered = m;
                    this.timerHover.Start();
                }
            }
            else if (info.HitTestLocation == HitTestLocation.InCell)
            {
                // Text highlighting only happens for nodes whose Guid is in GuidCache; otherwise
                // the hover mode stays as it was.
                if (info.Item.RowObject is NavigationTreeModel model)
                {
                    if (GuidCache.ContainsKey(model.Guid))
                    {
                        this.Highlight?.Invoke(GuidCache[model.Guid]);
                        this.treeHover = GridHover.Color;
                    }
                }
            }
            else
            {
                this.treeHover = GridHover.None;
            }
        }

        /// <summary>
        /// Ends a hover mode once the pointer leaves the area that started it: leaving the icon
        /// hides the preview and clears lastHovered so the node can trigger again; leaving the text
        /// clears the highlight.
        /// </summary>
        protected virtual void OnTreeMouseMove(object sender, MouseEventArgs e)
        {
            //Position holen
            Point pt = tree.PointToClient(Control.MousePosition);

            //Item an der Position
            OlvListViewHitTestInfo info = tree.OlvHitTest(pt.X, pt.Y);

            //ImageHover beendet?
            if ((info.Location != ListViewHitTestLocations.Image) && (this.treeHover == GridHover.Alarm))
            {
                this.previewForm.Hide();
                this.treeHover = GridHover.None;
                this.lastHovered = null;
                return;
            }

            //TextHover beendet?
            if ((info.HitTestLocation != HitTestLocation.InCell) && (this.treeHover == GridHover.Color))
            {
                // Only reached in TextHover mode. Highlight may be unassigned by the host, so it
                // is called here with a null check.
                this.Highlight?.Invoke(null);
                this.treeHover = GridHover.None;
                return;
            }
        }

        /// <summary>
        /// Rebuilds the preview from scratch on each call; with an empty list the form is still
        /// shown at the mouse position, just without signals.
        /// </summary>
        protected virtual void SetupPreview(List<IBaseData> list)
        {
            this.previewForm.Hide();
            this.previewForm.ClearSignals();

            foreach (IBaseData trend in list)
            {
                this.previewForm.AddSignal(trend);
            }
            this.previewForm.ShowAtMousePosition(this);
        }

        /// <summary>
        /// Leaving the control hides the preview and forgets the hovered node so the next icon
        /// hover starts the timer again.
        /// </summary>
        protected virtual void OnTreeLeave(object sender, EventArgs e)
        {
            this.previewForm.Hide();
            this.lastHovered = null;
        }

        /// <summary>
        /// Terms are rebuilt before FilterAll because fc reads textFilterSearchTerms. An empty text
        /// clears only the text filter; the check-combo filters are still applied.
        /// </summary>
        protected virtual void OnComboBoxFilterTextChanged(string text)
        {
            if (rootList != null)
            {
                // Terms are rebuilt on every edit, so an empty text yields an empty list and the
                // text test passes for every node.
                textFilterSearchTerms = MakeFilterSearchTerms(text);
                tree.BeginUpdate();
                if (String.IsNullOrEmpty(text))
                {
                    FilterAll();
                }
                else
                {
                    FilterAll();
                    SetStructure(this.rootList);
                    tree.ExpandAll();
                }

                // Selektion mitnehmen
                if (lastSelectedModel != null)
                {
                    // After the reload, the remembered model is selected again and scrolled into
                    // view so the user keeps their place.
                    tree.SelectedObject = lastSelectedModel;
                    tree.EnsureModelVisible(lastSelectedModel);
                }

                tree.EndUpdate();
            }
            // Runs even when no structure is loaded, so the tint follows the text box in every
            // case.
            UpdateTreeBackColor();
        }

        protected virtual void OnToolStripButtonExpandClick(object sender, EventArgs e)
        {
            tree.ExpandAll();
        }

        protected virtual void OnToolStripButtonCollapseClick(object sender, EventArgs e)
        {
            tree.CollapseAll();
        }

        /// <summary>
        /// Imports the su.db file from each direct subfolder of a chosen folder; files in the
        /// chosen folder itself and in deeper levels are not searched.
        /// </summary>
        protected virtual void OntoolStripButtonSelectFolderClick(object sender, EventArgs e)
        {
            // entry point for selecting several databases at once

            FolderBrowserDialog fb = new FolderBrowserDialog
            {
                SelectedPath = Options.Options.Instance.History.LastDatabaseDir,
                ShowNewFolderButton = false
            };

            // Cancelling the dialog changes nothing, not even the remembered directory.
            if (fb.ShowDialog() != DialogResult.OK)
                return;

            List<string> files = new List<string>();

            // find su.db in each folder below selected folder...
            var dirs = Directory.GetDirectories(fb.SelectedPath);

            // return if the selected folder has no subfolders
            if (dirs.Length == 0)
                return;

            // remember directory at the next time we try to import 'folders'
            Options.Options.Instance.History.LastDatabaseDir = fb.SelectedPath;

            // The remembered directory is saved only when the chosen folder has subfolders.
            foreach (string d in dirs)
            {
                foreach (string f in Directory.GetFiles(d))
                {
                    // Both sides are lower-cased, so names like SU.DB also match; break keeps at
                    // most one file per subfolder.
                    if (Path.GetFileName(f).ToLower() == "su.db".ToLower())
                    {
                        files.Add(f);
                        break;
                    }
                }
            }

            // Nothing is passed to the host when no subfolder contained a matching file.
            if (files.Count > 0)
            {
                ImportFiles?.Invoke(files.ToArray());
            }
        }

        protected virtual void FilterTrendsToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (FilterTrendsClick != null && SelectedObject != null)
            {
                var visibleChildNodes = GetVisibleChildNodes(SelectedObject);

                FilterTrendsClick(visibleChildNodes, SelectedObject.AssembleText(), SelectedObject.Children.Count);
            }
        }

        protected virtual void OnToolStripButtonExpandOneClick(object sender, EventArgs e)
        {
            this.ExpandSelected();
        }

        /// <summary>
        /// Uses the tree's live selection, unlike the Ctrl shortcuts, which use the remembered
        /// SelectedObject.
        /// </summary>
        protected virtual void ExpandSelected()
        {
            if (Tree.SelectedObject != null)
            {
                Tree.Expand(Tree.SelectedObject);
            }
        }

        protected virtual void OnToolStripButtonCollapseOneClick(object sender, EventArgs e)
        {
            CollapseSelected();
        }

        protected virtual void CollapseSelected()
        {
            if (Tree.SelectedObject != null)
            {
                Tree.Collapse(Tree.SelectedObject);
            }
        }

        /// <summary>
        /// With Ctrl held, the default collapse is cancelled and the whole subtree is collapsed in
        /// one update batch.
        /// </summary>
        protected virtual void OnTreeCollapsing(object sender, TreeBranchCollapsingEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) != 0)
            {
                try
                {
                    e.Canceled = true;
                    tree.BeginUpdate();
                    CollapseRecursively(e.Model as NavigationTreeModel);
                    tree.EndUpdate();
                    tree.EnsureModelVisible(e.Model);
                }
                catch (Exception ex)
                {
                    // Exceptions from the recursive collapse are written to the console and not
                    // rethrown, so the UI event does not fail.
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Shared by the device-tree and asset-tree menu items; empty here so subclasses can react
        /// to the switch.
        /// </summary>
        protected virtual void OnToolStripMenuItemDeviceTreeCheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Base version rejects every value; subclasses can override it.
        /// </summary>
        protected virtual bool ApplyFilter(object value)
        {
            return false;
        }

        private void OnToolStripButtonRefreshClick(object sender, EventArgs e)
        {
            RefreshTree?.Invoke(this);
        }

        private void OnToolStripMenuItemEditAssetTree_Click(object sender, EventArgs e)
        {
            OnShowDesignerClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Intersects the node's children with the tree's filtered objects, keeping child order;
        /// Contains is a linear scan, so the cost grows with children times filtered objects.
        /// </summary>
        private List<NavigationTreeModel> GetVisibleChildNodes(NavigationTreeModel node)
        {
            List<object> filteredTreeObjects = ((IEnumerable<object>)Tree.FilteredObjects).ToList();
            var visibleChildNodes = new List<NavigationTreeModel>();

            foreach (NavigationTreeModel child in node.Children)
            {
                if (filteredTreeObjects.Contains(child))
                {
                    visibleChildNodes.Add(child);
                }
            }

            return visibleChildNodes;
        }

        /// <summary>
        /// Splits on "/" into path levels and on "," into alternatives, dropping empty parts and
        /// keeping spaces; for "pump,fan/motor" the result is [["motor"],["pump","fan"]].
        /// </summary>
        private List<List<string>> MakeFilterSearchTerms(string text)
        {
            List<List<string>> ret = new();
            List<string> splittedSearch = text.Split(new[] { "/" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Reversed to follow the backwards order of AssemblePathBackwards in ApplyTextFilter.
            splittedSearch.Reverse();
            foreach (string s in splittedSearch)
            {
                List<string> splittedSearchOr = new();
                splittedSearchOr.AddRange(s.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                ret.Add(splittedSearchOr);
            }
            return ret;
        }

        /// <summary>
        /// Copies from the tree's live selection, not from lastSelectedModel.
        /// </summary>
        private void CopyIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Tree.SelectedObject is NavigationTreeModel model)
            {
                clipboard.SetText(model.Guid);
            }
        }

        private void CopyPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Tree.SelectedObject is NavigationTreeModel model)
            {
                clipboard.SetText(model.AssembleText());
            }
        }

        private void DumpExpertFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FocusedModel != null)
            {
                DumpExpertFeedback?.Invoke(this.FocusedModel);
            }
        }

        /// <summary>
        /// Check changes before SetStructure are ignored, because there is nothing to filter yet.
        /// </summary>
        private void OnFilterCheckboxComboChanged(object sender, List<ComboBoxItemBase> e)
        {
            if (rootList == null) return;

            FilterAll();
        }

        /// <summary>
        /// Callers must ensure rootList is not null. The filtered list is reloaded and fully
        /// expanded so every remaining match is visible.
        /// </summary>
        private void FilterAll()
        {
            rootList.Filter(fc);
            SetStructure(this.rootList);
            tree.ExpandAll();
        }

        /// <summary>
        /// Predicate handed to rootList.Filter; a node stays only if it passes the text, alarm and
        /// KPI tests together, and any item that is not a NavigationTreeModel is dropped.
        /// </summary>
        private bool fc(IFilterableListItem item)
        {
            if (item is NavigationTreeModel model)
            {
                bool alarmMatch = false;
                bool kpiMatch = false;
                bool textMatch = true;

                if (textFilterSearchTerms.Count > 0)
                {
                    textMatch = ApplyTextFilter(textFilterSearchTerms, model);
                }

                foreach (ComboBoxItemBase alarmItem in alarmModelFilter)
                {
                    if (alarmItem is CheckedComboItem checkedAlarm && checkedAlarm.Tag is AlarmStatusDevice status)
                    {
                        // A null Alarm is compared as NotDefined, so it matches only while the
                        // undefined entry is checked.
                        alarmMatch |= checkedAlarm.Checked && model.Alarm.GetValueOrDefault(AlarmStatusDevice.NotDefined) == status;
                        // A status held in the node's or its parent's AdditionalAlarms also
                        // matches; with every alarm entry unchecked, alarmMatch stays false and
                        // every node is filtered out.
                        alarmMatch |= checkedAlarm.Checked && (model.AdditionalAlarms.Contains(status) || (model.Parent?.AdditionalAlarms.Contains(status) ?? false));
                    }
                }

                // Only characteristic-value nodes are tested against the KPI list, by
                // case-insensitive name equality with checked entries; all other nodes, and all
                // nodes before a KPI list exists, pass.
                if (model.IsCharacValue && kpimodelFilter != null)
                {
                    foreach (ComboBoxItemBase kpiItem in kpimodelFilter)
                    {
                        if (kpiItem is CheckedComboItem checkedKpi)
                        {
                            kpiMatch |= checkedKpi.Checked && model.Text.Equals(kpiItem.Text, StringComparison.OrdinalIgnoreCase);
                        }
                    }
                }
                else
                {
                    kpiMatch = true;
                }

                // Non-short-circuit & evaluates all three flags, which are already computed at
                // this point.
                return alarmMatch & kpiMatch & textMatch;
            }
            return false;
        }

        /// <summary>
        /// The timer is stopped on each tick, so one hover gives at most one preview; nothing
        /// happens unless the mode is still Alarm and a handler and node are present.
        /// </summary>
        private void OnTimerHoverTick(object sender, EventArgs e)
        {
            this.timerHover.Stop();
            if ((this.treeHover == GridHover.Alarm) && (this.TreeHovered != null) && (this.lastHovered != null))
            {
                // The cast holds because lastHovered is only assigned a ViewerBaseTreeModel or
                // null in this class; the host also receives a snapshot of the filtered objects.
                TreeHoverEventArgs args = new TreeHoverEventArgs((ViewerBaseTreeModel)this.lastHovered, ((IEnumerable<object>)this.Tree.FilteredObjects).ToList());
                this.TreeHovered(this, args);
                // The preview appears only if the host left Cancel false, using the Result list it
                // supplied.
                if (args.Cancel == false)
                {
                    this.SetupPreview(args.Result);
                }
            }
        }

        #region Designer

        private System.Windows.Forms.Panel panel1;
        private BrightIdeasSoftware.TreeListView tree;
        private System.Windows.Forms.ToolStripMenuItem ackAllAlarmsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemSeperator2;
        private System.Windows.Forms.ToolStripMenuItem ackDeviceAlarmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ackExpertAlarmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ackSensorAlarmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ackRemoteAlarmMenuItem;
        private System.Windows.Forms.ToolStripSplitButton toolStripDropDownButtonImport;
        private System.Windows.Forms.ToolStripButton toolStripButtonExpandAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonCollapseAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonExpandOne;
        private System.Windows.Forms.ToolStripButton toolStripButtonCollapseOne;
        protected System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        protected BrightIdeasSoftware.OLVColumn olvColumnText;
        protected System.Windows.Forms.ToolStrip toolStrip;
        protected System.Windows.Forms.ContextMenuStrip contextMenu;
        protected System.Windows.Forms.ToolStripMenuItem ackAlarmsMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem distributionDiagramMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem filterTrendsToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        protected System.Windows.Forms.ToolStripButton toolStripButtonSelectFolder;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeviceTree;
        protected System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAssetTree;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditAssetTree;
        protected System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSelectTree;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem copyIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDumpExpertFeedback;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Splitter splitterKpi;
        private TextBoxControl textBoxControlSearch;
        private ViewerCheckedCombobox viewerCheckboxComboKpis;
        private System.Windows.Forms.Splitter splitterAlarms;
        private ViewerCheckedCombobox viewerCheckboxComboAlarms;
        protected Infobar infobar;
        /// <summary>
        /// Its 1500 ms interval is the delay between resting on an icon and the preview request.
        /// </summary>
        private System.Windows.Forms.Timer timerHover;

        /// <summary>
        /// Builds the layout: a top panel with toolbar and filter bar, a hidden infobar, and the
        /// tree filling the rest; it also attaches every toolbar, menu, tree and Leave handler used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.textBoxControlSearch = new TextBoxControl();
            this.splitterKpi = new System.Windows.Forms.Splitter();
            this.viewerCheckboxComboKpis = new ViewerCheckedCombobox();
            this.splitterAlarms = new System.Windows.Forms.Splitter();
            this.viewerCheckboxComboAlarms = new ViewerCheckedCombobox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonImport = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripButtonSelectFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExpandAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExpandOne = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCollapseAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCollapseOne = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButtonSelectTree = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemDeviceTree = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAssetTree = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEditAssetTree = new System.Windows.Forms.ToolStripMenuItem();
            this.tree = new BrightIdeasSoftware.TreeListView();
            this.olvColumnText = new BrightIdeasSoftware.OLVColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ackAlarmsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ackAllAlarmsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSeperator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ackDeviceAlarmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ackExpertAlarmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ackSensorAlarmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ackRemoteAlarmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.distributionDiagramMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterTrendsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDumpExpertFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.infobar = new Infobar();
            this.timerHover = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.panelFilter);
            this.panel1.Controls.Add(this.toolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 55);
            this.panel1.TabIndex = 2;
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.textBoxControlSearch);
            this.panelFilter.Controls.Add(this.splitterKpi);
            this.panelFilter.Controls.Add(this.viewerCheckboxComboKpis);
            this.panelFilter.Controls.Add(this.splitterAlarms);
            this.panelFilter.Controls.Add(this.viewerCheckboxComboAlarms);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 30);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(683, 25);
            this.panelFilter.TabIndex = 9;
            // 
            // textBoxControlSearch
            // 
            this.textBoxControlSearch.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxControlSearch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBoxControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxControlSearch.Location = new System.Drawing.Point(206, 0);
            this.textBoxControlSearch.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxControlSearch.MaximumSize = new System.Drawing.Size(0, 25);
            this.textBoxControlSearch.Name = "textBoxControlSearch";
            this.textBoxControlSearch.Padding = new System.Windows.Forms.Padding(1);
            this.textBoxControlSearch.Size = new System.Drawing.Size(477, 25);
            this.textBoxControlSearch.TabIndex = 3;
            this.textBoxControlSearch.TabStop = false;
            this.textBoxControlSearch.TextEdited = null;
            this.textBoxControlSearch.TextValue = "";
            // 
            // splitterKpi
            // 
            this.splitterKpi.BackColor = System.Drawing.SystemColors.Window;
            this.splitterKpi.Location = new System.Drawing.Point(203, 0);
            this.splitterKpi.Margin = new System.Windows.Forms.Padding(0);
            this.splitterKpi.Name = "splitterKpi";
            this.splitterKpi.Size = new System.Drawing.Size(3, 25);
            this.splitterKpi.TabIndex = 4;
            this.splitterKpi.TabStop = false;
            // 
            // viewerCheckboxComboKpis
            // 
            this.viewerCheckboxComboKpis.BackColor = System.Drawing.Color.Transparent;
            this.viewerCheckboxComboKpis.Dock = System.Windows.Forms.DockStyle.Left;
            this.viewerCheckboxComboKpis.Location = new System.Drawing.Point(103, 0);
            this.viewerCheckboxComboKpis.Margin = new System.Windows.Forms.Padding(1);
            this.viewerCheckboxComboKpis.MinimumSize = new System.Drawing.Size(10, 20);
            this.viewerCheckboxComboKpis.Name = "viewerCheckboxComboKpis";
            this.viewerCheckboxComboKpis.Padding = new System.Windows.Forms.Padding(1);
            this.viewerCheckboxComboKpis.Size = new System.Drawing.Size(100, 25);
            this.viewerCheckboxComboKpis.SummaryAsImages = false;
            this.viewerCheckboxComboKpis.TabIndex = 1;
            this.viewerCheckboxComboKpis.TabStop = false;
            // 
            // splitterAlarms
            // 
            this.splitterAlarms.BackColor = System.Drawing.SystemColors.Window;
            this.splitterAlarms.Location = new System.Drawing.Point(100, 0);
            this.splitterAlarms.Name = "splitterAlarms";
            this.splitterAlarms.Size = new System.Drawing.Size(3, 25);
            this.splitterAlarms.TabIndex = 2;
            this.splitterAlarms.TabStop = false;
            // 
            // viewerCheckboxComboAlarms
            // 
            this.viewerCheckboxComboAlarms.BackColor = System.Drawing.Color.Transparent;
            this.viewerCheckboxComboAlarms.Dock = System.Windows.Forms.DockStyle.Left;
            this.viewerCheckboxComboAlarms.Location = new System.Drawing.Point(0, 0);
            this.viewerCheckboxComboAlarms.Margin = new System.Windows.Forms.Padding(1);
            this.viewerCheckboxComboAlarms.Name = "viewerCheckboxComboAlarms";
            this.viewerCheckboxComboAlarms.Padding = new System.Windows.Forms.Padding(1);
            this.viewerCheckboxComboAlarms.Size = new System.Drawing.Size(100, 25);
            this.viewerCheckboxComboAlarms.SummaryAsImages = true;
            this.viewerCheckboxComboAlarms.TabIndex = 0;
            this.viewerCheckboxComboAlarms.TabStop = false;
            // 
            // toolStrip
            // 
            this.toolStrip.BackColor = System.Drawing.SystemColors.Window;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonImport,
            this.toolStripButtonSelectFolder,
            this.toolStripButtonExpandAll,
            this.toolStripButtonExpandOne,
            this.toolStripButtonCollapseAll,
            this.toolStripButtonCollapseOne,
            this.toolStripButtonRefresh,
            this.toolStripDropDownButtonSelectTree});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(683, 30);
            this.toolStrip.Stretch = true;
            this.toolStrip.TabIndex = 2;
            // 
            // toolStripDropDownButtonImport
            // 
            this.toolStripDropDownButtonImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonImport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonImport.Image")));
            this.toolStripDropDownButtonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonImport.Name = "toolStripDropDownButtonImport";
            this.toolStripDropDownButtonImport.Size = new System.Drawing.Size(32, 20);
            this.toolStripDropDownButtonImport.Text = " ";
            this.toolStripDropDownButtonImport.ToolTipText = " Open database";
            this.toolStripDropDownButtonImport.ButtonClick += new System.EventHandler(this.ButtonImportClick);
            // 
            // toolStripButtonSelectFolder
            // 
            this.toolStripButtonSelectFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectFolder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSelectFolder.Image")));
            this.toolStripButtonSelectFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectFolder.Name = "toolStripButtonSelectFolder";
            this.toolStripButtonSelectFolder.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonSelectFolder.Text = "toolStripButton1";
            this.toolStripButtonSelectFolder.Click += new System.EventHandler(this.OntoolStripButtonSelectFolderClick);
            // 
            // toolStripButtonExpandAll
            // 
            this.toolStripButtonExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExpandAll.Image")));
            this.toolStripButtonExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExpandAll.Name = "toolStripButtonExpandAll";
            this.toolStripButtonExpandAll.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonExpandAll.Text = "toolStripButton2";
            this.toolStripButtonExpandAll.Click += new System.EventHandler(this.OnToolStripButtonExpandClick);
            // 
            // toolStripButtonExpandOne
            // 
            this.toolStripButtonExpandOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonExpandOne.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExpandOne.Image")));
            this.toolStripButtonExpandOne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExpandOne.Name = "toolStripButtonExpandOne";
            this.toolStripButtonExpandOne.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonExpandOne.Text = "toolStripButton1";
            this.toolStripButtonExpandOne.Visible = false;
            this.toolStripButtonExpandOne.Click += new System.EventHandler(this.OnToolStripButtonExpandOneClick);
            // 
            // toolStripButtonCollapseAll
            // 
            this.toolStripButtonCollapseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCollapseAll.Image")));
            this.toolStripButtonCollapseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCollapseAll.Name = "toolStripButtonCollapseAll";
            this.toolStripButtonCollapseAll.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonCollapseAll.Text = "toolStripButton3";
            this.toolStripButtonCollapseAll.Click += new System.EventHandler(this.OnToolStripButtonCollapseClick);
            // 
            // toolStripButtonCollapseOne
            // 
            this.toolStripButtonCollapseOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCollapseOne.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCollapseOne.Image")));
            this.toolStripButtonCollapseOne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCollapseOne.Name = "toolStripButtonCollapseOne";
            this.toolStripButtonCollapseOne.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonCollapseOne.Text = "toolStripButton1";
            this.toolStripButtonCollapseOne.Visible = false;
            this.toolStripButtonCollapseOne.Click += new System.EventHandler(this.OnToolStripButtonCollapseOneClick);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRefresh.Image")));
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonRefresh.Text = "toolStripButton1";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.OnToolStripButtonRefreshClick);
            // 
            // toolStripDropDownButtonSelectTree
            // 
            this.toolStripDropDownButtonSelectTree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonSelectTree.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeviceTree,
            this.toolStripMenuItemAssetTree,
            this.toolStripMenuItem1,
            this.toolStripMenuItemEditAssetTree});
            this.toolStripDropDownButtonSelectTree.Enabled = false;
            this.toolStripDropDownButtonSelectTree.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonSelectTree.Image")));
            this.toolStripDropDownButtonSelectTree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonSelectTree.Name = "toolStripDropDownButtonSelectTree";
            this.toolStripDropDownButtonSelectTree.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButtonSelectTree.Text = "toolStripDropDownButtonSelectTree";
            this.toolStripDropDownButtonSelectTree.Visible = false;
            // 
            // toolStripMenuItemDeviceTree
            // 
            this.toolStripMenuItemDeviceTree.CheckOnClick = true;
            this.toolStripMenuItemDeviceTree.Name = "toolStripMenuItemDeviceTree";
            this.toolStripMenuItemDeviceTree.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemDeviceTree.Text = "1";
            this.toolStripMenuItemDeviceTree.CheckedChanged += new System.EventHandler(this.OnToolStripMenuItemDeviceTreeCheckedChanged);
            // 
            // toolStripMenuItemAssetTree
            // 
            this.toolStripMenuItemAssetTree.CheckOnClick = true;
            this.toolStripMenuItemAssetTree.Name = "toolStripMenuItemAssetTree";
            this.toolStripMenuItemAssetTree.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemAssetTree.Text = "2";
            this.toolStripMenuItemAssetTree.CheckedChanged += new System.EventHandler(this.OnToolStripMenuItemDeviceTreeCheckedChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(77, 6);
            // 
            // toolStripMenuItemEditAssetTree
            // 
            this.toolStripMenuItemEditAssetTree.Name = "toolStripMenuItemEditAssetTree";
            this.toolStripMenuItemEditAssetTree.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemEditAssetTree.Text = "3";
            this.toolStripMenuItemEditAssetTree.Click += new System.EventHandler(this.OnToolStripMenuItemEditAssetTree_Click);
            // 
            // tree
            // 
            this.tree.AllColumns.Add(this.olvColumnText);
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.CheckedAspectName = "";
            this.tree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnText});
            this.tree.ContextMenuStrip = this.contextMenu;
            this.tree.CopySelectionOnControlC = false;
            this.tree.CopySelectionOnControlCUsesDragSource = false;
            this.tree.Cursor = System.Windows.Forms.Cursors.Default;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.EmptyListMsg = "";
            this.tree.FullRowSelect = true;
            this.tree.HideSelection = false;
            this.tree.Location = new System.Drawing.Point(0, 95);
            this.tree.Margin = new System.Windows.Forms.Padding(0);
            this.tree.MultiSelect = false;
            this.tree.Name = "tree";
            this.tree.OverlayText.Text = "";
            this.tree.OwnerDraw = true;
            this.tree.RowHeight = 22;
            this.tree.SelectColumnsOnRightClick = false;
            this.tree.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.tree.ShowFilterMenuOnRightClick = false;
            this.tree.ShowGroups = false;
            this.tree.ShowImagesOnSubItems = true;
            this.tree.ShowItemToolTips = true;
            this.tree.Size = new System.Drawing.Size(683, 411);
            this.tree.TabIndex = 5;
            this.tree.UseCompatibleStateImageBehavior = false;
            this.tree.UseHotItem = true;
            this.tree.UseTranslucentHotItem = true;
            this.tree.UseTranslucentSelection = true;
            this.tree.View = System.Windows.Forms.View.Details;
            this.tree.VirtualMode = true;
            this.tree.Expanding += new System.EventHandler<BrightIdeasSoftware.TreeBranchExpandingEventArgs>(this.OnStructureTreeExpanding);
            this.tree.Collapsing += new System.EventHandler<BrightIdeasSoftware.TreeBranchCollapsingEventArgs>(this.OnTreeCollapsing);
            this.tree.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.StructureTreeCellClick);
            this.tree.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.OnTreeListViewItemMouseHover);
            this.tree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeListViewKeyDown);
            this.tree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseMove);
            // 
            // olvColumnText
            // 
            this.olvColumnText.AspectName = "Text";
            this.olvColumnText.AutoCompleteEditor = false;
            this.olvColumnText.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvColumnText.CellPadding = null;
            this.olvColumnText.Groupable = false;
            this.olvColumnText.Hideable = false;
            this.olvColumnText.IsEditable = false;
            this.olvColumnText.Text = "Anlagenbaum";
            this.olvColumnText.Width = 188;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ackAlarmsMenuItem,
            this.toolStripMenuItem2,
            this.distributionDiagramMenuItem,
            this.filterTrendsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.copyIDToolStripMenuItem,
            this.copyPathToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItemDumpExpertFeedback});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(244, 154);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            // 
            // ackAlarmsMenuItem
            // 
            this.ackAlarmsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ackAllAlarmsMenuItem,
            this.toolStripMenuItemSeperator2,
            this.ackDeviceAlarmMenuItem,
            this.ackExpertAlarmMenuItem,
            this.ackSensorAlarmMenuItem,
            this.ackRemoteAlarmMenuItem});
            this.ackAlarmsMenuItem.Enabled = false;
            this.ackAlarmsMenuItem.Name = "ackAlarmsMenuItem";
            this.ackAlarmsMenuItem.Size = new System.Drawing.Size(243, 22);
            this.ackAlarmsMenuItem.Text = "Alarme quittieren";
            this.ackAlarmsMenuItem.Visible = false;
            // 
            // ackAllAlarmsMenuItem
            // 
            this.ackAllAlarmsMenuItem.Name = "ackAllAlarmsMenuItem";
            this.ackAllAlarmsMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.A)));
            this.ackAllAlarmsMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ackAllAlarmsMenuItem.Text = "Alle Alarme...";
            this.ackAllAlarmsMenuItem.Click += new System.EventHandler(this.OnAckAllAlarmsMenuItemClick);
            // 
            // toolStripMenuItemSeperator2
            // 
            this.toolStripMenuItemSeperator2.Name = "toolStripMenuItemSeperator2";
            this.toolStripMenuItemSeperator2.Size = new System.Drawing.Size(230, 6);
            // 
            // ackDeviceAlarmMenuItem
            // 
            this.ackDeviceAlarmMenuItem.Name = "ackDeviceAlarmMenuItem";
            this.ackDeviceAlarmMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.G)));
            this.ackDeviceAlarmMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ackDeviceAlarmMenuItem.Text = "Gerätealarme...";
            this.ackDeviceAlarmMenuItem.Click += new System.EventHandler(this.OnAckDeviceAlarmMenuItemClick);
            // 
            // ackExpertAlarmMenuItem
            // 
            this.ackExpertAlarmMenuItem.Name = "ackExpertAlarmMenuItem";
            this.ackExpertAlarmMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.E)));
            this.ackExpertAlarmMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ackExpertAlarmMenuItem.Text = "Expertenalarme...";
            this.ackExpertAlarmMenuItem.Click += new System.EventHandler(this.OnAckExpertAlarmMenuItemClick);
            // 
            // ackSensorAlarmMenuItem
            // 
            this.ackSensorAlarmMenuItem.Name = "ackSensorAlarmMenuItem";
            this.ackSensorAlarmMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.S)));
            this.ackSensorAlarmMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ackSensorAlarmMenuItem.Text = "Sensoralarme...";
            this.ackSensorAlarmMenuItem.Click += new System.EventHandler(this.OnAckSensorAlarmMenuItemClick);
            // 
            // ackRemoteAlarmMenuItem
            // 
            this.ackRemoteAlarmMenuItem.Name = "ackRemoteAlarmMenuItem";
            this.ackRemoteAlarmMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.R)));
            this.ackRemoteAlarmMenuItem.Size = new System.Drawing.Size(233, 22);
            this.ackRemoteAlarmMenuItem.Text = "Remote-Alarme...";
            this.ackRemoteAlarmMenuItem.Click += new System.EventHandler(this.OnAckRemoteAlarmMenuItemClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(240, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // distributionDiagramMenuItem
            // 
            this.distributionDiagramMenuItem.Enabled = false;
            this.distributionDiagramMenuItem.Name = "distributionDiagramMenuItem";
            this.distributionDiagramMenuItem.Size = new System.Drawing.Size(243, 22);
            this.distributionDiagramMenuItem.Text = "Verteilungsdiagramm erstellen...";
            this.distributionDiagramMenuItem.Click += new System.EventHandler(this.OnDistributionDiagramMenuItemClick);
            // 
            // filterTrendsToolStripMenuItem
            // 
            this.filterTrendsToolStripMenuItem.Enabled = false;
            this.filterTrendsToolStripMenuItem.Name = "filterTrendsToolStripMenuItem";
            this.filterTrendsToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.filterTrendsToolStripMenuItem.Text = "Trends filtern...";
            this.filterTrendsToolStripMenuItem.Click += new System.EventHandler(this.FilterTrendsToolStripMenuItemClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(240, 6);
            // 
            // copyIDToolStripMenuItem
            // 
            this.copyIDToolStripMenuItem.Name = "copyIDToolStripMenuItem";
            this.copyIDToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.copyIDToolStripMenuItem.Text = "##Copy ID";
            this.copyIDToolStripMenuItem.Click += new System.EventHandler(this.CopyIDToolStripMenuItem_Click);
            // 
            // copyPathToolStripMenuItem
            // 
            this.copyPathToolStripMenuItem.Name = "copyPathToolStripMenuItem";
            this.copyPathToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.copyPathToolStripMenuItem.Text = "##Copy path";
            this.copyPathToolStripMenuItem.Click += new System.EventHandler(this.CopyPathToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(240, 6);
            // 
            // toolStripMenuItemDumpExpertFeedback
            // 
            this.toolStripMenuItemDumpExpertFeedback.Name = "toolStripMenuItemDumpExpertFeedback";
            this.toolStripMenuItemDumpExpertFeedback.Size = new System.Drawing.Size(243, 22);
            this.toolStripMenuItemDumpExpertFeedback.Text = "##Dump Expert Feedback";
            this.toolStripMenuItemDumpExpertFeedback.Click += new System.EventHandler(this.DumpExpertFeedbackToolStripMenuItem_Click);
            // 
            // infobar
            // 
            this.infobar.BackColor = System.Drawing.SystemColors.Control;
            this.infobar.Dock = System.Windows.Forms.DockStyle.Top;
            this.infobar.Location = new System.Drawing.Point(0, 55);
            this.infobar.Margin = new System.Windows.Forms.Padding(0);
            this.infobar.Name = "infobar";
            this.infobar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.infobar.Size = new System.Drawing.Size(683, 40);
            this.infobar.TabIndex = 6;
            this.infobar.TabStop = false;
            this.infobar.Visible = false;
            // 
            // timerHover
            // 
            this.timerHover.Interval = 1500;
            this.timerHover.Tick += new System.EventHandler(this.OnTimerHoverTick);
            // 
            // TreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tree);
            this.Controls.Add(this.infobar);
            this.Controls.Add(this.panel1);
            this.Name = "TreeControl";
            this.Size = new System.Drawing.Size(683, 506);
            this.Leave += new System.EventHandler(this.OnTreeLeave);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelFilter.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

        #region IContainer

        /// <summary>
        /// Owns the context menu and the hover timer, which are created with it and disposed
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When disposing, empties the tree and the preview signals before the owned components are
        /// disposed; that cleanup only runs when the container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // avoids exceptions in the userclosing case
                    tree.SetObjects(null);
                    this.previewForm.ClearSignals();
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion IContainer
    }
}
