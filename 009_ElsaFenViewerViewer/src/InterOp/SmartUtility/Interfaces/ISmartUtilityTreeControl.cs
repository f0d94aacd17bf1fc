using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Interfaces
{
    /// <summary>
    /// Navigation Explorer Control interface
    /// </summary>
    public interface ISmartUtilityTreeControl
    {
        /// <summary>
        /// Occurs when [on context show hide button clicked].
        /// </summary>
        event EventHandler OnContextShowHideButtonClicked;

        /// <summary>
        /// Occurs when [on context rename button clicked].
        /// </summary>
        event EventHandler OnContextRenameButtonClicked;

        /// <summary>
        /// Gets the tree control.
        /// </summary>
        /// <value>The tree control.</value>
        IObjectTreeListViewWrapper<NavigationTreeModel> TreeControl { get; set; }

        /// <summary>
        /// Gets the tools tool strip.
        /// </summary>
        /// <value>The toolsToolStrip.</value>
        ToolStrip ToolStrip { get; }

        /// <summary>
        /// Gets the context menu strip.
        /// </summary>
        /// <value>The context menu strip.</value>
        ContextMenuStrip TreeContextMenu { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [rename enable].
        /// </summary>
        bool RenameEnable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show hide enable].
        /// </summary>
        bool ShowHideEnable { get; set; }

        /// <summary>
        /// Gets or sets the dock.
        /// </summary>
        /// <value>The dock.</value>
        DockStyle Dock { get; set; }

        /// <summary>
        /// Determines whether the show device tree is to be displayed.
        /// </summary>
        bool ShowDeviceTree { get; set; }

        /// <summary>
        /// Gets or sets the text filter column.
        /// </summary>
        /// <value>
        /// The text filter column.
        /// </value>
        OLVColumn OlvColumn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [save visibility immediately].
        /// </summary>
        /// <value>
        /// <c>true</c> if [save visibility immediately]; otherwise, <c>false</c>.
        /// </value>
        bool SaveVisibilityImmediately { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show text filter].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show text filter]; otherwise, <c>false</c>.
        /// </value>
        bool ShowTextFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show alarm filter].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show alarm filter]; otherwise, <c>false</c>.
        /// </value>
        bool ShowAlarmFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show kpi filter].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show kpi filter]; otherwise, <c>false</c>.
        /// </value>
        bool ShowKpiFilter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the tree control is in plant design mode.
        /// </summary>
        bool PlantDesignMode { get; set; }

        /// <summary>
        /// Sets the structure.
        /// </summary>
        /// <param name="roots">The roots.</param>
        void SetStructureOnly(FilterableList<NavigationTreeModel> roots);

        /// <summary>
        /// Prepares the context menu for designer - adding extender properties for example.
        /// </summary>
        void PrepareContextItemsForDesigner();

        /// <summary>
        /// Sets the visibility to filter buttons.
        /// </summary>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        void SetFilterButtonsVisiblity(bool visible);
    }
}
