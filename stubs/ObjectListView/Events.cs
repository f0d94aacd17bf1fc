// Stand-in for ObjectListView's event arguments, hit-test information and simple drop sink
// (BrightIdeasSoftware), which no registry serves: the members the viewer's handlers read.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>The part of a cell under a point.</summary>
    public enum HitTestLocation
    {
        Nothing,
        Text,
        Image,
        CheckBox,
        ExpandButton,
        Button,
        InCell,
        Header,
        HeaderCheckBox,
        HeaderDivider,
        Group,
        GroupExpander,
    }

    /// <summary>What lies under a point of an ObjectListView.</summary>
    public class OlvListViewHitTestInfo
    {
        public ObjectListView ListView { get; set; }

        public OLVListItem Item { get; set; }

        public ListViewItem.ListViewSubItem SubItem { get; set; }

        public ListViewHitTestLocations Location { get; set; }

        public HitTestLocation HitTestLocation { get; set; }

        public OLVColumn Column { get; set; }

        public int ColumnIndex { get; set; }

        public object RowObject => Item?.RowObject;
    }

    /// <summary>Base of the cell events.</summary>
    public class CellEventArgs : EventArgs
    {
        public ObjectListView ListView { get; set; }

        public object Model { get; set; }

        public OLVListItem Item { get; set; }

        public ListViewItem.ListViewSubItem SubItem { get; set; }

        public OLVColumn Column { get; set; }

        public int ColumnIndex { get; set; }

        public OlvListViewHitTestInfo HitTest { get; set; }

        public Point Location { get; set; }

        public Keys ModifierKeys { get; set; }

        public bool Handled { get; set; }

        public int RowIndex => Item?.Index ?? -1;
    }

    public class CellClickEventArgs : CellEventArgs
    {
        public int ClickCount { get; set; }
    }

    public class ToolTipShowingEventArgs : CellEventArgs
    {
        public string Text { get; set; }

        public string Title { get; set; }

        public bool? IsBalloon { get; set; }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>The editing of one cell: its old and new value; Cancel stops it.</summary>
    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(OLVColumn column, Control control, Rectangle cellBounds, OLVListItem item, int subItemIndex)
        {
            Column = column;
            Control = control;
            CellBounds = cellBounds;
            ListViewItem = item;
            SubItemIndex = subItemIndex;
            RowObject = item?.RowObject;
            Value = column?.GetValue(RowObject);
        }

        public OLVColumn Column { get; }

        public Control Control { get; set; }

        public Rectangle CellBounds { get; }

        public OLVListItem ListViewItem { get; }

        public int SubItemIndex { get; }

        public object RowObject { get; }

        public object Value { get; }

        public object NewValue { get; set; }

        public bool Cancel { get; set; }

        public bool AutoDispose { get; set; } = true;
    }

    /// <summary>A row about to be shown; its colours and font may be set.</summary>
    public class FormatRowEventArgs : EventArgs
    {
        public ObjectListView ListView { get; set; }

        public OLVListItem Item { get; set; }

        public object Model => Item?.RowObject;

        public int RowIndex { get; set; }

        public int DisplayIndex { get; set; }

        public bool UseCellFormatEvents { get; set; }
    }

    public class ItemsChangedEventArgs : EventArgs
    {
    }

    public class SubItemCheckingEventArgs : CancelEventArgsBase
    {
        public OLVColumn Column { get; set; }

        public object RowObject { get; set; }

        public CheckState CurrentValue { get; set; }

        public CheckState NewValue { get; set; }
    }

    public class CancelEventArgsBase : EventArgs
    {
        public bool Canceled { get; set; }
    }

    /// <summary>A branch of a TreeListView about to expand or collapse; Canceled stops it.</summary>
    public class TreeBranchEventArgs : CancelEventArgsBase
    {
        public TreeBranchEventArgs(object model, OLVListItem item)
        {
            Model = model;
            Item = item;
        }

        public object Model { get; }

        public OLVListItem Item { get; }
    }

    public class TreeBranchExpandingEventArgs : TreeBranchEventArgs
    {
        public TreeBranchExpandingEventArgs(object model, OLVListItem item) : base(model, item)
        {
        }
    }

    public class TreeBranchCollapsingEventArgs : TreeBranchEventArgs
    {
        public TreeBranchCollapsingEventArgs(object model, OLVListItem item) : base(model, item)
        {
        }
    }

    /// <summary>Where a drop lands relative to the row under the mouse.</summary>
    [Flags]
    public enum DropTargetLocation
    {
        None = 0,
        Background = 1,
        Item = 2,
        BetweenItems = 4,
        AboveItem = 8,
        BelowItem = 0x10,
        SubItem = 0x20,
        RightOfItem = 0x40,
        LeftOfItem = 0x80,
    }

    /// <summary>The models dragged from an ObjectListView.</summary>
    public class OLVDataObject : DataObject
    {
        public OLVDataObject(ObjectListView olv, IList modelObjects)
        {
            ListView = olv;
            ModelObjects = modelObjects;
            SetData(typeof(OLVDataObject).FullName, this);
        }

        public ObjectListView ListView { get; }

        public IList ModelObjects { get; }
    }

    /// <summary>A drop of models on an ObjectListView: what is dropped, where, and the effect.</summary>
    public class ModelDropEventArgs : EventArgs
    {
        public object DataObject { get; set; }

        public ObjectListView ListView { get; set; }

        public ObjectListView SourceListView { get; set; }

        public IList SourceModels { get; set; }

        public object TargetModel { get; set; }

        public OLVListItem TargetItem { get; set; }

        public DropTargetLocation DropTargetLocation { get; set; }

        public int DropTargetIndex { get; set; }

        public DragDropEffects Effect { get; set; }

        public string InfoMessage { get; set; }

        public bool Handled { get; set; }

        public Point MouseLocation { get; set; }

        public DragDropEffects StandardDropActionFromKeys { get; set; }

        /// <summary>Refreshes the rows of the source and target lists after a move.</summary>
        public void RefreshObjects()
        {
            ListView?.BuildList(true);
            if (SourceListView != null && SourceListView != ListView)
            {
                SourceListView.BuildList(true);
            }
        }
    }

    /// <summary>Handles the drags over and drops on an ObjectListView.</summary>
    public interface IDropSink
    {
        ObjectListView ListView { get; }

        void Attach(ObjectListView listView);

        void Detach();
    }

    /// <summary>
    /// A drop sink that finds the row under the mouse, asks the list's ModelCanDrop handlers
    /// whether the models may drop there and raises ModelDropped on the drop.
    /// </summary>
    public class SimpleDropSink : IDropSink
    {
        public SimpleDropSink()
        {
            CanDropOnItem = true;
        }

        public ObjectListView ListView { get; private set; }

        public bool AcceptExternal { get; set; }

        public bool CanDropBetween { get; set; }

        public bool CanDropOnBackground { get; set; }

        public bool CanDropOnItem { get; set; }

        public bool CanDropOnSubItem { get; set; }

        public void Attach(ObjectListView listView)
        {
            ListView = listView;
            listView.DragEnter += OnDragOver;
            listView.DragOver += OnDragOver;
            listView.DragDrop += OnDragDrop;
        }

        public void Detach()
        {
            if (ListView == null)
            {
                return;
            }

            ListView.DragEnter -= OnDragOver;
            ListView.DragOver -= OnDragOver;
            ListView.DragDrop -= OnDragDrop;
            ListView = null;
        }

        /// <summary>Builds the drop arguments for a point in screen coordinates.</summary>
        public ModelDropEventArgs CreateArgs(IDataObject data, Point screenPoint)
        {
            Point point = ListView.PointToClient(screenPoint);
            var source = data?.GetData(typeof(OLVDataObject).FullName) as OLVDataObject;
            var args = new ModelDropEventArgs
            {
                DataObject = data,
                ListView = ListView,
                SourceListView = source?.ListView,
                SourceModels = source?.ModelObjects ?? new ArrayList(),
                MouseLocation = point,
                Effect = DragDropEffects.None,
            };

            OlvListViewHitTestInfo hti = ListView.OlvHitTest(point.X, point.Y);
            if (hti.Item == null)
            {
                args.DropTargetLocation = CanDropOnBackground ? DropTargetLocation.Background : DropTargetLocation.None;
                args.DropTargetIndex = -1;
                return args;
            }

            Rectangle bounds = hti.Item.Bounds;
            int quarter = bounds.Height / 4;
            args.TargetItem = hti.Item;
            args.TargetModel = hti.Item.RowObject;
            args.DropTargetIndex = hti.Item.Index;
            if (CanDropBetween && point.Y < bounds.Top + quarter)
            {
                args.DropTargetLocation = DropTargetLocation.AboveItem;
            }
            else if (CanDropBetween && point.Y > bounds.Bottom - quarter)
            {
                args.DropTargetLocation = DropTargetLocation.BelowItem;
            }
            else
            {
                args.DropTargetLocation = CanDropOnItem ? DropTargetLocation.Item : DropTargetLocation.None;
            }

            return args;
        }

        bool Accepts(ModelDropEventArgs args)
        {
            return args.DropTargetLocation != DropTargetLocation.None && (args.SourceListView != null || AcceptExternal);
        }

        void OnDragOver(object sender, DragEventArgs e)
        {
            ModelDropEventArgs args = CreateArgs(e.Data, new Point(e.X, e.Y));
            if (Accepts(args))
            {
                ListView.OnModelCanDrop(args);
            }

            e.Effect = args.Effect & e.AllowedEffect;
        }

        void OnDragDrop(object sender, DragEventArgs e)
        {
            ModelDropEventArgs args = CreateArgs(e.Data, new Point(e.X, e.Y));
            if (!Accepts(args))
            {
                return;
            }

            ListView.OnModelCanDrop(args);
            if (args.Effect != DragDropEffects.None)
            {
                ListView.OnModelDropped(args);
            }
        }
    }
}
