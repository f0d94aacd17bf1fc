/*
 * Builds a viewer page: a navigation tree and a signal grid sit on the left, and a trend viewer
 * sits above side-by-side time-signal and spectrum viewers on the right. Selecting or hovering a
 * tree node loads trends through abstract loaders that derived pages implement. Selecting,
 * hovering, double-clicking or deleting grid rows loads or removes individual time signals and
 * spectra. Tree, grid and viewers never call each other directly; the constructor wires each of
 * their callbacks to a private handler here, and those handlers keep the grid and tree GUID caches
 * and the trends' Loaded flags in step with what the viewers show. Extra closable tabs for
 * spectra, time signals, distributions and filtered trends are created on demand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UILists;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.TabControl;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    /// <summary>
    /// Common class for all viewer pages.
    /// Filling common functionality which is needed by all viewer pages.
    /// </summary>
    public abstract class ViewerBasePageBase : Page
    {
        /// <summary>
        /// Layout pieces created once in the constructor: the left column holds the tree row above
        /// the grid row, and ResetLayoutInternal rescales all three.
        /// </summary>
        private readonly Column navColumn;
        private readonly Row treeRow;
        private readonly Row gridRow;
        /// <summary>
        /// Backing fields for the lazily created dialogs and services below; each stays null until
        /// its property is first read or a value is assigned.
        /// </summary>
        private ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces.IAcknowledgementAlarmForm acknowledgementAlarmForm;
        private IMessageBox messageBoxContainer;
        private Interfaces.IJobVisibilityForm jobVisibilityForm;
        private ElsaFen.Viewer.Viewer.Interfaces.IOptions options;
        private IProgressForm progress;
        private IObjectFactory objectFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewerBasePageBase" /> class.
        /// </summary>
        /// <param name="parent">The tab control.</param>
        /// <param name="caption">The caption of the page.</param>
        /// <param name="pageType">Type of the page.</param>
        /// <param name="tree">The navigation tree.</param>
        protected ViewerBasePageBase(TabControlEx parent, string caption, PageType pageType, Interfaces.ITreeControl tree = null)
            : base(parent, caption)
        {
            // Layout building happens between BeginUpdate and EndUpdate, so the page lays itself
            // out once rather than after every added row or column.
            try
            {
                BeginUpdate();
                // One top row is split into the left navigation column and a right column; the
                // right column is split again into the trend row above the signals row, which
                // holds the time-signal and spectrum columns side by side.
                Row row = AddRow();
                navColumn = row.AddColumn();
                navColumn.ResizePanel.Retractable = true;
                navColumn.ResizePanel.TextResourceName = "ViewerStructureTrendsAndTimesignals";
                treeRow = navColumn.AddRow();
                gridRow = navColumn.AddRow();
                Column column = row.AddColumn();
                TrendRow = column.AddRow();
                SignalsRow = column.AddRow();
                SignalsRow.ResizePanel.Retractable = true;
                SignalsRow.ResizePanel.TextResourceName = "ViewerTimesignalsAndSpectrums";
                TimesignalColumn = SignalsRow.AddColumn();
                SpectrumColumn = SignalsRow.AddColumn();

                // With no tree given a default TreeControl is built; a supplied tree gets the same
                // selection callback and page type, so both paths behave alike from here on.
                if (tree == null)
                {
                    Tree = new TreeControl
                    {
                        SelectStructure = OnSelectStructure,
                        PageType = pageType
                    };
                }
                else
                {
                    tree.SelectStructure = OnSelectStructure;
                    tree.PageType = pageType;
                    Tree = tree;
                    // Only a SmartUtilityTreeControl raises this event; toggling its device tree
                    // clears every viewer and the grid through ClearView.
                    if (tree is ElsaFen.Viewer.Viewer.InterOp.SmartUtility.SmartUtilityTreeControl smartUtilityTreeControl)
                    {
                        smartUtilityTreeControl.OnShowDeviceTreeChanged += SmuTree_OnShowDeviceTreeChanged;
                    }
                }

                // The tree and grid are used through interfaces but hosted as WinForms controls,
                // so the objects behind ITreeControl and IGridControl must derive from Control or
                // this cast throws.
                treeRow.AddUserControl((Control)Tree);

                Grid = new GridControl { SelectionChanged = OnGridSelectionChanged, CommentChanged = OnCommentChangedGrid };
                Grid.OnDeleteTimeSignalsClick += OnGridDeleteTimeSignalsClick;
                gridRow.AddUserControl((Control)Grid);

                TrendRow.ResizePanel.Retractable = true;
                TrendRow.ResizePanel.TextResourceName = "ViewerTrends";
                // Docking and resizing are recalculated after all rows and columns of the left
                // column and the trend row exist.
                row.UpdateDockingAndResizing();

                // The main time-signal viewer reports signals it removes through OnRemoveSignals,
                // so the grid and tree caches and the trends' Loaded flags are updated.
                TimeSignalcontainer = new ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> { Dock = DockStyle.Fill };
                TimeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                TimeSignalcontainer.Viewer.EmptyViewerText = EmptyViewerText.ViewerTimesignalShown;
                TimeSignalcontainer.Viewer.SetRemoveSignalsCallback(OnRemoveSignals);
                TimeSignalcontainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";

                SpectrumContainer = new ViewerContainer<ISpectrum, Viewer<ISpectrum>> { Dock = DockStyle.Fill };
                SpectrumContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                SpectrumContainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                SpectrumContainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
                SpectrumContainer.Viewer.SetRemoveSignalsCallback(OnRemoveSignals);
                SpectrumContainer.Viewer.EmptyViewerText = EmptyViewerText.ViewerSpectrumCalculated;

                // The condition analyser plugin is added only when the license enables the
                // feature; the two plugin types passed with it are forwarded to AddPlugin as they
                // stand.
                if (ViewerLicense.FeatureViewConditionAnalyzerResultsEnabled)
                {
                    SpectrumContainer.Viewer.AddPlugin<ConditionAnalyserPlugin>(typeof(MousePositionPlugin), typeof(CommentPlugin));
                }

                SpectrumContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";

                // The trend viewer's presenter calls OnCheckLoadedTimeSignals so the grid can
                // refresh the loaded state of the time signals it lists.
                TrendContainer = new ViewerContainer<ITrend, Viewer<ITrend>> { Dock = DockStyle.Fill, Viewer = { EmptyViewerText = EmptyViewerText.ViewerSelectCharValueInTree } };
                TrendContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                TrendContainer.Viewer.GetPlugin<PresenterPlugin>().CheckLoadedTimeSignals = OnCheckLoadedTimeSignals;
                TrendContainer.Viewer.SetRemoveSignalsCallback(OnRemoveSignals);
                TrendContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";

                // Double-clicking or hovering a time-signal marker on a trend goes through
                // OnTimeSignalDoubleClick and OnTimeSignalHover, which load the signals through
                // the abstract LoadSignals and LoadSignalsForPreview.
                TrendNavigationPluginBase tnp = TrendContainer.Viewer.AddPlugin<TrendNavigationPluginBase>();
                tnp.TimeSignalDoubleClick = OnTimeSignalDoubleClick;
                tnp.TimeSignalHover = OnTimeSignalHover;

                // The export, condition-analyser and caption-bar plugins are fetched and may be
                // absent; each callback is wired only when its plugin exists.
                FileExportPlugin fExportPlugin = TrendContainer.Viewer.GetPlugin<FileExportPlugin>();
                if (fExportPlugin != null)
                {
                    fExportPlugin.ExportTimesignals = OnExportFromTrend;
                }

                CaPlugin cPlugin = TrendContainer.Viewer.GetPlugin<CaPlugin>();
                if (cPlugin != null)
                {
                    cPlugin.RequestConditionAnalyzer = RequestConditionAnalyzer;
                }

                // All three caption bars share OnSwitchFocus, which compares the sender against
                // each viewer to decide which tab control to move into the large trend area.
                CaptionBarPlugin captionBarTimeSignal = TimeSignalcontainer.Viewer.GetPlugin<CaptionBarPlugin>();
                if (captionBarTimeSignal != null)
                {
                    captionBarTimeSignal.SwitchFocus = OnSwitchFocus;
                }

                CaptionBarPlugin captionBarSpectrum = SpectrumContainer.Viewer.GetPlugin<CaptionBarPlugin>();
                if (captionBarSpectrum != null)
                {
                    captionBarSpectrum.SwitchFocus = OnSwitchFocus;
                }

                CaptionBarPlugin captionBarTrend = TrendContainer.Viewer.GetPlugin<CaptionBarPlugin>();
                if (captionBarTrend != null)
                {
                    captionBarTrend.SwitchFocus = OnSwitchFocus;
                }

                // Each tab control starts with its strip hidden and a zero item height; the strip
                // only appears once a second, closable tab is added by one of the on-demand tab
                // creators.
                TabControlTimeSignal = new TabControlEx { ItemSize = new Size(125, 0), ShowCloseButtons = true, ShowTabs = false };
                TabControlTimeSignal.TabClosing += OnTabControlTimesignalTabClosing;

                TimesignalColumn.AddUserControl(TabControlTimeSignal);
                // The first page of each tab control cannot be closed and carries its viewer in
                // Tag; the tab-request callbacks read Tag to return the viewer behind a page.
                TabPageEx tabPagePage = new TabPageEx(Strings.ViewerTimeSignals, false) { ShowCloseButton = false, Tag = TimeSignalcontainer.Viewer };
                tabPagePage.Controls.Add(TimeSignalcontainer);
                TabControlTimeSignal.AddTabAndSelect(tabPagePage);

                TabControlSpectrum = new TabControlEx { ItemSize = new Size(125, 0), ShowCloseButtons = true, ShowTabs = false };
                TabControlSpectrum.TabClosing += OnTabControlSpectrumTabClosing;
                // The main time-signal viewer can ask for named spectrum or time-signal tabs and
                // list the existing ones, which drives OnNewTabWithSpectrumViewerRequested and
                // OnNewTabWithTimeSignalViewerRequested.
                TimeSignalcontainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                TimeSignalcontainer.Viewer.SetViewerRequestCallback<ITimeSignal>(OnNewTabWithTimeSignalViewerRequested);
                TimeSignalcontainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
                TimeSignalcontainer.Viewer.SetGetTimesignalTabsCallback(GetTimesignalTabNames);

                SpectrumColumn.AddUserControl(TabControlSpectrum);
                tabPagePage = new TabPageEx(Strings.ViewerSpectrums, false) { ShowCloseButton = false, Tag = SpectrumContainer.Viewer };
                tabPagePage.Controls.Add(SpectrumContainer);
                TabControlSpectrum.AddTabAndSelect(tabPagePage);

                TabControlTrend = new TabControlEx { ItemSize = new Size(150, 0), ShowCloseButtons = true, ShowTabs = false };
                TabControlTrend.TabClosing += OnTabControlTrendTabClosing;
                TrendRow.AddUserControl(TabControlTrend);
                tabPagePage = new TabPageEx(Strings.ViewerTrend, false) { ShowCloseButton = false, Tag = SpectrumContainer.Viewer };
                tabPagePage.Controls.Add(TrendContainer);
                TabControlTrend.AddTabAndSelect(tabPagePage);

                EndUpdate();
                // Tree and grid callbacks are wired after EndUpdate; the remaining alarm, import
                // and options handlers delegate to virtual methods that derived pages override.
                Tree.OptionsButtonClick = OnOptionsButtonClick;
                Tree.ImportFiles = OnImportFiles;
                Tree.RefreshTree = OnRefreshTree;
                Tree.AcknowledgeRemoteAlarm = OnAcknowledgeRemoteAlarm;
                Tree.AcknowledgeAllAlarms = OnAcknowledgeAllAlarms;
                Tree.AcknowledgeDeviceAlarm = OnAcknowledgeDeviceAlarm;
                Tree.AcknowledgeSensorAlarm = OnAcknowledgeSensorAlarm;
                Tree.AcknowledgeSmartGuardAlarm = OnAcknowledgeSmartGuardAlarm;
                Tree.CreateDistributionDiagramClick = OnCreateDistributionDiagramClick;
                Tree.FilterTrendsClick = OnFilterTrendsClick;
                Tree.TreeHovered = OnTreeHovered;
                Tree.Highlight = OnHighlightTrend;
                Grid.GridHovered = OnGridHovered;
                Grid.GetTrends = OnGetTrends;
                Grid.Highlight = OnHighlightTimesignalAndSpectrum;

                // Applies the initial proportions; ResetLayout calls the same method later to
                // restore them.
                ResetLayoutInternal();
            }
            catch (Exception ex)
            {
                // Constructor failures are logged and rethrown, so the page is never left half
                // built for the caller.
                GlobalChangeDelegator.Instance.LogException(ex, "Error during ViewerBasePage constructor!", true);
                throw;
            }
        }
        /// <summary>
        /// Created on first read and reused afterwards; assigning a value replaces it, and
        /// assigning null makes the next read create a new default form.
        /// </summary>
        public Interfaces.IAcknowledgementAlarmForm AcknowledgementAlarmForm
        {
            get { return acknowledgementAlarmForm ?? (acknowledgementAlarmForm = new AcknowledgementAlarmForm()); }
            set { acknowledgementAlarmForm = value; }
        }

        /// <summary>
        /// Lazily creates the factory used for the distribution-selection and trend-filter dialogs;
        /// a replacement can be assigned before those dialogs are opened.
        /// </summary>
        public IObjectFactory ObjectFactory
        {
            get { return objectFactory ?? (objectFactory = new ObjectFactory()); }
            set { objectFactory = value; }
        }

        public IMessageBox MessageBoxContainer
        {
            get { return messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer()); }
            set { messageBoxContainer = value; }
        }

        /// <summary>
        /// The job visibility dialog is created once and reused by every options click, so trend
        /// configs are set on it again before each ShowDialog.
        /// </summary>
        public Interfaces.IJobVisibilityForm JobForm
        {
            get { return jobVisibilityForm ?? (jobVisibilityForm = new JobVisibilityForm()); }
            set { jobVisibilityForm = value; }
        }

        /// <summary>
        /// Defaults to the shared Options.Options.Instance, whose VisibleTrendsOnJobLevel
        /// dictionary and import limits the handlers read and write.
        /// </summary>
        public ElsaFen.Viewer.Viewer.Interfaces.IOptions OptionsInstance
        {
            get { return options ?? (options = Options.Options.Instance); }
            set { options = value; }
        }

        /// <summary>
        /// One progress form is shared by every trend-loading path; each caller calls InitProgress
        /// with its step count and hides the form when loading ends.
        /// </summary>
        public IProgressForm Progress
        {
            get { return progress ?? (progress = new ProgressForm()); }
            set { progress = value; }
        }

        /// <summary>
        /// Gets the row for the signals.
        /// </summary>
        protected Row SignalsRow { get; }

        /// <summary>
        /// Gets the trend row.
        /// </summary>
        protected Row TrendRow { get; }

        /// <summary>
        /// Gets the time signal container.
        /// </summary>
        /// <value>
        /// The time signal container.
        /// </value>
        protected ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> TimeSignalcontainer { get; }

        /// <summary>
        /// Gets the spectrum container.
        /// </summary>
        /// <value>
        /// The spectrum container.
        /// </value>
        protected ViewerContainer<ISpectrum, Viewer<ISpectrum>> SpectrumContainer { get; }

        /// <summary>
        /// Gets the trend container.
        /// </summary>
        /// <value>
        /// The trend container.
        /// </value>
        protected ViewerContainer<ITrend, Viewer<ITrend>> TrendContainer { get; }

        /// <summary>
        /// Gets the tab control for the spectrums.
        /// </summary>
        /// <value>
        /// The spectrum control.
        /// </value>
        protected TabControlEx TabControlSpectrum { get; }

        /// <summary>
        /// Gets the tab control for the timesignals.
        /// </summary>
        /// <value>
        /// The time signal control.
        /// </value>
        protected TabControlEx TabControlTimeSignal { get; }

        /// <summary>
        /// Gets the tab control for the trends.
        /// </summary>
        /// <value>
        /// The trend control.
        /// </value>
        protected TabControlEx TabControlTrend { get; }

        /// <summary>
        /// Gets the time signal column.
        /// </summary>
        protected Column TimesignalColumn { get; }

        /// <summary>
        /// Gets the spectrum column.
        /// </summary>
        protected Column SpectrumColumn { get; }

        /// <summary>
        /// Gets the viewer license.
        /// </summary>
        protected IViewerLicense ViewerLicense => ServiceAggregator.Get<IViewerLicense>();

        /// <summary>
        /// Gets or sets the last selected model.
        /// </summary>
        protected ViewerBaseTreeModel LastSelectedModel { get; set; }

        /// <summary>
        /// Gets or sets the navigation tree.
        /// </summary>
        protected Interfaces.ITreeControl Tree { get; set; }

        /// <summary>
        /// Gets or sets the grid control.
        /// </summary>
        protected Interfaces.IGridControl Grid { get; set; }

        /// <summary>
        /// Clears the view.
        /// </summary>
        public virtual void ClearView()
        {
            // Empties the grid and all three main viewers; extra tabs opened later stay in place
            // along with their content.
            Grid.ClearObjects();
            SpectrumContainer.Viewer.Reset();
            TrendContainer.Viewer.Reset();
            TimeSignalcontainer.Viewer.Reset();
        }

        /// <summary>
        /// Resets the layout.
        /// </summary>
        public override void ResetLayout()
        {
            // Public entry point that restores the proportions first set in the constructor.
            ResetLayoutInternal();
        }

        /// <summary>
        /// Gets the root nodes of the navigation tree.
        /// </summary>
        /// <returns>The root nodes.</returns>
        protected abstract FilterableList<NavigationTreeModel> GetRoots();

        /// <summary>
        /// Loads the list of time signals of a node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>The time signals.</returns>
        protected abstract List<TimesignalsFromTrend> LoadTimeSignalList(NavigationTreeModel node);

        /// <summary>
        /// Loads a single trend.
        /// </summary>
        /// <param name="cfgModel">The configuration model.</param>
        /// <param name="timesignals">The time signals.</param>
        /// <param name="name">The name.</param>
        /// <returns>The loaded trends.</returns>
        protected abstract List<ITrend> LoadSingleTrend(NavigationTreeModel cfgModel, List<TimesignalsFromTrend> timesignals, string name);

        /// <summary>
        /// Loads a single trend for the preview.
        /// </summary>
        /// <param name="cfgModel">The configuration model.</param>
        /// <param name="timesignals">The time signals.</param>
        /// <param name="name">The name.</param>
        /// <returns>The loaded trends.</returns>
        protected abstract List<ITrend> LoadSingleTrendForPreview(NavigationTreeModel cfgModel, List<TimesignalsFromTrend> timesignals, string name);

        /// <summary>
        /// Loads all trends.
        /// </summary>
        /// <param name="listTreeModels">The tree models.</param>
        /// <param name="step">The progress step.</param>
        /// <param name="name">The name.</param>
        /// <param name="forceAll">if set to <c>true</c> all trends are loaded.</param>
        /// <returns>The loaded trends.</returns>
        protected abstract List<ITrend> LoadAllTrends(List<NavigationTreeModel> listTreeModels, StepDelegate step, string name, bool forceAll = false);

        /// <summary>
        /// Loads all trends for the preview.
        /// </summary>
        /// <param name="listTreeModels">The tree models.</param>
        /// <param name="step">The progress step.</param>
        /// <param name="name">The name.</param>
        /// <returns>The loaded trends.</returns>
        protected abstract List<ITrend> LoadAllTrendsForPreview(List<NavigationTreeModel> listTreeModels, StepDelegate step, string name);

        /// <summary>
        /// Loads the signals.
        /// </summary>
        /// <param name="trendModel">The trend model.</param>
        /// <param name="item">The time signal item.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="name">The name.</param>
        /// <returns>The loaded signals.</returns>
        protected abstract List<ISignalItem> LoadSignals(NavigationTreeModel trendModel, TimesignalsFromTrend item, string configName, string name);

        /// <summary>
        /// Loads the signals for the preview.
        /// </summary>
        /// <param name="trendModel">The trend model.</param>
        /// <param name="item">The time signal item.</param>
        /// <param name="configName">The configuration name.</param>
        /// <param name="name">The name.</param>
        /// <returns>The loaded signals.</returns>
        protected abstract List<ISignalItem> LoadSignalsForPreview(NavigationTreeModel trendModel, TimesignalsFromTrend item, string configName, string name);

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Reads the backing fields rather than the lazy properties, so disposing never creates
            // a job or progress form that was never used.
            if (disposing)
            {
                Grid?.Dispose();
                Grid = null;

                Tree?.Dispose();
                Tree = null;

                jobVisibilityForm?.Dispose();
                jobVisibilityForm = null;

                progress?.Dispose();
                progress = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Acknowledges the remote alarm.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="comment">The comment.</param>
        protected virtual void AcknowledgeRemoteAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Acknowledges the smart guard alarm.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="comment">The comment.</param>
        protected virtual void AcknowledgeSmartGuardAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Acknowledges the sensor alarm.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="comment">The comment.</param>
        protected virtual void AcknowledgeSensorAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Acknowledges the device alarm.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="comment">The comment.</param>
        protected virtual void AcknowledgeDeviceAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Acknowledges the all alarms.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="comment">The comment.</param>
        protected virtual void AcknowledgeAllAlarms(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Gets the trend configs from options.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>Returns the trend configs.</returns>
        protected virtual Tuple<List<TrendConfigModel>, TrendConfigModel> GetTrendConfigsFromOptions(ViewerBaseTreeModel model)
        {
            // The default returns an empty config list and a new model, which passes the null
            // checks in OnOptionsButtonClick; for a node with 0 children AllVisible then becomes
            // true, since 0 visible equals 0 children.
            return new Tuple<List<TrendConfigModel>, TrendConfigModel>(new List<TrendConfigModel>(), new TrendConfigModel());
        }

        /// <summary>
        /// Receives the file paths that the tree passes through ImportFiles; the base page does
        /// nothing with them.
        /// </summary>
        protected virtual void OnImportFiles(string[] files)
        {
        }

        /// <summary>
        /// Handles the structure selection.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="modifierKeys">The modifier keys.</param>
        protected virtual void HandleStructureSelection(ViewerBaseTreeModel model, Keys modifierKeys)
        {
            // Selecting the same model object again does nothing. LastSelectedModel is set before
            // loading, so after this point a repeated selection of this model returns early even
            // if the load below throws.
            if (ReferenceEquals(model, LastSelectedModel))
            {
                return;
            }

            LastSelectedModel = model;

            try
            {
                // Busy is switched on here and always switched off in the finally block, however
                // loading ends.
                SystemHelper.Busy(true);
                Grid.SetTurningFrequencySources(null);
                // Choosing a characteristic value keeps the grid content until SetSignals replaces
                // it; any other node empties the grid first.
                if (!model.IsCharacValue)
                {
                    Grid.ClearObjects();
                }

                // Holding Ctrl adds the newly selected trends to those already shown instead of
                // replacing them.
                if (!modifierKeys.HasFlag(Keys.Control))
                {
                    TrendContainer.Viewer.Reset();
                }

                var signalContainer = TrendContainer.Viewer.GetPlugin<PresenterPlugin>().SignalContainer;

                var signals = new List<TimesignalsFromTrend>();

                // A characteristic value fills the grid with its time signals keyed to the
                // parent's Guid. The parent becomes the turning-frequency source only when at
                // least one time signal exists; for example 0 signals gives null. Its trend is
                // loaded only if the trend viewer does not yet hold its Guid.
                if (model.IsCharacValue)
                {
                    signals.AddRange(LoadTimeSignalList(model));
                    Grid.SetSignals(signals, model.Parent.Guid);
                    Grid.SetTurningFrequencySources(signals.Count == 0 ? null : model.Parent);
                    if (!signalContainer.ContainsGuid(model.Guid))
                    {
                        List<ITrend> loadedTrends = LoadSingleTrend(model, signals, model.Parent.AssembleText());
                        if (loadedTrends.Count > 0)
                        {
                            TrendContainer.Viewer.Add(loadedTrends);
                            Tree.AddToGuidCache(loadedTrends);
                        }
                    }
                }

                // A job with children loads every child trend under a progress form sized to the
                // child count, for example 5 children means 5 steps. The form is hidden in a
                // finally block even if loading throws.
                if (model.IsJob && model.Children.Count > 0)
                {
                    StepDelegate step = Progress.InitProgress(model.Children.Count);
                    List<ITrend> loadedTrends;
                    try
                    {
                        Progress.BringToFront();
                        loadedTrends = LoadAllTrends(model.Children, step, model.AssembleText());
                    }
                    finally
                    {
                        Progress.Hide();
                    }

                    if (loadedTrends.Count > 0)
                    {
                        TrendContainer.Viewer.Add(loadedTrends);
                        Tree.AddToGuidCache(loadedTrends);
                    }
                    else
                    {
                        // When no child trend loaded, the empty viewer text again asks the user to
                        // pick a characteristic value.
                        TrendContainer.Viewer.EmptyViewerText = EmptyViewerText.ViewerSelectCharValueInTree;
                    }

                    Grid.SetTurningFrequencySources(null);
                }
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        /// <summary>
        /// Handles the tree hover.
        /// </summary>
        /// <param name="eventArgs">The event arguments.</param>
        protected virtual void HandleTreeHover(TreeHoverEventArgs eventArgs)
        {
            // Fills eventArgs.Result with preview data, or sets Cancel for nodes that are neither
            // characteristic values nor jobs, so nothing is shown for them.
            try
            {
                SystemHelper.Busy(true);
                if (eventArgs.Model.IsCharacValue)
                {
                    // A characteristic value previews its trend and then the signals of the last
                    // entry of its time-signal list; with an empty list only the trend is added.
                    List<TimesignalsFromTrend> timesignals = LoadTimeSignalList(eventArgs.Model);
                    List<ITrend> trends = LoadSingleTrendForPreview(eventArgs.Model, timesignals, eventArgs.Model.AssembleText());
                    if (trends != null)
                    {
                        eventArgs.Result.AddRange(trends);
                    }

                    if (timesignals.Count > 0)
                    {
                        var lastTimeSignal = timesignals[timesignals.Count - 1];
                        var signals = LoadSignalsForPreview(eventArgs.Model, lastTimeSignal, string.Empty, string.Empty);
                        eventArgs.Result.AddRange(signals);
                    }
                }
                else if (eventArgs.Model.IsJob)
                {
                    // For a job only the children still present in the tree's filtered set are
                    // previewed, and no progress step delegate is passed.
                    List<NavigationTreeModel> filteredChildren = new List<NavigationTreeModel>();
                    foreach (NavigationTreeModel child in eventArgs.Model.Children)
                    {
                        if (eventArgs.TreeFilteredObjects.Contains(child))
                        {
                            filteredChildren.Add(child);
                        }
                    }

                    List<ITrend> loadedTrends = LoadAllTrendsForPreview(filteredChildren, null, string.Empty);
                    eventArgs.Result.AddRange(loadedTrends);
                }
                else
                {
                    eventArgs.Cancel = true;
                }
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        /// <summary>
        /// Enables the controls.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        protected void EnableControls(bool enable)
        {
            // Switches the three viewer containers, the grid and the tree together; LoadTree turns
            // them off while the tree is rebuilt.
            TrendContainer.Enabled = enable;
            TimeSignalcontainer.Enabled = enable;
            SpectrumContainer.Enabled = enable;
            Grid.Enabled = enable;
            Tree.EnableControls(enable);
        }

        /// <summary>
        /// Loads the tree.
        /// </summary>
        protected void LoadTree()
        {
            // Rebuilds the tree from GetRoots between BeginLoad and EndLoad, then hands the same
            // roots to LoadChildNodesInBackground. Busy state and controls are restored in the
            // finally block even when loading throws.
            try
            {
                SystemHelper.Busy(true);
                EnableControls(false);
                Tree.BeginLoad();
                FilterableList<NavigationTreeModel> roots = GetRoots();
                Tree.SetStructure(roots);
                Tree.EndLoad();
                LoadChildNodesInBackground(roots);
            }
            finally
            {
                SystemHelper.Busy(false);
                EnableControls(true);
            }
        }

        /// <summary>
        /// Hooks that the base page leaves empty; the list overload is called at the end of every
        /// LoadTree with the freshly loaded roots.
        /// </summary>
        protected virtual void LoadChildNodesInBackground(string id)
        {
        }

        protected virtual void LoadChildNodesInBackground(FilterableList<NavigationTreeModel> navigationTreeModels)
        {
        }

        /// <summary>
        /// Replaces the caption resource that the constructor set on the retractable navigation
        /// panel.
        /// </summary>
        protected void SetNavColumnResourceName(string resourceName)
        {
            navColumn.ResizePanel.TextResourceName = resourceName;
        }

        /// <summary>
        /// Called by the trend viewer's file export plugin, when that plugin exists, with the
        /// selected time range and the time signals inside it; the base page does nothing.
        /// </summary>
        protected virtual void OnExportFromTrend(DateTime start, DateTime end, List<TimesignalsFromTrend> signals, NavigationTreeModel model)
        {
        }

        /// <summary>
        /// Receives the time signals the trend viewer's CaPlugin selects; empty in the base page.
        /// </summary>
        protected virtual void RequestConditionAnalyzer(List<TimesignalsFromTrend> signals)
        {
        }

        /// <summary>
        /// Called when a grid cell edit changes a comment; derived pages handle persisting it.
        /// </summary>
        protected virtual void OnCommentChangedGrid(CellEditEventArgs e)
        {
        }

        /// <summary>
        /// The tree's refresh command rebuilds the whole tree through LoadTree.
        /// </summary>
        protected virtual void OnRefreshTree(object sender)
        {
            LoadTree();
        }

        /// <summary>
        /// Called on request new spectrum view.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="create">if set to <c>true</c> [create].</param>
        /// <returns>A spectrum viewer.</returns>
        protected ViewerBase<ISpectrum> OnNewTabWithSpectrumViewerRequested(string name, bool create)
        {
            // Looks up an existing spectrum tab by exact, case-sensitive text match; the first
            // match wins.
            TabPageEx tempPage = null;
            foreach (TabPage p in TabControlSpectrum.TabPages)
            {
                if (p.Text.Equals(name))
                {
                    tempPage = p as TabPageEx;
                    break;
                }
            }

            // In lookup mode a missing tab returns null and nothing is created.
            if (!create)
            {
                return tempPage?.Tag as ViewerBase<ISpectrum>;
            }

            if (tempPage == null)
            {
                // A new tab gets its own spectrum viewer that can itself request further spectrum
                // tabs; if building it throws, the container and page are disposed before the
                // exception is passed on.
                tempPage = new TabPageEx(name, false);
                ViewerContainer<ISpectrum, Viewer<ISpectrum>> viewerContainer = null;
                try
                {
                    viewerContainer = new ViewerContainer<ISpectrum, Viewer<ISpectrum>> { Dock = DockStyle.Fill };
                    viewerContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                    viewerContainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                    viewerContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";
                    tempPage.Tag = viewerContainer.Viewer;
                    tempPage.Controls.Add(viewerContainer);
                }
                catch (Exception)
                {
                    viewerContainer?.Dispose();
                    tempPage.Dispose();
                    throw;
                }

                // Redraw is suspended while the strip is shown and its height set from 0 to 20, so
                // the control repaints once with the new tab.
                NativeMethods.Suspend(TabControlSpectrum.Handle);
                TabControlSpectrum.ShowTabs = true;
                TabControlSpectrum.AddTabAndSelect(tempPage);
                TabControlSpectrum.ItemSize = new Size(125, 20);
                NativeMethods.Resume(TabControlSpectrum.Handle);

                // The tab-names callback is set only after the page has been added, so the list it
                // returns already includes the new tab.
                viewerContainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
            }

            // An existing tab found by name is also brought to the front before its viewer is
            // returned.
            if (TabControlSpectrum.SelectedTab != tempPage)
            {
                TabControlSpectrum.SelectTab(tempPage);
            }

            return tempPage.Tag as ViewerBase<ISpectrum>;
        }

        /// <summary>
        /// Resets the layout.
        /// </summary>
        protected void ResetLayoutInternal()
        {
            // The navigation column takes a quarter of the width on screens up to 1920 pixels wide
            // and a sixth on wider ones; for example 1920 gives 0.25 and 2560 gives about 0.167.
            navColumn.Scale(Screen.PrimaryScreen.Bounds.Width <= 1920 ? 0.25 : 1.0 / 6);
            treeRow.Scale(.5);
            TrendRow.Scale(2.0 / 3);
            SignalsRow.Tile();
            gridRow.Scale(.75);
        }

        /// <summary>
        /// Highlights the time signal and the spectrum.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="spectrum">The spectrum.</param>
        protected virtual void OnHighlightTimesignalAndSpectrum(ITimeSignal signal, ISpectrum spectrum)
        {
            // A null signal or spectrum passes a null Guid, which the viewer receives as the value
            // to highlight.
            TimeSignalcontainer.Viewer.Highlight(signal == null ? null : signal.Guid);
            SpectrumContainer.Viewer.Highlight(spectrum == null ? null : spectrum.Guid);
        }

        private void OnGridDeleteTimeSignalsClick(object sender, EventArgs e)
        {
            // Nothing happens unless at least one grid row is selected.
            if (Grid.SelectedSignals == null || Grid.SelectedSignals.Count == 0)
            {
                return;
            }

            // An indeterminate progress form is disposed by the using block when deletion ends,
            // whether or not it succeeded.
            using (ProgressForm progressForm = new ProgressForm())
            {
                progressForm.InitIndeterminate(Strings.ProgressDeletingTimesignals);
                try
                {
                    PresenterPlugin timeSignalPresenter = TimeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>();
                    PresenterPlugin spectrumPresenter = SpectrumContainer.Viewer.GetPlugin<PresenterPlugin>();
                    List<ISignalItem> allSelectedSignals = new List<ISignalItem>();
                    List<TimesignalsFromTrend> sa = Grid.SelectedSignals;

                    // Select is lazy, so LoadSignals runs for each selected row only as the
                    // foreach below walks the sequence, always against the tree's selected node.
                    var loadedSignals = Grid.SelectedSignals.Select(selectedSignal =>
                        LoadSignals(
                            Tree.SelectedObject,
                            selectedSignal,
                            Tree.SelectedObject.AssembleText(),
                            Tree.SelectedObject.Text));

                    foreach (List<ISignalItem> item in loadedSignals)
                    {
                        allSelectedSignals.AddRange(item);

                        // Each loaded signal is removed from the viewer that currently holds its
                        // Guid, and from the grid cache, before the stored data is deleted.
                        foreach (ISignalItem s in item)
                        {
                            if (timeSignalPresenter.SignalContainer.ContainsGuid(s.Guid))
                            {
                                if (s is TimeSignal ts)
                                {
                                    Grid.RemoveFromGuidCache(s);
                                    TimeSignalcontainer.Viewer.Remove(ts);
                                }
                            }

                            if (spectrumPresenter.SignalContainer.ContainsGuid(s.Guid))
                            {
                                if (s is Spectrum sp)
                                {
                                    Grid.RemoveFromGuidCache(s);
                                    SpectrumContainer.Viewer.Remove(sp);
                                }
                            }
                        }
                    }

                    // Only a SmartCheckPage supplies a SQLite helper; its first instance whose
                    // data layer session is open is passed to the deleter, and on every other page
                    // the deleter receives null.
                    var deleter = new OrderedDelete();
                    ISqliteMeasurementHelper sqliteHelper = null;

                    if (this is ElsaFen.Viewer.Viewer.InterOp.SmartUtility.SmartCheckPage smartCheckPage)
                    {
                        sqliteHelper = smartCheckPage.SqliteHelper;
                    }

                    var databaseInstance = sqliteHelper?.Instances?.FirstOrDefault(x => x.DataLayerService.CurrentSession.IsOpen);

                    deleter.DeleteTimeSignals(sa, Tree.SelectedObject.Tag as VhfCharacteristicValueInfo, databaseInstance);
                }
                catch (Exception ex)
                {
                    // Failures are logged and not rethrown, so the click handler returns normally
                    // and the finally block still redraws the signals panel and the trend viewer.
                    GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, ex.ToString());
                }
                finally
                {
                    NativeMethods.Resume(SignalsRow.ResizePanel.Handle);
                    SignalsRow.ResizePanel.Invalidate(true);
                    TrendContainer.Viewer.ForceUpdate();
                }
            }
        }

        private void SmuTree_OnShowDeviceTreeChanged(object sender, EventArgs e)
        {
            // Switching the device tree on or off empties the grid and all three main viewers.
            ClearView();
        }

        private void OnCreateDistributionDiagramClick(List<NavigationTreeModel> listTreeModels, string name, int count)
        {
            // All listed models are loaded with forceAll set to true and a progress form sized to
            // count; nothing opens when no trend loads.
            StepDelegate step = Progress.InitProgress(count);
            List<ITrend> loadedTrends = LoadAllTrends(listTreeModels, step, name, true);
            Progress.Hide();
            if (loadedTrends == null || loadedTrends.Count == 0)
            {
                return;
            }

            // The selection dialog comes from ObjectFactory and is disposed by the using block
            // whichever button closes it.
            using (IDistributionSelectionForm form = ObjectFactory.CreateDistributionSelectionForm())
            {
                form.LoadAllTrends(loadedTrends);

                if (form.ShowModalDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The trend row panel is suspended while the new distribution tab is built
                        // and filled, then resumed and invalidated in the finally block.
                        NativeMethods.Suspend(TrendRow.ResizePanel.Handle);

                        Viewer<SignalContainers.Distribution> viewerSignalDistribution = CreateDistributionViewerTab();
                        List<SignalContainers.Distribution> distributions = new List<SignalContainers.Distribution>();
                        // Additional channels become DistributionAddChannel and plain Trend
                        // objects become DistributionTrend; a distribution whose LoadData returns
                        // false is disposed and left out, and y-axis trends of any other type are
                        // skipped.
                        foreach (ITrend trend in form.YAxisTrends)
                        {
                            if (trend is AdditionalChannel)
                            {
                                DistributionAddChannel s = new DistributionAddChannel();
                                if (s.LoadData(form.XAxisTrend, trend, form.Filter, form.StartDate, form.EndDate))
                                {
                                    distributions.Add(s);
                                }
                                else
                                {
                                    s.Dispose();
                                }
                            }
                            else
                            {
                                Trend t = trend as Trend;
                                if (t != null)
                                {
                                    DistributionTrend d = new DistributionTrend();
                                    if (d.LoadData(form.XAxisTrend, t, form.Filter, form.StartDate, form.EndDate))
                                    {
                                        distributions.Add(d);
                                    }
                                    else
                                    {
                                        d.Dispose();
                                    }
                                }
                            }
                        }

                        viewerSignalDistribution.Add(distributions);
                    }
                    finally
                    {
                        NativeMethods.Resume(TrendRow.ResizePanel.Handle);

                        TrendRow.ResizePanel.Invalidate(true);
                    }
                }
            }
        }

        private void OnTimeSignalHover(object sender, TimeSignalHoverEventArgs e)
        {
            try
            {
                SystemHelper.Busy(true);
                // Preview signals for the hovered marker's time signals are handed back through
                // e.Signals for the trend navigation plugin to show.
                var signals = LoadSignalsForPreview(e.Model, e.TimesignalGuids, e.ConfigName, string.Empty);
                e.Signals = signals;
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        private void OnTimeSignalDoubleClick(object sender, TrendNavigationEventArgs e)
        {
            try
            {
                SystemHelper.Busy(true);
                NativeMethods.Suspend(SignalsRow.ResizePanel.Handle);
                // A null result leaves both viewers untouched; otherwise they are cleared first
                // unless AddSignal asks to keep what is shown.
                var signals = LoadSignals(e.Model, e.TimesignalsFromTrend, e.ConfigName, e.Name);
                if (signals != null)
                {
                    if (!e.AddSignal)
                    {
                        TimeSignalcontainer.Viewer.Reset();
                        SpectrumContainer.Viewer.Reset();
                    }

                    foreach (ISignalItem o in signals)
                    {
                        // Each time signal is added to the time-signal viewer and stored in the
                        // time-signal entry's Tag; with several time signals the last one ends up
                        // in Tag. Spectra go to the spectrum viewer, and both kinds are recorded
                        // in the grid cache.
                        TimeSignal ts = o as TimeSignal;
                        if (ts != null)
                        {
                            TimeSignalcontainer.Viewer.Add(ts);
                            e.TimesignalsFromTrend.Tag = ts;
                            Grid.AddToGuidCache(o);
                        }

                        Spectrum s = o as Spectrum;
                        if (s != null)
                        {
                            SpectrumContainer.Viewer.Add(s);
                            Grid.AddToGuidCache(o);
                        }
                    }
                }
            }
            finally
            {
                // The grid list is rebuilt even when loading failed, so its loaded markers follow
                // what the viewers actually hold.
                NativeMethods.Resume(SignalsRow.ResizePanel.Handle);
                SpectrumContainer.Invalidate(true);
                TimeSignalcontainer.Invalidate(true);
                Grid.BuildList(true);
                SystemHelper.Busy(false);
            }
        }

        private Viewer<SignalContainers.Distribution> CreateDistributionViewerTab()
        {
            // Builds a distribution viewer in a new closable tab of the trend tab control and
            // returns the viewer for the caller to fill.
            ViewerContainer<SignalContainers.Distribution, Viewer<SignalContainers.Distribution>> viewerContainer = new ViewerContainer<SignalContainers.Distribution, Viewer<SignalContainers.Distribution>>();
            viewerContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";

            TabPageEx tempPage = new TabPageEx("ViewerDistribution", true) { Tag = viewerContainer.Viewer };
            tempPage.Controls.Add(viewerContainer);
            // No redraw suspension here; the caller in this class has already suspended the trend
            // row panel around this call.
            TabControlTrend.ShowTabs = true;
            TabControlTrend.AddTabAndSelect(tempPage);
            TabControlTrend.ItemSize = new Size(150, 20);

            if (TabControlTrend.SelectedTab != tempPage)
            {
                TabControlTrend.SelectTab(tempPage);
            }

            viewerContainer.Dock = DockStyle.Fill;
            viewerContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;

            return viewerContainer.Viewer;
        }

        private Viewer<ITrend> CreateFilteredTrendsViewerTab()
        {
            // Builds a trend viewer in a new closable tab, suspending redraw while the strip is
            // shown and its item height raised to 20.
            ViewerContainer<ITrend, Viewer<ITrend>> viewerContainer = new ViewerContainer<ITrend, Viewer<ITrend>>();
            viewerContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";
            viewerContainer.Dock = DockStyle.Fill;
            viewerContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
            TabPageEx tempPage = new TabPageEx("ViewerCaptionFilteredTrends", true) { Tag = viewerContainer.Viewer };
            tempPage.Controls.Add(viewerContainer);
            NativeMethods.Suspend(TabControlTrend.Handle);
            TabControlTrend.ShowTabs = true;
            TabControlTrend.AddTabAndSelect(tempPage);
            TabControlTrend.ItemSize = new Size(150, 20);
            NativeMethods.Resume(TabControlTrend.Handle);
            if (TabControlTrend.SelectedTab != tempPage)
            {
                TabControlTrend.SelectTab(tempPage);
            }

            return viewerContainer.Viewer;
        }

        private void OnTabControlTrendTabClosing(object sender, TabCloseEventArgs e)
        {
            // When the tab count is exactly three as a tab starts closing, the strip goes back to
            // zero height and hidden, the state the constructor set; any other count leaves it
            // showing.
            if (TabControlTrend.TabPages.Count == 3)
            {
                TabControlTrend.ItemSize = new Size(150, 0);
                TabControlTrend.ShowTabs = false;
            }
        }

        private void OnAcknowledgeSmartGuardAlarm(ViewerBaseTreeModel model)
        {
            // Each alarm handler shows the shared acknowledgement dialog and forwards its comment
            // only when it closes with OK.
            if (AcknowledgementAlarmForm.ShowModalDialog() == DialogResult.OK)
            {
                AcknowledgeSmartGuardAlarm(model, AcknowledgementAlarmForm.Comment);
            }
        }

        private void OnAcknowledgeDeviceAlarm(ViewerBaseTreeModel model)
        {
            if (AcknowledgementAlarmForm.ShowModalDialog() == DialogResult.OK)
            {
                AcknowledgeDeviceAlarm(model, AcknowledgementAlarmForm.Comment);
            }
        }

        private void OnTabControlSpectrumTabClosing(object sender, TabCloseEventArgs tabCloseEventArgs)
        {
            // Before the tab closes, the main time-signal viewer is told its name so it can drop
            // anything tied to that spectrum tab.
            TimeSignalcontainer.Viewer.SpectrumTabRemoved(tabCloseEventArgs.Tab.Text);
            if (TabControlSpectrum.TabPages.Count == 3)
            {
                TabControlSpectrum.ItemSize = new Size(125, 0);
                TabControlSpectrum.ShowTabs = false;
            }
        }

        private void OnAcknowledgeAllAlarms(ViewerBaseTreeModel model)
        {
            if (AcknowledgementAlarmForm.ShowModalDialog() == DialogResult.OK)
            {
                AcknowledgeAllAlarms(model, AcknowledgementAlarmForm.Comment);
            }
        }

        private void OnAcknowledgeRemoteAlarm(ViewerBaseTreeModel model)
        {
            if (AcknowledgementAlarmForm.ShowModalDialog() == DialogResult.OK)
            {
                AcknowledgeRemoteAlarm(model, AcknowledgementAlarmForm.Comment);
            }
        }

        private List<string> GetSpectrumTabNames()
        {
            // Supplies the current spectrum tab names to viewers that offer moving spectra into
            // another tab.
            return TabControlSpectrum.GetTabNames();
        }

        private void OnTabControlTimesignalTabClosing(object sender, TabCloseEventArgs e)
        {
            // Same collapse rule as the trend tabs: a count of exactly three at closing time hides
            // the time-signal strip again.
            if (TabControlTimeSignal.TabPages.Count == 3)
            {
                TabControlTimeSignal.ItemSize = new Size(125, 0);
                TabControlTimeSignal.ShowTabs = false;
            }
        }

        private void OnOptionsButtonClick(ViewerBaseTreeModel navigationTreeModel)
        {
            if (navigationTreeModel == null)
            {
                return;
            }

            // Derived pages supply the job's trend configs; a null tuple or a null item stops here
            // before the dialog opens.
            Tuple<List<TrendConfigModel>, TrendConfigModel> models = GetTrendConfigsFromOptions(navigationTreeModel);

            if (models?.Item1 == null || models.Item2 == null)
            {
                return;
            }

            JobForm.SetTrendConfigs(models.Item1, models.Item2);
            // The dialog result is not checked, so the loop below runs however the dialog was
            // closed, using the Checked values the dialog left on the models.
            JobForm.ShowDialog();
            int countVisible = 0;
            // Known Guids get their Checked value stored and are counted only when checked; a Guid
            // not yet in the dictionary is added and counted whatever its Checked value is.
            foreach (TrendConfigModel model in models.Item1)
            {
                if (OptionsInstance.VisibleTrendsOnJobLevel.ContainsKey(model.Guid))
                {
                    OptionsInstance.VisibleTrendsOnJobLevel[model.Guid] = model.Checked;
                    if (model.Checked)
                    {
                        countVisible++;
                    }
                }
                else
                {
                    OptionsInstance.VisibleTrendsOnJobLevel.Add(model.Guid, model.Checked);
                    ++countVisible;
                }
            }

            // For example 3 children with 2 counted configs makes AllVisible false; 3 counted
            // makes it true.
            navigationTreeModel.AllVisible = countVisible == navigationTreeModel.Children.Count;
        }

        private void OnSwitchFocus(object sender)
        {
            // Clicking the time-signal caption first returns spectra to their own column, then
            // either swaps time signals with trends into the large top area or restores the
            // default arrangement, updating both panel captions to match.
            if (sender == TimeSignalcontainer.Viewer)
            {
                TabControlSpectrum.Parent = SpectrumColumn.ResizePanel;
                if (TabControlTimeSignal.Parent == TimesignalColumn.ResizePanel)
                {
                    TabControlTimeSignal.Parent = TrendRow.ResizePanel;
                    TabControlTrend.Parent = TimesignalColumn.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerTimeSignals";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTrendsAndSpectrums";
                }
                else
                {
                    TabControlTimeSignal.Parent = TimesignalColumn.ResizePanel;
                    TabControlTrend.Parent = TrendRow.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerTrends";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTimesignalsAndSpectrums";
                }
            }
            else if (sender == SpectrumContainer.Viewer)
            {
                TabControlTimeSignal.Parent = TimesignalColumn.ResizePanel;
                if (TabControlSpectrum.Parent == SpectrumColumn.ResizePanel)
                {
                    TabControlSpectrum.Parent = TrendRow.ResizePanel;
                    TabControlTrend.Parent = SpectrumColumn.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerSpectrums";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTimesignalsAndTrends";
                }
                else
                {
                    TabControlSpectrum.Parent = SpectrumColumn.ResizePanel;
                    TabControlTrend.Parent = TrendRow.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerTrends";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTimesignalsAndSpectrums";
                }
            }
            else if (sender == TrendContainer.Viewer)
            {
                // Clicking the trend caption while trends are on top moves time signals up and
                // trends into the time-signal column; otherwise all three tab controls go back to
                // their default panels.
                if (TabControlTrend.Parent == TrendRow.ResizePanel)
                {
                    TabControlTimeSignal.Parent = TrendRow.ResizePanel;
                    TabControlTrend.Parent = TimesignalColumn.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerTimeSignals";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTrendsAndSpectrums";
                }
                else
                {
                    TabControlTrend.Parent = TrendRow.ResizePanel;
                    TabControlSpectrum.Parent = SpectrumColumn.ResizePanel;
                    TabControlTimeSignal.Parent = TimesignalColumn.ResizePanel;
                    TrendRow.ResizePanel.TextResourceName = "ViewerTrends";
                    SignalsRow.ResizePanel.TextResourceName = "ViewerTimesignalsAndSpectrums";
                }
            }
        }

        private void OnSelectStructure(object selectedObject, Keys modifierKeys)
        {
            // A selection that is not a ViewerBaseTreeModel arrives as null.
            HandleStructureSelection(selectedObject as ViewerBaseTreeModel, modifierKeys);
        }

        private ViewerBase<ITimeSignal> OnNewTabWithTimeSignalViewerRequested(string name, bool create)
        {
            TabPageEx tempPage = null;
            // Same lookup-or-create rules as the spectrum version, but the new viewer may request
            // both spectrum and time-signal tabs, and the strip is shown without suspending
            // redraw.
            foreach (TabPage p in TabControlTimeSignal.TabPages)
            {
                if (p.Text.Equals(name))
                {
                    tempPage = p as TabPageEx;
                    break;
                }
            }

            if (!create)
            {
                return tempPage?.Tag as ViewerBase<ITimeSignal>;
            }

            if (tempPage == null)
            {
                tempPage = new TabPageEx(name, false);
                ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> viewerContainer = null;
                try
                {
                    viewerContainer = new ViewerContainer<ITimeSignal, Viewer<ITimeSignal>> { Dock = DockStyle.Fill };
                    viewerContainer.Viewer.GetPlugin<PresenterPlugin>().RenderCaptionBar = true;
                    viewerContainer.Viewer.AddPlugin<ContextHelpPlugin>().AboutTextResourceName = "ViewerName";
                    viewerContainer.Viewer.SetViewerRequestCallback<ISpectrum>(OnNewTabWithSpectrumViewerRequested);
                    viewerContainer.Viewer.SetViewerRequestCallback<ITimeSignal>(OnNewTabWithTimeSignalViewerRequested);
                    viewerContainer.Viewer.SetGetSpectrumTabsCallback(GetSpectrumTabNames);
                    viewerContainer.Viewer.SetGetTimesignalTabsCallback(GetTimesignalTabNames);
                    tempPage.Tag = viewerContainer.Viewer;
                    tempPage.Controls.Add(viewerContainer);
                }
                catch (Exception)
                {
                    viewerContainer?.Dispose();

                    tempPage.Dispose();
                    throw;
                }

                TabControlTimeSignal.ShowTabs = true;
                TabControlTimeSignal.AddTabAndSelect(tempPage);
                TabControlTimeSignal.ItemSize = new Size(125, 20);
            }

            if (TabControlTimeSignal.SelectedTab != tempPage)
            {
                TabControlTimeSignal.SelectTab(tempPage);
            }

            return tempPage.Tag as ViewerBase<ITimeSignal>;
        }

        private List<string> GetTimesignalTabNames()
        {
            // Supplies the current time-signal tab names to viewers that list target tabs.
            return TabControlTimeSignal.GetTabNames();
        }

        private void OnGridSelectionChanged()
        {
            // Nothing loads without at least one selected grid row and a selected tree node.
            if (Grid.SelectedSignals.Count == 0 || Tree.SelectedObject == null)
            {
                return;
            }

            try
            {
                SystemHelper.Busy(true);
                NativeMethods.Suspend(SignalsRow.ResizePanel.Handle);

                // Both signal viewers are cleared, so they show only the signals of the current
                // grid selection.
                TimeSignalcontainer.Viewer.Reset();
                SpectrumContainer.Viewer.Reset();

                var timeSignalPresenter = TimeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>();
                var spectrumPresenter = SpectrumContainer.Viewer.GetPlugin<PresenterPlugin>();

                List<ITimeSignal> timeSignals = new List<ITimeSignal>();
                List<ISpectrum> spectrums = new List<ISpectrum>();

                int count = 0;

                foreach (TimesignalsFromTrend selectedSignal in Grid.SelectedSignals)
                {
                    var currentSignals = LoadSignals(
                        Tree.SelectedObject,
                        selectedSignal,
                        Tree.SelectedObject.AssembleText(),
                        Tree.SelectedObject.Text);

                    // With the limit on, rows are counted as they are loaded; for a maximum of 2
                    // and three selected rows, the third row is loaded, pushes the count to 3 and
                    // stops the loop before its signals are added.
                    if (OptionsInstance.TimeSignalImportOptions.LimitSignals)
                    {
                        count++;
                        if (count > OptionsInstance.TimeSignalImportOptions.MaxSignalsToLoad) break;
                    }

                    if (currentSignals != null)
                    {
                        foreach (ISignalItem s in currentSignals)
                        {
                            // Signals are collected into lists and added in one call per viewer
                            // after the loop; a Guid the viewer already holds is skipped.
                            if (!timeSignalPresenter.SignalContainer.ContainsGuid(s.Guid))
                            {
                                var ts = s as ITimeSignal;
                                if (ts != null)
                                {
                                    timeSignals.Add(ts);
                                    Grid.AddToGuidCache(s);
                                }
                            }

                            if (!spectrumPresenter.SignalContainer.ContainsGuid(s.Guid))
                            {
                                var sp = s as Spectrum;
                                if (sp != null)
                                {
                                    spectrums.Add(sp);
                                    Grid.AddToGuidCache(s);
                                }
                            }
                        }
                    }
                }

                TimeSignalcontainer.Viewer.Add(timeSignals);
                SpectrumContainer.Viewer.Add(spectrums);
            }
            finally
            {
                // Redraw resumes and the trend viewer refreshes even when loading throws, so the
                // trends' loaded markers are redrawn against the new selection.
                NativeMethods.Resume(SignalsRow.ResizePanel.Handle);
                SignalsRow.ResizePanel.Invalidate(true);
                TrendContainer.Viewer.ForceUpdate();
                SystemHelper.Busy(false);
            }
        }

        private void OnGridHovered(object sender, GridHoverEventArgs e)
        {
            try
            {
                SystemHelper.Busy(true);
                // Loads the full signals of the hovered grid row, not preview data, for the
                // selected tree node into e.Result.
                List<ISignalItem> list = LoadSignals(Tree.SelectedObject, e.TimesignalsFromTrend, Tree.SelectedObject.AssembleText(), Tree.SelectedObject.Text);
                if (list != null)
                {
                    e.Result.AddRange(list);
                }
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        private void OnAcknowledgeSensorAlarm(ViewerBaseTreeModel model)
        {
            if (AcknowledgementAlarmForm.ShowModalDialog() == DialogResult.OK)
            {
                AcknowledgeSensorAlarm(model, AcknowledgementAlarmForm.Comment);
            }
        }

        private void OnTreeHovered(object sender, TreeHoverEventArgs e)
        {
            // Delegates to the virtual HandleTreeHover so derived pages can change hover previews.
            HandleTreeHover(e);
        }

        private Tuple<List<ITrend>, string> OnGetTrends()
        {
            // Returns (null, empty string) unless the last selected node, or the parent of a
            // selected characteristic value, is a job.
            Tuple<List<ITrend>, string> toTrends = new Tuple<List<ITrend>, string>(null, string.Empty);
            ViewerBaseTreeModel selectedModel = LastSelectedModel;
            if (selectedModel != null && selectedModel.IsCharacValue)
            {
                selectedModel = (ViewerBaseTreeModel)selectedModel.Parent;
            }

            if (selectedModel != null && selectedModel.IsJob)
            {
                StepDelegate step = Progress.InitProgress(selectedModel.Children.Count);
                // The grid receives preview trends of every child of the job together with the
                // job's Guid, loaded under a progress form with one step per child.
                toTrends = new Tuple<List<ITrend>, string>(LoadAllTrendsForPreview(selectedModel.Children, step, selectedModel.Text), selectedModel.Guid);
                Progress.Hide();
            }

            return toTrends;
        }

        private void OnRemoveSignals(List<IBaseData> signals)
        {
            // Signals closed in any main viewer leave both GUID caches and clear the Loaded flag
            // of matching trend time signals, then the trend viewer is redrawn.
            Grid.RemoveFromGuidCache(signals);
            Tree.RemoveFromGuidCache(signals);
            RemoveLoadedIndicatorsFromTrends(signals);
            TrendContainer.Viewer.ForceUpdate();
        }

        private void RemoveLoadedIndicatorsFromTrends(List<IBaseData> signals)
        {
            // Compares every time-signal entry of every displayed trend with every removed signal
            // by Guid; non-trend items in the container are skipped.
            foreach (IBaseData o in TrendContainer.Viewer.GetPlugin<PresenterPlugin>().SignalContainer)
            {
                if (o is ITrend trend)
                {
                    foreach (TimesignalsFromTrend ts in trend.TimeSignals)
                    {
                        foreach (IBaseData signal in signals)
                        {
                            if (ts.Guid == signal.Guid)
                            {
                                ts.Loaded = false;
                            }
                        }
                    }
                }
            }
        }

        private void OnFilterTrendsClick(List<NavigationTreeModel> listTreeModels, string name, int count)
        {
            // Loads all listed trends with forceAll set to true; an empty or null result ends the
            // handler before the filter dialog opens.
            StepDelegate step = Progress.InitProgress(count);
            List<ITrend> loadedTrends = LoadAllTrends(listTreeModels, step, name, true);
            Progress.Hide();
            if (loadedTrends == null || loadedTrends.Count == 0)
            {
                return;
            }

            using (ITrendFilterForm form = ObjectFactory.CreateTrendFilterForm())
            {
                form.SetTrends(loadedTrends);

                if (form.ShowModalDialog() == DialogResult.OK)
                {
                    // The filtered-trends tab is created as soon as the dialog returns OK, before
                    // any trend is filtered, and gets the same hover and double-click handling as
                    // the main trend viewer.
                    Viewer<ITrend> viewerList = CreateFilteredTrendsViewerTab();
                    TrendNavigationPluginBase tnp = viewerList.AddPlugin<TrendNavigationPluginBase>();
                    tnp.TimeSignalDoubleClick = OnTimeSignalDoubleClick;
                    tnp.TimeSignalHover = OnTimeSignalHover;

                    List<ITrend> newTrends = new List<ITrend>();
                    foreach (DistributionFilterModel filterModel in form.TrendsToFilter)
                    {
                        // Only entries marked for filtering are filtered with the dialog's start
                        // date, end date and filter list; a null result is skipped.
                        if (filterModel.Filter)
                        {
                            var filteredTrend = filterModel.Trend.Filter(form.FilterSettings.StartDate, form.FilterSettings.EndDate, form.FilterSettings.Filters);
                            if (filteredTrend != null)
                            {
                                newTrends.Add(filteredTrend);
                            }
                        }
                    }

                    // With ShowFilters set, the trends of the filter entries themselves are
                    // filtered the same way and appended after the selected trends.
                    if (form.ShowFilters)
                    {
                        foreach (DistributionFilterModel filterModel in form.FilterSettings.Filters)
                        {
                            if (filterModel.Filter)
                            {
                                var filteredTrend = filterModel.Trend.Filter(form.FilterSettings.StartDate, form.FilterSettings.EndDate, form.FilterSettings.Filters);
                                if (filteredTrend != null)
                                {
                                    newTrends.Add(filteredTrend);
                                }
                            }
                        }
                    }

                    if (newTrends.Count > 0)
                    {
                        // The collected trends are added in one batch between BeginUpdate and
                        // EndUpdate.
                        viewerList.BeginUpdate();
                        viewerList.Add(newTrends);
                        viewerList.EndUpdate();
                    }
                }
            }
        }

        private void OnHighlightTrend(ITrend item)
        {
            // A null trend passes a null Guid to the trend viewer's Highlight.
            TrendContainer.Viewer.Highlight(item != null ? item.Guid : null);
        }

        private void OnCheckLoadedTimeSignals(List<TimesignalsFromTrend> timesignalsFromTrend)
        {
            // The grid refreshes the loaded marker of each time-signal entry the trend presenter
            // reports.
            foreach (TimesignalsFromTrend ts in timesignalsFromTrend)
            {
                Grid.UpdateLoadedStatus(ts);
            }
        }
    }
}
