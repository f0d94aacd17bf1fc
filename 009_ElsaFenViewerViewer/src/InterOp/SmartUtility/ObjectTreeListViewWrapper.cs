/*
 * Wraps an ObjectListView TreeListView behind IObjectTreeListViewWrapper<T> so callers work with
 * models typed as T. Events, properties and methods all forward straight to TreeControl, and the
 * wrapper keeps no state of its own. The only added logic is in Objects and Roots, which give
 * typed views of the control's models.
 */
using BrightIdeasSoftware;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility
{
    using System;
    using Interfaces;

    public class ObjectTreeListViewWrapper<T> : IObjectTreeListViewWrapper<T> where T : class
    {
        public ObjectTreeListViewWrapper(TreeListView treeControl)
        {
            TreeControl = treeControl;
        }

        /// <summary>
        /// Handlers are added to and removed from the control's own CellEditValidating event.
        /// Removing therefore needs the same delegate instance that was added; the same holds for
        /// the three events below.
        /// </summary>
        public event CellEditEventHandler ValidateEdit
        {
            add => TreeControl.CellEditValidating += value;
            remove => TreeControl.CellEditValidating -= value;
        }

        public event EventHandler<FormatRowEventArgs> FormatRow
        {
            add => TreeControl.FormatRow += value;
            remove => TreeControl.FormatRow -= value;
        }

        public event EventHandler<ModelDropEventArgs> ModelCanDrop
        {
            add => TreeControl.ModelCanDrop += value;
            remove => TreeControl.ModelCanDrop -= value;
        }

        public event EventHandler<ModelDropEventArgs> ModelDropped
        {
            add => TreeControl.ModelDropped += value;
            remove => TreeControl.ModelDropped -= value;
        }

        public TreeListView TreeControl { get; }

        /// <summary>
        /// A new TypedObjectListView is built on every read, so no typed view is cached between
        /// calls.
        /// </summary>
        public IList<T> Objects => new TypedObjectListView<T>(TreeControl).Objects;

        public IList<T> Roots
        {
            get
            {
                // A fresh List<T> is filled on each read, so adding to or removing from the result
                // does not change the control's roots. A root that is not a T makes the cast throw
                // InvalidCastException; a null root passes as null.
                List<T> typedRoots = new List<T>();
                foreach (object x in TreeControl.Roots)
                {
                    typedRoots.Add((T)x);
                }
                return typedRoots;
            }
        }

        public OLVListItem SelectedItem => TreeControl.SelectedItem;

        public object SelectedObject => TreeControl.SelectedObject;

        public IDropSink DropSink
        {
            get => TreeControl.DropSink;
            set => TreeControl.DropSink = value;
        }

        public bool IsSimpleDragSource
        {
            get => TreeControl.IsSimpleDragSource;
            set => TreeControl.IsSimpleDragSource = value;
        }

        public bool IsSimpleDropSink
        {
            get => TreeControl.IsSimpleDropSink;
            set => TreeControl.IsSimpleDropSink = value;
        }

        /// <summary>
        /// AddObject and RemoveObject take any object. Only SetObjects is typed as IList&lt;T&gt;,
        /// so a non-T model added here would later make Roots throw.
        /// </summary>
        public void RemoveObject(object model) => TreeControl.RemoveObject(model);

        public void AddObject(object model) => TreeControl.AddObject(model);

        public void SetObjects(IList<T> objects) => TreeControl.SetObjects(objects);

        public OLVListItem ModelToItem(object model) => TreeControl.ModelToItem(model);

        public void RebuildAll(bool preserveState) => TreeControl.RebuildAll(preserveState);

        public void StartCellEdit(OLVListItem item, int subItemIndex) => TreeControl.StartCellEdit(item, subItemIndex);

        public void CancelCellEdit() => TreeControl.CancelCellEdit();

        public void Expand(object model) => TreeControl.Expand(model);

        public void SendToBack() => TreeControl.SendToBack();

        public void BringToFront() => TreeControl.BringToFront();
    }
}
