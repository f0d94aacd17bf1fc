using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using System;
using ElsaFen.LibInternal.Basics.Generic;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    /// <summary>
    /// represents the method that handles the StateChanged-Event
    /// </summary>
    /// <param name="sender">source of the invocation</param>
    /// <param name="e">event arguments</param>
    public delegate void StateChanged(object sender, EventArgs<bool> e);

    /// <summary>
    /// represents the method that handles a change of a specific int value
    /// </summary>
    /// <param name="sender">source of the invocation</param>
    /// <param name="e">event arguments</param>
    public delegate void IntValueChanged(object sender, EventArgs<int> e);


    /// <summary>
    /// Notification delegate
    /// </summary>
    /// <param name="sender">source of the invocation</param>
    /// <param name="e">event arguments</param>
    public delegate void NotifyDelegate(object sender, EventArgs e);

    /// <summary>
    /// represents the method that handles the Callback of the ActualDataListControl
    /// </summary>
    /// <param name="sender">source of the invocation</param>
    /// <param name="signals">signals</param>
    /// <param name="replace">add/replace mode</param>
    public delegate void SignalContainerCallback(object sender, SignalContainerBase signals, bool replace);

    /// <summary>
    /// Represents the delegate for onSelectionChanged
    /// </summary>
    /// <param name="sender">invoker</param>
    /// <param name="e">args</param>
    public delegate void OnSelectionChanged(object sender, EventArgs<System.Collections.IList> e);

     /// <summary>
    /// Occurs when a plugin p is been changed
    /// </summary>
    /// <param name="sender">source of the event</param>
    /// <param name="change">Change description.</param>
    public delegate void PluginChangedDelegate(object sender, BasePluginChange change);

    /// <summary>
    /// Represents the delegate for onredraw event
    /// </summary>
    /// <param name="sender">invoker</param>
    /// <param name="e">args</param>
    public delegate void RedrawDelegate(object sender, System.EventArgs e);

    /// <summary>
    /// Delegate for the GradientTextureChanged event
    /// Invoked when the gradient texture of the ppm3dwidget changed
    /// </summary>
    /// <param name="sender">source</param>
    /// <param name="e">event args, new texture is represented there</param>
    public delegate void GradientTextureChanged(object sender, EventArgs<GradientTextureProps> e);

    /// <summary>
    /// Delegate for IsFavouriteBearing event (used by easy3d)
    /// function should be invoked when is removed/added from lsit of favourite bearings
    /// </summary>
    /// <param name="sender">source</param>
    /// <param name="e">event args</param>
    public delegate bool IsFavouriteBearing(object sender, EventArgs<Guid> e);

    /// <summary>
    /// Delegate for function which should be invoked when should load other bearings from favorite list
    /// </summary>
    /// <param name="sender">source - calling object</param>
    /// <param name="e">event args</param>
    public delegate void OnDeleteBearing(object sender, EventArgs<List<Guid>> e);

    /// <summary>
    /// Delegate for trend navigation method calls through the desired trend viewer
    /// </summary>
    /// <param name="sender">calling object</param>
    /// <param name="e">parameter for function call</param>
    public delegate void TrendNavigationActionDelegate(object sender, TrendNavigationEventArgs e);

    /// <summary>
    /// Delegate for the activation of a viewer
    /// </summary>
    /// <param name="sender">calling object</param>
    /// <param name="e">parameter for function call</param>
    public delegate void ViewerActivateDelegate(object sender, EventArgs<bool> e);

    /// <summary>
    /// Delgate for Global Comment NH CommentChange Global Event, to be raised whenever a comment is changed
    /// </summary>
    /// <param name="sender">calling object</param>
    /// <param name="e">event args containing the comment, CommentChange object type</param>
    public delegate void GlobalDatasetCommentChangeDelegate(object sender, EventArgs<CommentChange> e);

    /// <summary>
    /// Represents the delegate for button-click event
    /// </summary>
    /// <param name="sender">invoker</param>
    /// <param name="e">args</param>
    public delegate void SpinEditorChanged(object sender, EventArgs e);

    /// <summary>
    /// Represents the delegate for the handler which is invoked when a global unit preference changes
    /// </summary>
    /// <param name="sender">invoker</param>
    /// <param name="e">args</param>
    public delegate void UnitChanged(object sender, EventArgs<Unit> e);

    /// <summary>
    /// Delegate for Axis action
    /// </summary>
    /// <param name="sender">source</param>
    /// <param name="e">args</param>
    public delegate void PerformAxisAction(object sender, EventArgs<AxisAction> e);

    /// <summary>
    /// Delegate for hovering over a grid item.
    /// </summary>
    /// <param name="sender">whom this applies to</param>
    /// <param name="e">argument with grid hover values</param>
    public delegate void GridHoverDelegate(object sender, GridHoverEventArgs e);

    /// <summary>
    /// Delegate for hovering over a tree item.
    /// </summary>
    /// <param name="sender">whom this applies to</param>
    /// <param name="e">argument with tree hover values</param>
    public delegate void TreeHoverDelegate(object sender, TreeHoverEventArgs e);

    /// <summary>
    /// Delegate for hovering over a trend item.
    /// </summary>
    /// <param name="sender">whom this applies to</param>
    /// <param name="e">argument with trend hover values</param>
    public delegate void TrendHoverDelegate(object sender, TimeSignalHoverEventArgs e);
}
