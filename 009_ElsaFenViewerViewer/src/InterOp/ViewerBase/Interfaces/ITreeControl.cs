using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces
{
    /// <summary>
    /// Tree control interface.
    /// </summary>
    public interface ITreeControl : IDisposable
    {
        /// <summary>
        /// Occurs when [expand].
        /// </summary>
        event EventHandler<TreeBranchExpandingEventArgs> Expand;

        /// <summary>
        /// Gets or sets the check for expert feedback.
        /// </summary>
        /// <value>The check for expert feedback.</value>
        Func<NavigationTreeModel, bool> CheckForExpertFeedback { get; set; }

        /// <summary>
        /// Gets or sets the trend click.
        /// </summary>
        /// <value>The trend click.</value>
        Action<object, Keys> SelectStructure { get; set; }

        /// <summary>
        /// Gets or sets the options click.
        /// </summary>
        /// <value>The options click.</value>
        Action<ViewerBaseTreeModel> OptionsButtonClick { get; set; }

        /// <summary>
        /// Gets or sets the import files.
        /// </summary>
        /// <value>The import files.</value>
        Action<string[]> ImportFiles { get; set; }

        /// <summary>
        /// Gets the selected object.
        /// </summary>
        /// <value>The selected object.</value>
        ViewerBaseTreeModel SelectedObject { get; }

        /// <summary>
        /// Gets or sets the refresh tree.
        /// </summary>
        /// <value>The refresh tree.</value>
        Action<object> RefreshTree { get; set; }

        /// <summary>
        /// Gets or sets the create stress distribution diagram click.
        /// </summary>
        /// <value>The create stress distribution diagram click.</value>
        Action<List<NavigationTreeModel>, string, int> CreateDistributionDiagramClick { get; set; }

        /// <summary>
        /// Gets or sets the filter stress distribution diagram click.
        /// </summary>
        /// <value>The filter stress distribution diagram click.</value>
        Action<List<NavigationTreeModel>, string, int> FilterTrendsClick { get; set; }

        /// <summary>
        /// Gets or sets the acknowledge device alarm.
        /// </summary>
        /// <value>The acknowledge device alarm.</value>
        Action<ViewerBaseTreeModel> AcknowledgeDeviceAlarm { get; set; }

        /// <summary>
        /// Gets or sets the acknowledge smart guard alarm.
        /// </summary>
        /// <value>The acknowledge smart guard alarm.</value>
        Action<ViewerBaseTreeModel> AcknowledgeSmartGuardAlarm { get; set; }

        /// <summary>
        /// Gets or sets the acknowledge sensor alarm.
        /// </summary>
        /// <value>The acknowledge sensor alarm.</value>
        Action<ViewerBaseTreeModel> AcknowledgeSensorAlarm { get; set; }

        /// <summary>
        /// Gets or sets the acknowledge remote alarm.
        /// </summary>
        /// <value>The acknowledge remote alarm.</value>
        Action<ViewerBaseTreeModel> AcknowledgeRemoteAlarm { get; set; }

        /// <summary>
        /// Gets or sets the acknowledge all alarms.
        /// </summary>
        /// <value>The acknowledge all alarms.</value>
        Action<ViewerBaseTreeModel> AcknowledgeAllAlarms { get; set; }

        /// <summary>
        /// Gets or sets the highlight, which fires when grid trend/spectrum is highlighted
        /// </summary>
        /// <value>
        /// The highlight.
        /// </value>
        Action<ITrend> Highlight { get; set; }

        /// <summary>
        /// Gets or sets the dump expert feedback for the Learning Model
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        Action<NavigationTreeModel> DumpExpertFeedback { get; set; }

        /// <summary>
        /// Gets or sets the type of the page.
        /// </summary>
        /// <value>The type of the page.</value>
        PageType PageType { get; set; }

        /// <summary>
        /// Gets or sets the import file filter.
        /// </summary>
        /// <value>The import file filter.</value>
        string ImportFileFilter { get; set; }

        /// <summary>
        /// Gets or sets the tree hovered.
        /// </summary>
        /// <value>The tree hovered.</value>
        TreeHoverDelegate TreeHovered { get; set; }

        /// <summary>
        /// Gets or sets the GUID cache.
        /// </summary>
        /// <value>
        /// The GUID cache.
        /// </value>
        Dictionary<string, ITrend> GuidCache { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [refresh enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [refresh enabled]; otherwise, <c>false</c>.
        /// </value>
        bool RefreshEnabled { get; set; }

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
        /// Sets the structure.
        /// </summary>
        /// <param name="roots">The roots.</param>
        void SetStructure(FilterableList<NavigationTreeModel> roots);

        /// <summary>
        /// Begins the load.
        /// </summary>
        void BeginLoad();

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Ends the load.
        /// </summary>
        void EndLoad();

        /// <summary>
        /// Enables the controls.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        void EnableControls(bool enable);
        
        /// <summary>
        /// Adds to GUID cache.
        /// </summary>
        /// <param name="trends">The trends.</param>
        void AddToGuidCache(List<ITrend> trends);

        /// <summary>
        /// Removes from GUID cache.
        /// </summary>
        /// <param name="trends">The trends.</param>
        void RemoveFromGuidCache(List<IBaseData> trends);
        
        /// <summary>
        /// Builds the list.
        /// </summary>
        void BuildList();

        /// <summary>
        /// Sets the visibility to filter buttons.
        /// </summary>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        void SetFilterButtonsVisiblity(bool visible);

        /// <summary>
        /// Ensure the requested node is visible.
        /// </summary>
        /// <param name="value">node requested</param>
        void ScrollIntoView(NavigationTreeModel value);

        /// <summary>
        /// Invalidates this instance.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Sets the kpi filter elements.
        /// </summary>
        /// <param name="kpis">The kpis.</param>
        void SetKpiFilterElements(List<string> kpis);

    }
}
