using System;
using System.Collections.Generic;
using BrightIdeasSoftware;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Interfaces
{
    /// <summary>
    /// IObjectTreeListViewWrapper interface
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    public interface IObjectTreeListViewWrapper<T>
    {
        /// <summary>
        /// Occurs when [format row].
        /// </summary>
        event EventHandler<FormatRowEventArgs> FormatRow;

        /// <summary>
        /// Occurs when Can Drop.
        /// </summary>
        event EventHandler<ModelDropEventArgs> ModelCanDrop;

        /// <summary>
        /// Occurs when Dropped.
        /// </summary>
        event EventHandler<ModelDropEventArgs> ModelDropped;

        /// <summary>
        /// "Occurs when cell should be edited and the values should be validated.".
        /// </summary>
        event CellEditEventHandler ValidateEdit;

        /// <summary>
        /// Gets the tree control.
        /// </summary>
        /// <value>The tree control.</value>
        TreeListView TreeControl { get; }

        /// <summary>
        /// Gets the objects.
        /// </summary>
        /// <value>The objects.</value>
        IList<T> Objects { get; }

        /// <summary>
        /// Gets the roots.
        /// </summary>
        IList<T> Roots { get; }
        
        /// <summary>
        /// Gets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        OLVListItem SelectedItem { get; }

        /// <summary>
        /// Gets the selected model object, but returns null when more than one item is selected
        /// </summary>
        object SelectedObject { get; }
        

        /// <summary>
        /// Gets or sets the drop sink.
        /// </summary>
        /// <value>The drop sink.</value>
        IDropSink DropSink { get; set; }

        /// <summary>
        /// Passed through to the ObjectListView property of the same name; when true the list
        /// starts drags of its selected rows itself, without a custom drag source.
        /// </summary>
        bool IsSimpleDragSource { get; set; }

        /// <summary>
        /// Passed through to ObjectListView; when true the list uses its built-in simple drop sink,
        /// and drop handling then comes through the ModelCanDrop and ModelDropped events. Setting
        /// DropSink replaces that sink, so set the two in a consistent order: enabling this flag
        /// after assigning a custom DropSink can replace the custom one, and turning it off may
        /// remove whatever sink is installed.
        /// </summary>
        bool IsSimpleDropSink { get; set; }

        /// <summary>
        /// Removes the object.
        /// </summary>
        /// <param name="model">The model.</param>
        void RemoveObject(object model);

        /// <summary>
        /// Adds the object.
        /// </summary>
        /// <param name="model">The model.</param>
        void AddObject(object model);

        /// <summary>
        /// Sets the objects.
        /// </summary>
        /// <param name="objects">The objects.</param>
        void SetObjects(IList<T> objects);
        
        /// <summary>
        /// Gets the item that represents the given model
        /// </summary>
        OLVListItem ModelToItem(object model);

        /// <summary>
        /// Rebuilds the list from scratch
        /// </summary>
        /// <param name="preserveState">if true, the list preserves scroll posn etc</param>
        void RebuildAll(bool preserveState);

        /// <summary>
        /// Starts the cell edit.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="subItemIndex">Index of the sub item.</param>
        void StartCellEdit(OLVListItem item, int subItemIndex);
        
        /// <summary>
        /// Cancels the cell edit.
        /// </summary>
        void CancelCellEdit();
        
        /// <summary>
        /// Expands the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        void Expand(object model);

        /// <summary>
        /// Sends to back.
        /// </summary>
        void SendToBack();

        /// <summary>
        /// Brings to front.
        /// </summary>
        void BringToFront();
    }
}
