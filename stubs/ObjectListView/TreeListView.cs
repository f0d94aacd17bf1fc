// Stand-in for ObjectListView's TreeListView (BrightIdeasSoftware.TreeListView), which no
// registry serves: an ObjectListView that shows a tree of models, asking CanExpandGetter and
// ChildrenGetter for the branches, with the members the viewer calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate bool CanExpandGetterDelegate(object model);

    public delegate IEnumerable ChildrenGetterDelegate(object model);

    /// <summary>A list that shows models as an expandable tree.</summary>
    public class TreeListView : ObjectListView
    {
        readonly HashSet<object> expanded = new HashSet<object>();
        readonly Dictionary<object, List<object>> children = new Dictionary<object, List<object>>();
        readonly Dictionary<object, object> parents = new Dictionary<object, object>();
        TreeRenderer treeRenderer;

        public TreeListView()
        {
            TreeColumnRenderer = new TreeRenderer();
            OwnerDraw = true;
        }

        public event EventHandler<TreeBranchExpandingEventArgs> Expanding;

        public event EventHandler<TreeBranchCollapsingEventArgs> Collapsing;

        public CanExpandGetterDelegate CanExpandGetter { get; set; }

        public ChildrenGetterDelegate ChildrenGetter { get; set; }

        public bool UseWaitCursorWhenExpanding { get; set; }

        public bool RevealAfterExpand { get; set; }

        /// <summary>Draws the first column: indentation, expand glyph, image and text.</summary>
        public TreeRenderer TreeColumnRenderer
        {
            get => treeRenderer;
            set => treeRenderer = value ?? new TreeRenderer();
        }

        /// <summary>The models at the top of the tree.</summary>
        public IEnumerable Roots
        {
            get => Objects;
            set => SetObjects(value);
        }

        public IEnumerable ExpandedObjects
        {
            get => expanded.ToList();
            set
            {
                expanded.Clear();
                foreach (object model in value ?? new object[0])
                {
                    expanded.Add(model);
                }

                BuildList(true);
            }
        }

        public override void SetObjects(IEnumerable collection)
        {
            children.Clear();
            parents.Clear();
            base.SetObjects(collection);
        }

        public virtual bool CanExpand(object model)
        {
            return model != null && CanExpandGetter != null && CanExpandGetter(model);
        }

        public virtual bool IsExpanded(object model)
        {
            return model != null && expanded.Contains(model);
        }

        /// <summary>The children of a model, asked of ChildrenGetter once until the model is refreshed.</summary>
        public virtual IEnumerable GetChildren(object model)
        {
            if (!CanExpand(model) || ChildrenGetter == null)
            {
                return new object[0];
            }

            if (!children.TryGetValue(model, out List<object> list))
            {
                list = (ChildrenGetter(model) ?? new object[0]).Cast<object>().ToList();
                children[model] = list;
                foreach (object child in list)
                {
                    parents[child] = model;
                }
            }

            return list;
        }

        public virtual object GetParent(object model)
        {
            return model != null && parents.TryGetValue(model, out object parent) ? parent : null;
        }

        public virtual void Expand(object model)
        {
            if (model == null || IsExpanded(model) || !CanExpand(model))
            {
                return;
            }

            var args = new TreeBranchExpandingEventArgs(model, ModelToItem(model));
            Expanding?.Invoke(this, args);
            if (args.Canceled)
            {
                return;
            }

            expanded.Add(model);
            BuildList(true);
        }

        public virtual void Collapse(object model)
        {
            if (model == null || !IsExpanded(model))
            {
                return;
            }

            var args = new TreeBranchCollapsingEventArgs(model, ModelToItem(model));
            Collapsing?.Invoke(this, args);
            if (args.Canceled)
            {
                return;
            }

            expanded.Remove(model);
            BuildList(true);
        }

        public virtual void ToggleExpansion(object model)
        {
            if (IsExpanded(model))
            {
                Collapse(model);
            }
            else
            {
                Expand(model);
            }
        }

        /// <summary>Expands every branch; Expanding is raised once for the whole tree.</summary>
        public virtual void ExpandAll()
        {
            var args = new TreeBranchExpandingEventArgs(null, null);
            Expanding?.Invoke(this, args);
            if (args.Canceled)
            {
                return;
            }

            var pending = new Stack<object>(objects);
            while (pending.Count > 0)
            {
                object model = pending.Pop();
                if (CanExpand(model) && expanded.Add(model))
                {
                    foreach (object child in GetChildren(model))
                    {
                        pending.Push(child);
                    }
                }
                else if (expanded.Contains(model))
                {
                    foreach (object child in GetChildren(model))
                    {
                        pending.Push(child);
                    }
                }
            }

            BuildList(true);
        }

        public virtual void CollapseAll()
        {
            var args = new TreeBranchCollapsingEventArgs(null, null);
            Collapsing?.Invoke(this, args);
            if (args.Canceled)
            {
                return;
            }

            expanded.Clear();
            BuildList(true);
        }

        /// <summary>Forgets the cached children of the models and rebuilds their rows.</summary>
        public override void RefreshObjects(IList models)
        {
            if (models == null)
            {
                return;
            }

            foreach (object model in models)
            {
                if (model != null)
                {
                    children.Remove(model);
                }
            }

            BuildList(true);
        }

        /// <summary>Forgets all cached children and builds the tree again.</summary>
        public virtual void RebuildAll(bool preserveState)
        {
            children.Clear();
            parents.Clear();
            if (!preserveState)
            {
                expanded.Clear();
            }

            BuildList(preserveState);
        }

        public override void EnsureModelVisible(object model)
        {
            var ancestors = new List<object>();
            for (object parent = GetParent(model); parent != null; parent = GetParent(parent))
            {
                ancestors.Add(parent);
            }

            if (ancestors.Any(a => !expanded.Contains(a)))
            {
                foreach (object ancestor in ancestors)
                {
                    expanded.Add(ancestor);
                }

                BuildList(true);
            }

            base.EnsureModelVisible(model);
        }

        /// <summary>The rows shown: the models of the expanded branches that pass the filter.</summary>
        public override IEnumerable FilteredObjects => GetRows().Select(row => row.Key).ToList();

        /// <summary>A model is shown when it or one of its loaded descendants passes the filter.</summary>
        protected override IEnumerable<KeyValuePair<object, int>> GetRows()
        {
            var rows = new List<KeyValuePair<object, int>>();
            IEnumerable<object> roots = objects;
            if (PrimarySortColumn != null && PrimarySortOrder != SortOrder.None)
            {
                roots = SortModels(roots, PrimarySortColumn, PrimarySortOrder);
            }

            foreach (object root in roots)
            {
                AddRows(rows, root, 0);
            }

            return rows;
        }

        void AddRows(List<KeyValuePair<object, int>> rows, object model, int level)
        {
            if (!IsShown(model))
            {
                return;
            }

            rows.Add(new KeyValuePair<object, int>(model, level));
            if (IsExpanded(model))
            {
                foreach (object child in GetChildren(model))
                {
                    AddRows(rows, child, level + 1);
                }
            }
        }

        bool IsShown(object model)
        {
            if (!UseFiltering || ModelFilter == null || ModelFilter.Filter(model))
            {
                return true;
            }

            return children.TryGetValue(model, out List<object> list) && list.Any(IsShown);
        }

        public override BaseRenderer GetRenderer(OLVColumn column, int columnIndex)
        {
            return columnIndex == 0 ? TreeColumnRenderer : base.GetRenderer(column, columnIndex);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            OlvListViewHitTestInfo hti = OlvHitTest(e.X, e.Y);
            if (hti.HitTestLocation == HitTestLocation.ExpandButton && hti.RowObject != null)
            {
                ToggleExpansion(hti.RowObject);
                return;
            }

            base.OnMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            object model = SelectedObject;
            if (model != null && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left))
            {
                if (e.KeyCode == Keys.Right)
                {
                    Expand(model);
                }
                else
                {
                    Collapse(model);
                }

                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>Draws the tree column: lines, expand glyph, then image and text.</summary>
        public class TreeRenderer : HighlightTextRenderer
        {
            /// <summary>Width of one level of indentation.</summary>
            public static int PIXELS_PER_LEVEL = 17;

            public TreeRenderer()
            {
                LinePen = new Pen(Color.Blue, 1.0f);
                IsShowGlyphs = true;
            }

            public new TreeListView ListView => base.ListView as TreeListView;

            public bool IsShowLines { get; set; }

            public bool IsShowGlyphs { get; set; }

            public Pen LinePen { get; set; }

            int Level => OLVItem?.IndentCount ?? 0;

            public override void Render(Graphics g, Rectangle r)
            {
                DrawBackground(g, r);
                var glyph = new Rectangle(r.X + Level * PIXELS_PER_LEVEL, r.Y, PIXELS_PER_LEVEL, r.Height);
                if (ListView != null && ListView.CanExpand(RowObject) && IsShowGlyphs)
                {
                    int size = 8;
                    var box = new Rectangle(glyph.X + (glyph.Width - size) / 2, glyph.Y + (glyph.Height - size) / 2, size, size);
                    g.DrawRectangle(Pens.Gray, box);
                    g.DrawLine(Pens.Black, box.Left + 2, box.Top + size / 2, box.Right - 2, box.Top + size / 2);
                    if (!ListView.IsExpanded(RowObject))
                    {
                        g.DrawLine(Pens.Black, box.Left + size / 2, box.Top + 2, box.Left + size / 2, box.Bottom - 2);
                    }
                }
                else if (IsShowLines && Level > 0)
                {
                    int middle = glyph.Y + glyph.Height / 2;
                    g.DrawLine(LinePen, glyph.X + glyph.Width / 2, glyph.Y, glyph.X + glyph.Width / 2, middle);
                    g.DrawLine(LinePen, glyph.X + glyph.Width / 2, middle, glyph.Right, middle);
                }

                int indent = (Level + 1) * PIXELS_PER_LEVEL;
                r.X += indent;
                r.Width -= indent;
                DrawImageAndText(g, r);
            }

            /// <summary>Marks a hit on the glyph as ExpandButton.</summary>
            public override void HitTest(OlvListViewHitTestInfo hti, int x, int y)
            {
                if (hti.Item != null && hti.ColumnIndex == 0)
                {
                    int level = hti.Item.IndentCount;
                    int left = hti.Item.Bounds.Left + level * PIXELS_PER_LEVEL;
                    if (x >= left && x < left + PIXELS_PER_LEVEL && hti.ListView is TreeListView tree && tree.CanExpand(hti.RowObject))
                    {
                        hti.HitTestLocation = HitTestLocation.ExpandButton;
                    }
                }
            }
        }
    }
}
