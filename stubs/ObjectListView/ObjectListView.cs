// Stand-in for ObjectListView (BrightIdeasSoftware.ObjectListView and FastObjectListView), which
// no registry serves: a WinForms ListView that shows a list of model objects, one row each, with
// the members the viewer calls (objects, selection, check boxes, filter, sort, owner drawing,
// cell editing, hit tests, drag and drop).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>A ListView that shows model objects.</summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>How columns are offered for choice on a right click of the header.</summary>
        public enum ColumnSelectBehaviour
        {
            None,
            InlineMenu,
            Submenu,
            ModelDialog,
        }

        /// <summary>What starts the editing of a cell.</summary>
        public enum CellEditActivateMode
        {
            None = 0,
            SingleClick = 1,
            DoubleClick = 2,
            F2Only = 3,
            SingleClickAlways = 4,
        }

        protected List<object> objects = new List<object>();

        /// <summary>
        /// The collection handed to SetObjects: the list shows it as it stands at each rebuild,
        /// until AddObjects, InsertObjects or RemoveObjects make the list keep its own copy.
        /// </summary>
        IEnumerable source;
        readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        IDropSink dropSink;
        bool isSimpleDragSource;
        bool updatingChecks;
        int selectionEventsSuspended;
        TextBox cellEditor;
        OLVListItem editedItem;
        int editedSubItem;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
            OverlayText = new TextOverlay();
            RowHeight = -1;
            DrawColumnHeader += (s, e) => e.DrawDefault = true;
            DrawItem += OnDrawItemDefault;
            DrawSubItem += OnDrawSubItemDefault;
        }

        #region Events

        public event EventHandler<CellClickEventArgs> CellClick;

        public event CellEditEventHandler CellEditStarting;

        public event CellEditEventHandler CellEditFinishing;

        public event CellEditEventHandler CellEditValidating;

        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;

        public event EventHandler<FormatRowEventArgs> FormatRow;

        public event EventHandler<ItemsChangedEventArgs> ItemsChanged;

        public event EventHandler<ModelDropEventArgs> ModelCanDrop;

        public event EventHandler<ModelDropEventArgs> ModelDropped;

        public event EventHandler SelectionChanged;

        public event EventHandler<SubItemCheckingEventArgs> SubItemChecking;

        #endregion

        #region Properties

        /// <summary>All columns, shown or hidden; Columns holds the ones shown.</summary>
        [Browsable(false)]
        public List<OLVColumn> AllColumns => allColumns;

        public string CheckedAspectName { get; set; }

        public CellEditActivateMode CellEditActivation { get; set; }

        public bool CellEditEnterChangesRows { get; set; }

        public bool CopySelectionOnControlC { get; set; }

        public bool CopySelectionOnControlCUsesDragSource { get; set; }

        public string EmptyListMsg { get; set; }

        public bool HasCollapsibleGroups { get; set; }

        public bool HeaderUsesThemes { get; set; }

        public bool IsSearchOnSortColumn { get; set; }

        public IModelFilter ModelFilter { get; set; }

        public bool OwnerDrawnHeader { get; set; }

        public TextOverlay OverlayText { get; }

        public OLVColumn AlwaysGroupByColumn { get; set; }

        public OLVColumn PrimarySortColumn { get; set; }

        public SortOrder PrimarySortOrder { get; set; }

        public int RowHeight { get; set; }

        public bool SelectAllOnControlA { get; set; }

        public bool SelectColumnsMenuStaysOpen { get; set; }

        public bool SelectColumnsOnRightClick { get; set; }

        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }

        public bool ShowCommandMenuOnRightClick { get; set; }

        public bool ShowFilterMenuOnRightClick { get; set; }

        public bool ShowHeaderInAllViews { get; set; }

        public bool ShowImagesOnSubItems { get; set; }

        public bool ShowSortIndicators { get; set; }

        public bool SortGroupItemsByPrimaryColumn { get; set; }

        public bool TintSortColumn { get; set; }

        public bool UseCustomSelectionColors { get; set; }

        public bool UseExplorerTheme { get; set; }

        public bool UseFilterIndicator { get; set; }

        public bool UseFiltering { get; set; }

        public bool UseHotItem { get; set; }

        public bool UseOverlays { get; set; }

        public bool UseTranslucentHotItem { get; set; }

        public bool UseTranslucentSelection { get; set; }

        public object HeaderStyle { get; set; }

        /// <summary>Space around the contents of every cell; null for none.</summary>
        public Rectangle? CellPadding { get; set; }

        /// <summary>Reads the check state of a model; used instead of CheckedAspectName when set.</summary>
        public BooleanCheckStateGetterDelegate BooleanCheckStateGetter { get; set; }

        /// <summary>Writes a check state the user set into the model and gives the state to show.</summary>
        public BooleanCheckStatePutterDelegate BooleanCheckStatePutter { get; set; }

        /// <summary>Whether check boxes have an indeterminate third state (kept; two states are drawn).</summary>
        public bool TriStateCheckBoxes { get; set; }

        /// <summary>The background of selected rows.</summary>
        public Color HighlightBackgroundColorOrDefault => SystemColors.Highlight;

        /// <summary>The index of the one selected row, -1 when none; setting it selects only that row.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get => SelectedIndices.Count > 0 ? SelectedIndices[0] : -1;
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < Items.Count)
                {
                    SelectedIndices.Add(value);
                }
            }
        }

        /// <summary>The row of SelectedIndex, or null.</summary>
        [Browsable(false)]
        public OLVListItem SelectedItem
        {
            get => SelectedIndex >= 0 ? GetItem(SelectedIndex) : null;
            set => SelectedIndex = value == null ? -1 : value.Index;
        }

        /// <summary>The models that pass the filter (all of them without filtering).</summary>
        [Browsable(false)]
        public virtual IEnumerable FilteredObjects => UseFiltering && ModelFilter != null ? objects.Where(ModelFilter.Filter).ToList() : objects.ToList();

        /// <summary>The hit test of the last mouse move over the list.</summary>
        [Browsable(false)]
        public OlvListViewHitTestInfo MouseMoveHitTest { get; private set; }

        /// <summary>Kept for the designer; rows are always built as items here.</summary>
        public new bool VirtualMode { get; set; }

        /// <summary>The models shown, in the order given (before filtering and sorting).</summary>
        [Browsable(false)]
        public virtual IEnumerable Objects
        {
            get => objects.ToList();
            set => SetObjects(value);
        }

        /// <summary>The model of the one selected row, or null when none or several are selected.</summary>
        [Browsable(false)]
        public virtual object SelectedObject
        {
            get => SelectedIndices.Count == 1 ? GetModelObject(SelectedIndices[0]) : null;
            set => SelectObject(value, true);
        }

        /// <summary>The models of the selected rows.</summary>
        [Browsable(false)]
        public virtual IList SelectedObjects
        {
            get
            {
                var list = new ArrayList();
                foreach (int index in SelectedIndices)
                {
                    list.Add(GetModelObject(index));
                }

                return list;
            }

            set => SelectObjects(value);
        }

        /// <summary>The models of the checked rows.</summary>
        [Browsable(false)]
        public virtual IList CheckedObjects
        {
            get
            {
                var list = new ArrayList();
                foreach (ListViewItem item in Items)
                {
                    if (item.Checked)
                    {
                        list.Add(((OLVListItem)item).RowObject);
                    }
                }

                return list;
            }

            set
            {
                var wanted = new HashSet<object>((value ?? new ArrayList()).Cast<object>());
                foreach (ListViewItem item in Items)
                {
                    item.Checked = wanted.Contains(((OLVListItem)item).RowObject);
                }
            }
        }

        public virtual object CheckedObject
        {
            get => CheckedObjects.Count == 1 ? CheckedObjects[0] : null;
            set => CheckedObjects = value == null ? new ArrayList() : new ArrayList { value };
        }

        /// <summary>The sink that handles drops on this list.</summary>
        [Browsable(false)]
        public IDropSink DropSink
        {
            get => dropSink;
            set
            {
                dropSink?.Detach();
                dropSink = value;
                dropSink?.Attach(this);
                AllowDrop = dropSink != null;
            }
        }

        public bool IsSimpleDropSink
        {
            get => dropSink is SimpleDropSink;
            set => DropSink = value ? new SimpleDropSink() : null;
        }

        public bool IsSimpleDragSource
        {
            get => isSimpleDragSource;
            set
            {
                if (value != isSimpleDragSource)
                {
                    if (value)
                    {
                        ItemDrag += OnSimpleItemDrag;
                    }
                    else
                    {
                        ItemDrag -= OnSimpleItemDrag;
                    }
                }

                isSimpleDragSource = value;
            }
        }

        #endregion

        #region Objects

        public virtual void SetObjects(IEnumerable collection)
        {
            // BuildList takes the models from the collection.
            objects = new List<object>();
            source = collection;
            BuildList(false);
            OnItemsChanged(new ItemsChangedEventArgs());
        }

        public virtual void ClearObjects()
        {
            SetObjects(null);
        }

        public virtual void AddObject(object model)
        {
            AddObjects(new[] { model });
        }

        public virtual void AddObjects(ICollection models)
        {
            if (models == null)
            {
                return;
            }

            source = null;
            objects.AddRange(models.Cast<object>());
            BuildList(true);
            OnItemsChanged(new ItemsChangedEventArgs());
        }

        public virtual void InsertObjects(int index, ICollection models)
        {
            source = null;
            objects.InsertRange(Math.Max(0, Math.Min(index, objects.Count)), models.Cast<object>());
            BuildList(true);
            OnItemsChanged(new ItemsChangedEventArgs());
        }

        public virtual void RemoveObject(object model)
        {
            RemoveObjects(new[] { model });
        }

        public virtual void RemoveObjects(ICollection models)
        {
            if (models == null)
            {
                return;
            }

            source = null;
            foreach (object model in models)
            {
                objects.Remove(model);
            }

            BuildList(true);
            OnItemsChanged(new ItemsChangedEventArgs());
        }

        /// <summary>Rebuilds the row of each given model from the model's current values.</summary>
        public virtual void RefreshObjects(IList models)
        {
            if (models == null)
            {
                return;
            }

            foreach (object model in models)
            {
                OLVListItem item = ModelToItem(model);
                if (item != null)
                {
                    FillItem(item);
                }
            }

            Invalidate();
        }

        public virtual void RefreshObject(object model)
        {
            RefreshObjects(new[] { model });
        }

        public virtual void RefreshSelectedObjects()
        {
            RefreshObjects(SelectedObjects);
        }

        public virtual object GetModelObject(int index)
        {
            return index >= 0 && index < Items.Count ? ((OLVListItem)Items[index]).RowObject : null;
        }

        public virtual OLVListItem GetItem(int index)
        {
            return index >= 0 && index < Items.Count ? (OLVListItem)Items[index] : null;
        }

        public virtual OLVColumn GetColumn(int index)
        {
            return (OLVColumn)Columns[index];
        }

        public virtual OLVColumn GetColumn(string name)
        {
            return AllColumns.FirstOrDefault(c => c.Text == name);
        }

        public virtual OLVListItem ModelToItem(object model)
        {
            if (model == null)
            {
                return null;
            }

            foreach (ListViewItem item in Items)
            {
                if (Equals(((OLVListItem)item).RowObject, model))
                {
                    return (OLVListItem)item;
                }
            }

            return null;
        }

        public virtual int IndexOf(object model)
        {
            OLVListItem item = ModelToItem(model);
            return item == null ? -1 : item.Index;
        }

        public virtual void EnsureModelVisible(object model)
        {
            ModelToItem(model)?.EnsureVisible();
        }

        public virtual void SelectObject(object model)
        {
            SelectObject(model, false);
        }

        public virtual void SelectObject(object model, bool setFocus)
        {
            SelectObjects(model == null ? new ArrayList() : new ArrayList { model });
            OLVListItem item = ModelToItem(model);
            if (item != null && setFocus)
            {
                item.Focused = true;
            }
        }

        public virtual void SelectObjects(IList models)
        {
            var wanted = new HashSet<object>((models ?? new ArrayList()).Cast<object>().Where(m => m != null));
            BeginUpdate();
            foreach (ListViewItem item in Items)
            {
                item.Selected = wanted.Contains(((OLVListItem)item).RowObject);
            }

            EndUpdate();
        }

        public virtual void DeselectAll()
        {
            SelectedIndices.Clear();
        }

        public virtual void CheckObject(object model)
        {
            OLVListItem item = ModelToItem(model);
            if (item != null)
            {
                item.Checked = true;
            }
        }

        public virtual void UncheckObject(object model)
        {
            OLVListItem item = ModelToItem(model);
            if (item != null)
            {
                item.Checked = false;
            }
        }

        public virtual void CheckObjects(IEnumerable models)
        {
            foreach (object model in models ?? new ArrayList())
            {
                CheckObject(model);
            }
        }

        public virtual void UncheckObjects(IEnumerable models)
        {
            foreach (object model in models ?? new ArrayList())
            {
                UncheckObject(model);
            }
        }

        public virtual void ToggleCheckObject(object model)
        {
            OLVListItem item = ModelToItem(model);
            if (item != null)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>The number of rows shown.</summary>
        public virtual int GetItemCount()
        {
            return Items.Count;
        }

        /// <summary>Fills a row again from its model.</summary>
        public virtual void RefreshItem(OLVListItem item)
        {
            if (item != null)
            {
                FillItem(item);
            }
        }

        /// <summary>The row and column at a point of the list; null and null when there is none.</summary>
        public virtual OLVListItem GetItemAt(int x, int y, out OLVColumn column)
        {
            OlvListViewHitTestInfo hti = OlvHitTest(x, y);
            column = hti.Column;
            return hti.Item;
        }

        /// <summary>Starts editing a cell, as a click would.</summary>
        public virtual void StartCellEdit(OLVListItem item, int subItemIndex)
        {
            EditSubItem(item, subItemIndex);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        #region Building the rows

        /// <summary>The rows to show, with their indentation level (0 outside trees).</summary>
        protected virtual IEnumerable<KeyValuePair<object, int>> GetRows()
        {
            IEnumerable<object> shown = objects;
            if (UseFiltering && ModelFilter != null)
            {
                shown = shown.Where(ModelFilter.Filter);
            }

            if (PrimarySortColumn != null && PrimarySortOrder != SortOrder.None)
            {
                shown = SortModels(shown, PrimarySortColumn, PrimarySortOrder);
            }

            return shown.Select(m => new KeyValuePair<object, int>(m, 0));
        }

        protected static IEnumerable<object> SortModels(IEnumerable<object> models, OLVColumn column, SortOrder order)
        {
            var comparer = Comparer<object>.Create((a, b) => CompareValues(column.GetValue(a), column.GetValue(b)));
            return order == SortOrder.Descending ? models.OrderByDescending(m => m, comparer) : models.OrderBy(m => m, comparer);
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }

            if (a is IComparable ca && a.GetType() == b.GetType())
            {
                return ca.CompareTo(b);
            }

            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        public virtual void BuildList()
        {
            BuildList(true);
        }

        /// <summary>Builds the rows again from the models, keeping the selection if asked.</summary>
        public virtual void BuildList(bool shouldPreserveState)
        {
            if (source != null)
            {
                objects = source.Cast<object>().ToList();
            }

            IList before = SelectedObjects;
            IList selected = shouldPreserveState ? before : null;
            BeginUpdate();
            updatingChecks = true;
            // A rebuild reports the selection once, and only when it ends different from before
            // (a kept selection is no change), as one user action does.
            selectionEventsSuspended++;
            try
            {
                Items.Clear();
                var items = new List<ListViewItem>();
                foreach (var row in GetRows())
                {
                    var item = new OLVListItem(row.Key) { IndentCount = row.Value };
                    FillItem(item);
                    items.Add(item);
                }

                Items.AddRange(items.ToArray());
                foreach (ListViewItem item in Items)
                {
                    OnFormatRow(new FormatRowEventArgs { ListView = this, Item = (OLVListItem)item, RowIndex = item.Index, DisplayIndex = item.Index });
                }

                if (selected != null && selected.Count > 0)
                {
                    SelectObjects(selected);
                }
            }
            finally
            {
                updatingChecks = false;
                selectionEventsSuspended--;
                EndUpdate();
            }

            IList after = SelectedObjects;
            if (before.Count != after.Count || before.Cast<object>().Where((model, i) => !Equals(model, after[i])).Any())
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Sets the texts, image and check state of a row from its model.</summary>
        protected virtual void FillItem(OLVListItem item)
        {
            bool wasUpdating = updatingChecks;
            updatingChecks = true;
            item.SubItems.Clear();
            object model = item.RowObject;
            for (int i = 0; i < Columns.Count; i++)
            {
                var column = Columns[i] as OLVColumn;
                string text = column == null ? string.Empty : column.GetStringValue(model);
                if (i == 0)
                {
                    item.Text = text;
                }
                else
                {
                    item.SubItems.Add(text);
                }
            }

            if (Columns.Count > 0 && Columns[0] is OLVColumn first)
            {
                object image = first.GetImage(model);
                if (image is int index)
                {
                    item.ImageIndex = index;
                }
                else if (image is string key)
                {
                    item.ImageKey = key;
                }
            }

            if (CheckBoxes && BooleanCheckStateGetter != null)
            {
                item.Checked = BooleanCheckStateGetter(model);
            }
            else if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName))
            {
                item.Checked = OLVColumn.GetAspectByName(model, CheckedAspectName) is bool check && check;
            }

            updatingChecks = wasUpdating;
        }

        /// <summary>Shows the columns of AllColumns that are visible, then builds the rows again.</summary>
        public virtual void RebuildColumns()
        {
            BeginUpdate();
            Columns.Clear();
            foreach (OLVColumn column in AllColumns.Where(c => c.IsVisible))
            {
                Columns.Add(column);
            }

            EndUpdate();
            BuildList(true);
        }

        public virtual void Sort()
        {
            BuildList(true);
        }

        public virtual void Sort(OLVColumn column)
        {
            Sort(column, PrimarySortColumn == column && PrimarySortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        }

        public virtual void Sort(OLVColumn column, SortOrder order)
        {
            PrimarySortColumn = column;
            PrimarySortOrder = order;
            BuildList(true);
        }

        public virtual void Sort(int columnIndex)
        {
            Sort(GetColumn(columnIndex));
        }

        public virtual void UpdateColumnFiltering()
        {
            BuildList(true);
        }

        #endregion

        #region Events raised

        protected virtual void OnFormatRow(FormatRowEventArgs args)
        {
            FormatRow?.Invoke(this, args);
        }

        protected virtual void OnItemsChanged(ItemsChangedEventArgs args)
        {
            ItemsChanged?.Invoke(this, args);
        }

        protected internal virtual void OnModelCanDrop(ModelDropEventArgs args)
        {
            ModelCanDrop?.Invoke(this, args);
        }

        protected internal virtual void OnModelDropped(ModelDropEventArgs args)
        {
            ModelDropped?.Invoke(this, args);
        }

        protected virtual void OnCellClick(CellClickEventArgs args)
        {
            CellClick?.Invoke(this, args);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (selectionEventsSuspended == 0)
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (!updatingChecks && CheckBoxes && BooleanCheckStatePutter != null && e.Item is OLVListItem putItem)
            {
                bool shown = BooleanCheckStatePutter(putItem.RowObject, e.Item.Checked);
                if (shown != e.Item.Checked)
                {
                    updatingChecks = true;
                    e.Item.Checked = shown;
                    updatingChecks = false;
                }
            }
            else if (!updatingChecks && CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName) && e.Item is OLVListItem item)
            {
                OLVColumn.PutAspectByName(item.RowObject, CheckedAspectName, e.Item.Checked);
            }

            base.OnItemChecked(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            MouseMoveHitTest = OlvHitTest(e.X, e.Y);
            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            OlvListViewHitTestInfo hti = OlvHitTest(e.X, e.Y);
            OnCellClick(new CellClickEventArgs
            {
                ListView = this,
                Model = hti.RowObject,
                Item = hti.Item,
                SubItem = hti.SubItem,
                Column = hti.Column,
                ColumnIndex = hti.ColumnIndex,
                HitTest = hti,
                Location = e.Location,
                ClickCount = e.Clicks,
                ModifierKeys = ModifierKeys,
            });

            if (CellEditActivation == CellEditActivateMode.SingleClick || CellEditActivation == CellEditActivateMode.SingleClickAlways)
            {
                StartCellEdit(hti);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation == CellEditActivateMode.DoubleClick)
            {
                StartCellEdit(OlvHitTest(e.X, e.Y));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedIndices.Count == 1)
            {
                var item = (OLVListItem)Items[SelectedIndices[0]];
                int column = Enumerable.Range(0, Columns.Count).FirstOrDefault(i => ((OLVColumn)Columns[i]).IsEditable);
                EditSubItem(item, column);
            }
        }

        protected override void OnItemMouseHover(ListViewItemMouseHoverEventArgs e)
        {
            base.OnItemMouseHover(e);
            if (CellToolTipShowing != null && e.Item is OLVListItem item)
            {
                Point point = PointToClient(MousePosition);
                OlvListViewHitTestInfo hti = OlvHitTest(point.X, point.Y);
                CellToolTipShowing(this, new ToolTipShowingEventArgs { ListView = this, Item = item, Model = item.RowObject, Column = hti.Column, ColumnIndex = hti.ColumnIndex });
            }
        }

        #endregion

        #region Hit tests

        /// <summary>What lies at the given point of the list: row, cell and the part of the cell.
        /// A point outside the list hits nothing (Mono's ListView throws there).</summary>
        public virtual OlvListViewHitTestInfo OlvHitTest(int x, int y)
        {
            ListViewHitTestInfo info = ClientRectangle.Contains(x, y) ? HitTest(x, y) : new ListViewHitTestInfo(null, null, ListViewHitTestLocations.None);
            var hti = new OlvListViewHitTestInfo
            {
                Item = info.Item as OLVListItem,
                SubItem = info.SubItem,
                Location = info.Location,
                ListView = this,
            };

            if (hti.Item == null)
            {
                hti.HitTestLocation = HitTestLocation.Nothing;
                return hti;
            }

            int columnIndex = 0;
            int left = hti.Item.Bounds.Left;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (x >= left && x < left + Columns[i].Width)
                {
                    columnIndex = i;
                    break;
                }

                left += Columns[i].Width;
            }

            hti.ColumnIndex = columnIndex;
            hti.Column = columnIndex < Columns.Count ? Columns[columnIndex] as OLVColumn : null;
            switch (info.Location)
            {
                case ListViewHitTestLocations.Image:
                    hti.HitTestLocation = HitTestLocation.Image;
                    break;
                case ListViewHitTestLocations.StateImage:
                    hti.HitTestLocation = HitTestLocation.CheckBox;
                    break;
                case ListViewHitTestLocations.Label:
                    hti.HitTestLocation = HitTestLocation.Text;
                    break;
                default:
                    hti.HitTestLocation = HitTestLocation.InCell;
                    break;
            }

            GetRenderer(hti.Column, columnIndex)?.HitTest(hti, x, y);
            return hti;
        }

        public virtual BaseRenderer GetRenderer(OLVColumn column, int columnIndex)
        {
            return column?.Renderer;
        }

        #endregion

        #region Owner drawing

        void OnDrawItemDefault(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = View != View.Details;
        }

        /// <summary>
        /// Draws a cell through its column's delegate or renderer on the list's graphics clipped to
        /// the cell, as the library hands them a graphics of the cell alone (a Clear paints the cell).
        /// </summary>
        void OnDrawSubItemDefault(object sender, DrawListViewSubItemEventArgs e)
        {
            var column = e.Header as OLVColumn;
            object model = (e.Item as OLVListItem)?.RowObject;
            GraphicsState state = e.Graphics.Save();
            e.Graphics.SetClip(e.Bounds, CombineMode.Intersect);
            try
            {
                if (column?.RendererDelegate != null && column.RendererDelegate(e, e.Graphics, e.Bounds, model))
                {
                    return;
                }

                BaseRenderer renderer = GetRenderer(column, e.ColumnIndex);
                if (renderer == null)
                {
                    e.DrawDefault = true;
                    return;
                }

                renderer.Render(e.Graphics, e.Bounds, (OLVListItem)e.Item, column, e.ColumnIndex);
            }
            finally
            {
                e.Graphics.Restore(state);
            }
        }

        #endregion

        #region Cell editing

        void StartCellEdit(OlvListViewHitTestInfo hti)
        {
            if (hti.Item != null && hti.Column != null && hti.Column.IsEditable)
            {
                EditSubItem(hti.Item, hti.ColumnIndex);
            }
        }

        /// <summary>Opens an editor over the cell; CellEditStarting may cancel it.</summary>
        public virtual void EditSubItem(OLVListItem item, int subItemIndex)
        {
            if (item == null || subItemIndex < 0 || subItemIndex >= Columns.Count)
            {
                return;
            }

            var column = (OLVColumn)Columns[subItemIndex];
            Rectangle bounds = subItemIndex == 0 ? item.GetBounds(ItemBoundsPortion.Label) : item.SubItems[subItemIndex].Bounds;
            object value = column.GetValue(item.RowObject);
            var editor = new TextBox { Bounds = bounds, Text = column.ValueToString(value) };
            var args = new CellEditEventArgs(column, editor, bounds, item, subItemIndex);
            CellEditStarting?.Invoke(this, args);
            if (args.Cancel)
            {
                editor.Dispose();
                return;
            }

            FinishCellEdit();
            cellEditor = args.Control as TextBox ?? editor;
            editedItem = item;
            editedSubItem = subItemIndex;
            cellEditor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    FinishCellEdit();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    CancelCellEdit();
                }
            };
            cellEditor.LostFocus += (s, e) => FinishCellEdit();
            Controls.Add(cellEditor);
            cellEditor.Focus();
        }

        public bool IsCellEditing => cellEditor != null;

        /// <summary>Ends the edit: CellEditValidating and CellEditFinishing may cancel, else the value is written.</summary>
        public virtual void FinishCellEdit()
        {
            if (cellEditor == null)
            {
                return;
            }

            TextBox editor = cellEditor;
            cellEditor = null;
            var column = (OLVColumn)Columns[editedSubItem];
            var args = new CellEditEventArgs(column, editor, editor.Bounds, editedItem, editedSubItem) { NewValue = editor.Text };
            CellEditValidating?.Invoke(this, args);
            if (!args.Cancel)
            {
                CellEditFinishing?.Invoke(this, args);
            }

            if (!args.Cancel)
            {
                column.PutValue(editedItem.RowObject, args.NewValue);
                RefreshObject(editedItem.RowObject);
            }

            Controls.Remove(editor);
            editor.Dispose();
        }

        public virtual void CancelCellEdit()
        {
            if (cellEditor == null)
            {
                return;
            }

            TextBox editor = cellEditor;
            cellEditor = null;
            CellEditFinishing?.Invoke(this, new CellEditEventArgs((OLVColumn)Columns[editedSubItem], editor, editor.Bounds, editedItem, editedSubItem) { Cancel = true, NewValue = editor.Text });
            Controls.Remove(editor);
            editor.Dispose();
        }

        #endregion

        #region Drag and drop

        void OnSimpleItemDrag(object sender, ItemDragEventArgs e)
        {
            IList selected = SelectedObjects;
            if (selected.Count > 0)
            {
                DoDragDrop(new OLVDataObject(this, selected), DragDropEffects.Move | DragDropEffects.Copy | DragDropEffects.Link);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DropSink = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>An ObjectListView built for large lists; here the same list.</summary>
    public class FastObjectListView : ObjectListView
    {
    }

    /// <summary>A text drawn over the list.</summary>
    public class TextOverlay
    {
        public string Text { get; set; }
    }

    /// <summary>Decides whether a model is shown.</summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    /// <summary>A model filter given by a predicate.</summary>
    public class ModelFilter : IModelFilter
    {
        public ModelFilter(Predicate<object> predicate)
        {
            Predicate = predicate;
        }

        public Predicate<object> Predicate { get; set; }

        public virtual bool Filter(object modelObject)
        {
            return Predicate == null || Predicate(modelObject);
        }
    }

    /// <summary>A row of an ObjectListView and the model it shows.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; set; }

        public new ObjectListView ListView => base.ListView as ObjectListView;
    }

    /// <summary>A typed view of an ObjectListView's models.</summary>
    public class TypedObjectListView<T> where T : class
    {
        public TypedObjectListView(ObjectListView olv)
        {
            ListView = olv;
        }

        public ObjectListView ListView { get; }

        public IList<T> Objects => ListView.Objects.Cast<T>().ToList();

        public IList<T> SelectedObjects => ListView.SelectedObjects.Cast<T>().ToList();

        public IList<T> CheckedObjects => ListView.CheckedObjects.Cast<T>().ToList();

        public T SelectedObject
        {
            get => ListView.SelectedObject as T;
            set => ListView.SelectedObject = value;
        }
    }
}
