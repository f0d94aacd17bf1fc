/*
 * Runs a viewer tab that opens a Smart Utility SQLite database, builds a navigation tree of
 * devices or planning levels from it, and loads trends, time signals and spectra for the nodes the
 * user picks. OnImportFiles is the entry point: it prepares trend time ranges for the filter,
 * creates the measurement helper kept in sqliteHelper, copies bearing data into the favourites
 * store and then calls FillTree, which refills the shared roots list that Tree displays. Most
 * later members read the current database through sqliteHelper, so they need an import to have run
 * first. Tree control events drive deletion, alarm acknowledgement, designer editing and
 * visibility saving, and each of these ends by rebuilding or refreshing roots. Export and
 * condition-analyzer actions turn selected time signals into ConditionAnalyzerRequest objects that
 * are written as JSON or passed to Request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Database.SqLite.Services;
using ElsaFen.LibInternal.Database.Tools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Operands;
using ElsaFen.LibInternal.Tools.Persistence;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers.TreeWalker;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.TabControl;
using Newtonsoft.Json;
using ViewerOptions = ElsaFen.Viewer.Viewer.Options.Options;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility
{
    /// <summary>
    /// Fills in the overridden loading, acknowledgement and export members of ViewerBasePageBase
    /// with logic that reads and writes a Smart Utility database, using
    /// PageType.SmartUtilityDatabase and a SmartUtilityTreeControl as its tree.
    /// </summary>
    public class SmartCheckPage : ViewerBasePageBase
    {
        /// <summary>
        /// Typed view of Tree, set in the constructor only when Tree is a SmartUtilityTreeControl;
        /// otherwise it stays null, which FillTree checks before use.
        /// </summary>
        private readonly SmartUtilityTreeControl smartUtilityTreeControl;
        /// <summary>
        /// Top-level navigation nodes shown in Tree; the same instance is returned by GetRoots,
        /// refilled by FillTree and pruned by the delete handlers, so it is always cleared and
        /// refilled in place and Tree.SetStructure is called again after each change.
        /// </summary>
        private readonly FilterableList<NavigationTreeModel> roots = new FilterableList<NavigationTreeModel>();
        /// <summary>
        /// The same instance is registered in ServiceAggregator by the constructor, so
        /// PrepareFilter here and code that calls ServiceAggregator.Get for the database service
        /// work with one shared object.
        /// </summary>
        private readonly ISmartUtilityDatabaseService dbService = new SmartUtilityDatabaseService();
        /// <summary>
        /// Creates the measurement helper, time signals and trends used throughout the page.
        /// </summary>
        private readonly IObjectFactory objectFactory = new ObjectFactory();
        /// <summary>
        /// Helper for the database that is currently open; set by OnImportFiles and replaced in the
        /// device delete handler, and read directly by most loading, comment and delete members.
        /// </summary>
        private ISqliteMeasurementHelper sqliteHelper;
        /// <summary>
        /// Backing field for FavouriteHelper; null until the first read or an explicit assignment.
        /// </summary>
        private IDataHelper favouriteHelper;

        /// <summary>
        /// Registers the services this page and its helpers fetch through ServiceAggregator, wires
        /// the tree control events and sets up the grid's alarm-status filter.
        /// </summary>
        public SmartCheckPage(TabControlEx parent, string caption) : base(parent, caption, PageType.SmartUtilityDatabase, new SmartUtilityTreeControl())
        {
            // Each page instance adds these services; AcknowledgeSensorAlarm and
            // LoadTimeSignalList later fetch the database service back through
            // ServiceAggregator.Get.
            ServiceAggregator.Add<ILoggerService>(new LoggerService());
            ServiceAggregator.Add<ISmartUtilityDatabaseService>(dbService);
            ServiceAggregator.Add<ISQLiteGuidMapReader>(new SQLiteGuidMapReader());
            ServiceAggregator.Add<IFilesAndFolders>(new FilesAndFolders());
            ServiceAggregator.Add<IDeviceDeleteStatementBuilder>(new DeviceDeleteStatementBuilder<NhDevice>());
            ServiceAggregator.Add<ICharacteristicValueConfigDeleteStatementBuilder>(new CharacteristicValueConfigDeleteStatementBuilder<NhCharacteristicValueConfig>());
            ServiceAggregator.Add<IJobConfigDeleteStatementBuilder>(new JobConfigDeleteStatementBuilder<NhJobConfig>());

            // The grid receives GetTurningFrequencies as its speed source, a map from measurement
            // time to turning frequency for a tree node.
            Grid.SpeedSourceChanged = GetTurningFrequencies;
            // Windows Forms filter syntax: the text before the bar is the label and the pattern
            // after it limits the import dialog to .db files.
            Tree.ImportFileFilter = "SmartUtility-DB|*.db";

            // The pattern match keeps a typed reference; if Tree were another control type, no
            // events would be wired and smartUtilityTreeControl would stay null.
            if (Tree is SmartUtilityTreeControl family)
            {
                smartUtilityTreeControl = family;
                smartUtilityTreeControl.OnShowDeviceTreeChanged += OnShowDeviceTreeChanged;
                smartUtilityTreeControl.OnShowDesignerClicked += SmartUtilityTreeControl_OnShowDesignerClicked;
                smartUtilityTreeControl.OnDeleteDeviceButtonClicked += SmartUtilityTreeControl_OnDeleteDeviceButtonClicked;
                smartUtilityTreeControl.OnDeleteButtonClicked += SmartUtilityTreeControl_OnDeleteButtonClicked;
                smartUtilityTreeControl.OnAcknowledgeDeviceButtonClicked += SmartUtilityTreeControl_OnAcknowledgeDeviceButtonClicked;
                //Save visibility changes
                smartUtilityTreeControl.SaveMapChanges += SmartUtilityTreeControl_SaveMapChanges;
                // Paired with the SaveMapChanges handler above, which writes each changed
                // planning-level map entry to the database.
                smartUtilityTreeControl.SaveVisibilityImmediately = true;
            }

            // Sets the navigation column header to match the current device or planning view.
            SetNavColumnResourceName();

            // One entry per alarm state, each with an 18 by 18 SVG icon and the matching
            // AlarmStatus in Tag; all five start checked.
            var list = new List<ComboBoxItemBase>
            {
                new CheckedComboItem("EnumMainAlarm") { Checked = true, Image = ImageResourceHelper.GetSvg(ImageResourceHelper.MainAlarm24dpResourceName(), 18, 18), Tag = AlarmStatus.MainAlarm },
                new CheckedComboItem("EnumPreAlarm") { Checked = true, Image = ImageResourceHelper.GetSvg(ImageResourceHelper.PreAlarm24dpResourceName(), 18, 18), Tag = AlarmStatus.PreAlarm },
                new CheckedComboItem("EnumNoAlarm") { Checked = true, Image = ImageResourceHelper.GetSvg(ImageResourceHelper.NoAlarm24dpResourceName(), 18, 18), Tag = AlarmStatus.NoAlarm },
                new CheckedComboItem("ViewerDamageUndefined") { Checked = true, Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), 18, 18), Tag = AlarmStatus.NotDefined },
                new CheckedComboItem("EnumCharValError") { Checked = true, Image = ImageResourceHelper.GetSvg(ImageResourceHelper.RawDataError24dpResourceName(), 18, 18), Tag = AlarmStatus.CharValError }
            };

            Grid.SetFilterModel(list);
            Grid.Optime = false;
            Grid.ShowSignalSelection = false;
        }



        /// <summary>
        /// Current database helper; null until a file has been imported.
        /// </summary>
        public ISqliteMeasurementHelper SqliteHelper => sqliteHelper;

        public IGlobalChangeDelegator GlobalChangeDelegatorInstance => Delegates.GlobalChangeDelegator.Instance;

        /// <summary>
        /// Lazy getter: the first read assigns Data.DataHelper.Instance through the setter and
        /// returns it, unless another IDataHelper was set before.
        /// </summary>
        internal IDataHelper FavouriteHelper { get => favouriteHelper ?? (FavouriteHelper = Data.DataHelper.Instance); set => favouriteHelper = value; }

        /// <summary>
        /// Imports from a map keyed by file path; a null or empty map does nothing. The progress
        /// bar is sized for every entry, but only the first key is passed on before the loop
        /// breaks, so with three entries the bar moves one step of three before it is hidden.
        /// </summary>
        public void Init(Dictionary<string, MeasurementHelperBase> fileNames)
        {
            if (fileNames != null && fileNames.Count > 0)
            {
                StepDelegate step = Progress.InitProgress(fileNames.Count);
                foreach (var item in fileNames)
                {
                    step(item.Key);
                    // ImportFiles is called only when the control has it set, and receives a
                    // one-element array holding the file path.
                    smartUtilityTreeControl.ImportFiles?.Invoke(new string[] { item.Key });
                    break;//For now we can handle only one file
                }

                Progress.Hide();
            }
        }

        /// <summary>
        /// Copies the database's user-defined manufacturers and bearings, plus every bearing
        /// referenced by BearingConfigMap, into the favourites store kept in su.db under the
        /// configuration path, and primes PresenterPlugin.BearingsCache with those bearings.
        /// </summary>
        protected void InitManufacturer(SqliteMeasurementHelper sqliteMeasurementHelper)
        {
            if (sqliteMeasurementHelper is null)
            {
                return;
            }

            // The data layer's bearing helper is cleared before the favourites helper is pointed
            // at this database.
            sqliteMeasurementHelper.DataLayer.BearingHelper = null;
            // Favourites live in su.db inside the database's configuration path, the same file
            // that acknowledgement, the designer and FillTree open.
            FavouriteHelper.PathToGlobalDb = Path.Combine(sqliteMeasurementHelper.ConfigFilePath, "su.db");

            #region Manufacturer

            List<NhBearingManufacturer> manufacturersFromSmart = new List<NhBearingManufacturer>();
            sqliteMeasurementHelper.GetUserDefinedManufacturers(manufacturersFromSmart);
            FavouriteHelper.AddBearingManufacturers(manufacturersFromSmart);

            #endregion

            #region Bearings & Config

            var userDefinedBearingsFromSmart = sqliteMeasurementHelper.GetUserDefinedNhBearings();
            FavouriteHelper.AddNhBearings(userDefinedBearingsFromSmart, null);

            List<NhBearing> bearingsFromSmart = new List<NhBearing>();
            var configMapFromSmart = sqliteMeasurementHelper.BearingConfigMap;
            // One bearing is loaded per key of the configuration map; the map itself is handed
            // over with each bearing below.
            foreach (var config in configMapFromSmart)
            {
                bearingsFromSmart.Add(sqliteMeasurementHelper.GetNhBearing(config.Key));
            }

            foreach (var bearing in bearingsFromSmart)
            {
                // Bearings taken from the database are marked read-only before they reach the
                // favourites store.
                bearing.ReadOnly = true;
                FavouriteHelper.AddNhBearing(bearing, configMapFromSmart);
                // Only the first bearing with a given CurrentUuid goes into the cache; a later one
                // with the same id leaves the existing entry alone. The value is read from
                // AllKnowBearings right after AddNhBearing has received the bearing.
                if (!PresenterPlugin.BearingsCache.ContainsKey(bearing.CurrentUuid))
                {
                    PresenterPlugin.BearingsCache.Add(bearing.CurrentUuid, (FrequencyBands)FavouriteHelper.AllKnowBearings[bearing.CurrentUuid]);
                }
            }

            // Saved once, after all manufacturers and bearings have been added.
            FavouriteHelper.Save();

            #endregion Bearings & Config
        }

        /// <summary>
        /// Left empty: acknowledging remote alarms has no effect on this page.
        /// </summary>
        protected override void AcknowledgeRemoteAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Left empty: acknowledging smart guard alarms has no effect on this page.
        /// </summary>
        protected override void AcknowledgeSmartGuardAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Sets the chosen node and what the tree walker reaches below it to NoAlarm in su.db, then
        /// copies the resulting alarm states onto the matching tree nodes and refreshes the tree.
        /// </summary>
        protected override void AcknowledgeSensorAlarm(ViewerBaseTreeModel model, string comment)
        {
            // Any answer other than No goes ahead, so only an explicit No cancels.
            if ((MessageBoxContainer.Show(() => Strings.MenuAcknowledgeAlarmsConfirm, () => Strings.MenuAcknowledgeAlarmsConfirmation, MessageBoxButtons.YesNo) != DialogResult.No))
            {
                string fileName = Path.Combine(sqliteHelper.ConfigFilePath, "su.db");

                ISmartUtilityDatabaseService databaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                // A separate data management service is opened on su.db for the write; the tree
                // walker and AcknowledgeAlarmContext share it, and the context collects the
                // entities the walker updates.
                IDataManagementService dmService = databaseService.GetDataManagementService(fileName, true, true);
                AcknowledgeAlarmContext ackContext = new AcknowledgeAlarmContext(dmService);
                TreeWalkerFactory twf = new TreeWalkerFactory(dmService, sqliteHelper, ackContext, new SmartUtilityDatabaseInstanceFactory());
                // The factory chooses the walker for the given model; SetAlarmStatus then applies
                // NoAlarm through it.
                AbstractTreeWalker abstractTreeWalker = twf.CreateTreeWalker(model);
                abstractTreeWalker.SetAlarmStatus(AlarmStatus.NoAlarm);
                var updatedEntities = abstractTreeWalker.AcknowledgeAlarmContext.GetUpdatedEntities();
                // Updates the in-memory node alarms so the tree shows the change without
                // rebuilding roots.
                UpdateVisualNodes(model, updatedEntities);

                // Replaces the helper's data layer with a new service on the same file, so later
                // reads through sqliteHelper run on a fresh instance after the write.
                sqliteHelper.DataLayer = databaseService.GetDataManagementService(fileName, true, true);
                Tree.Refresh();
            }
        }

        /// <summary>
        /// Left empty: acknowledging device alarms through this override has no effect; the device
        /// acknowledge button goes through AcknowledgeSensorAlarm instead.
        /// </summary>
        protected override void AcknowledgeDeviceAlarm(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Left empty: acknowledging all alarms has no effect on this page.
        /// </summary>
        protected override void AcknowledgeAllAlarms(ViewerBaseTreeModel model, string comment)
        {
        }

        /// <summary>
        /// Returns null: no trend configuration is taken from the options on this page.
        /// </summary>
        protected override Tuple<List<TrendConfigModel>, TrendConfigModel> GetTrendConfigsFromOptions(ViewerBaseTreeModel model)
        {
            return null;
        }

        /// <summary>
        /// Hands out the shared roots list itself, not a copy.
        /// </summary>
        protected override FilterableList<NavigationTreeModel> GetRoots()
        {
            return roots;
        }

        /// <summary>
        /// Returns the time-signal links stored with a characteristic value's trend, each carrying
        /// its saved dataset comment; any other node type gets an empty list.
        /// </summary>
        protected override List<TimesignalsFromTrend> LoadTimeSignalList(NavigationTreeModel node)
        {
            List<TimesignalsFromTrend> result = new List<TimesignalsFromTrend>();
            if (!node.IsCharacValue)
            {
                return result;
            }

            // A data layer without a current session is disposed and replaced by a new service for
            // its database path before the trend container is read.
            if (sqliteHelper.DataLayer.CurrentSession is null)
            {
                sqliteHelper.DataLayer.Dispose();
                ISmartUtilityDatabaseService databaseService = ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                sqliteHelper.DataLayer = databaseService?.GetDataManagementService(sqliteHelper.DataLayer.DatabasePath, true, true);
            }

            // node.Guid is parsed with Guid.Parse, so a malformed string throws FormatException
            // here.
            ITrendDisplayContainer cachedArray = sqliteHelper.GetTrendDisplayContainer(Guid.Parse(node.Guid));

            if (cachedArray is not null)
            {
                // Each saved dataset comment is copied onto every link whose Guid equals the
                // comment's key; links without a saved comment keep whatever they had.
                foreach (var item in sqliteHelper.DatasetCommentList)
                {
                    foreach (var ts in cachedArray.TimesignalLinks)
                    {
                        if (item.Key == ts.Guid)
                        {
                            ts.Comment = item.Value;
                        }
                    }
                }
                result.AddRange(cachedArray.TimesignalLinks);
            }

            return result;
        }

        /// <summary>
        /// Replaces the open database with the given files, handled one after another; with several
        /// files sqliteHelper ends up on the last one, and roots holds the tree of the last file
        /// whose first instance had a device id.
        /// </summary>
        protected override void OnImportFiles(string[] files)
        {
            // Helpers kept in the old roots' Tags are disposed before the list is cleared, so
            // switching databases releases them.
            if (roots != null)
            {
                foreach (var item in roots)
                {
                    (item.Tag as ISqliteMeasurementHelper)?.Dispose();
                }

                roots.Clear();
            }

            try
            {
                // Busy state and progress are reset in finally, so a failing import still clears
                // the busy flag and hides the progress.
                SystemHelper.Busy(true);

                foreach (var fileName in files)
                {
                    // Runs before the helper is created, so the filter control already has its
                    // trend time ranges and container loader when the tree is built and
                    // FilterControl.Init runs.
                    PrepareFilter(fileName);

                    var helper = objectFactory.CreateSqliteMeasurementHelper(fileName);
                    // Stored before Init, so every other member of the page works against this
                    // database from here on.
                    sqliteHelper = helper;

                    helper.Init();

                    // Cast to the concrete type InitManufacturer takes.
                    InitManufacturer((SqliteMeasurementHelper)helper);

                    // The tree is built only when the first device instance has a non-empty
                    // DeviceBaseUuid; otherwise roots stays cleared and Tree is not given a new
                    // structure.
                    if (helper.Instances?.Count > 0 && helper.Instances[0].DeviceBaseUuid != Guid.Empty)
                    {
                        FillTree();

                        Tree.SetStructure(roots);
                    }

                    // One history entry per device instance, all with the same file name and each
                    // with its own device name.
                    if (helper.Instances is not null)
                    {
                        foreach (var item in helper.Instances)
                        {
                            ViewerOptions.Instance.History.StoreLastFilename(new HistoryItem { Filename = fileName, Name = item?.DeviceName });
                        }
                    }
                }
            }
            finally
            {
                Progress.Hide();
                SystemHelper.Busy(false);
             }
        }

        /// <summary>
        /// Loads a characteristic value's trend unless PresenterPlugin's signal container already
        /// holds its Guid, so a trend on display is not loaded twice; other tags give an empty
        /// list.
        /// </summary>
        protected override List<ITrend> LoadSingleTrend(NavigationTreeModel cfgModel, List<TimesignalsFromTrend> timesignals, string name)
        {
            var trends = new List<ITrend>();
            if (cfgModel.Tag is VhfCharacteristicValueInfo data)
            {
                if (!TrendContainer.Viewer.GetPlugin<PresenterPlugin>().SignalContainer.ContainsGuid(data.CharacteristicValueBaseUuid.ToString()))
                {
                    var trend = LoadTrend(cfgModel, name);
                    if (trend != null)
                    {
                        trends.Add(trend);
                    }
                }
            }

            return trends;
        }

        /// <summary>
        /// Preview variant: the trend is loaded without checking the signal container, so it may
        /// return a trend that is already displayed.
        /// </summary>
        protected override List<ITrend> LoadSingleTrendForPreview(NavigationTreeModel cfgModel, List<TimesignalsFromTrend> timesignals, string name)
        {
            var trends = new List<ITrend>();
            var trend = LoadTrend(cfgModel, name);
            if (trend != null)
            {
                trends.Add(trend);
            }

            return trends;
        }

        /// <summary>
        /// Steps the progress once per characteristic-value model, with the trend's name when
        /// loaded and an empty string when skipped or failed; models with other tags are passed
        /// over without a step.
        /// </summary>
        protected override List<ITrend> LoadAllTrends(List<NavigationTreeModel> listTreeModels, StepDelegate step, string name, bool forceAll = false)
        {
            var trends = new List<ITrend>();

            foreach (var cfgModel in listTreeModels)
            {
                if (cfgModel.Tag is VhfCharacteristicValueInfo data)
                {
                    // The non-short-circuit | still evaluates ContainsGuid every time; with
                    // forceAll true, trends already in the container are loaded again.
                    if (!TrendContainer.Viewer.GetPlugin<PresenterPlugin>().SignalContainer.ContainsGuid(data.CharacteristicValueBaseUuid.ToString()) | forceAll)
                    {
                        var trend = LoadTrend(cfgModel, name);
                        if (trend != null)
                        {
                            step?.Invoke(trend.CombinedName);
                            trends.Add(trend);
                        }
                        else
                        {
                            step?.Invoke(string.Empty);
                        }
                    }
                    else
                    {
                        step?.Invoke(string.Empty);
                    }
                }
            }

            return trends;
        }

        /// <summary>
        /// Steps once per model whatever its tag, since LoadTrend returns null for anything that is
        /// not a characteristic value.
        /// </summary>
        protected override List<ITrend> LoadAllTrendsForPreview(List<NavigationTreeModel> listTreeModels, StepDelegate step,
            string name)
        {
            var trends = new List<ITrend>();

            foreach (var cfgModel in listTreeModels)
            {
                var trend = LoadTrend(cfgModel, name);
                if (trend != null)
                {
                    step?.Invoke(trend.CombinedName);
                    trends.Add(trend);
                }
                else
                {
                    step?.Invoke(string.Empty);
                }
            }

            return trends;
        }

        /// <summary>
        /// Loads one time signal from the database container and, when its length allows, the
        /// spectrum computed from it; both get comments, dataset comment, model, names and either
        /// bearings or frequency bands.
        /// </summary>
        protected override List<ISignalItem> LoadSignals(NavigationTreeModel trendModel, TimesignalsFromTrend item, string configName, string name)
        {
            var result = new List<ISignalItem>();

            // Nothing to load without a row, its Guids or an open database, so an empty list is
            // returned.
            if (item is null || item.Guids.Count == 0 || sqliteHelper is null)
            {
                return result;
            }

            ISmartUtilityTimeSignal timesignal = null;
            try
            {
                timesignal = objectFactory.CreateSmartUtilityTimeSignal();
                // Load reports failure through its result; on false the signal is disposed below
                // and the list comes back empty.
                var success = timesignal.Load(item, sqliteHelper.Container);
                if (success)
                {
                    timesignal.ConfigurationAndJobName = configName;
                    timesignal.CharacValueName = name;
                    timesignal.MeasurementHelper = sqliteHelper;
                    timesignal.Comments.BeginUpdate();
                    timesignal.Comments.AddRange(sqliteHelper.GetComments(timesignal));
                    timesignal.Comments.EndUpdate();

                    timesignal.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(timesignal.Guid));
                    timesignal.Tag = item;
                    timesignal.Model = trendModel;
                    timesignal.OriginalTurningFrequency = item.TurningFrequency;
                    timesignal.ConfigurationAndJobName = configName;
                    timesignal.CharacValueName = name;

                    // Attaches bearing data to the time signal; the spectrum instead gets
                    // frequency bands from its configuration further down.
                    sqliteHelper.SetBearings(timesignal);

                    result.Add(timesignal);

                    // Spectra are computed only for more than 64 and fewer than 16384 * 32 =
                    // 524288 samples: 65 and 524287 qualify, 64 and 524288 do not, and outside
                    // that range only the time signal is returned.
                    if (timesignal.Count > 64 && timesignal.Count < 16384 * 32)
                    {
                        // Window type comes from the time signal's configuration.
                        var windowType = sqliteHelper.GetWindowTypeForSpectrum(Guid.Parse(timesignal.ConfigurationGuid));
                        var spectrum = timesignal.CalculateSpectrum(windowType, true);
                        if (spectrum is not null)
                        {
                            spectrum.ConfigurationAndJobName = configName;
                            spectrum.CharacValueName = name;
                            spectrum.MeasurementHelper = sqliteHelper;
                            // The spectrum takes the Guid the time signal holds for it, so its
                            // comments and dataset comment below are looked up under that id.
                            spectrum.Guid = timesignal.SpectrumGuid;
                            spectrum.Comments.BeginUpdate();
                            spectrum.Comments.AddRange(sqliteHelper.GetComments(spectrum));
                            spectrum.Comments.EndUpdate();

                            spectrum.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(spectrum.Guid));
                            spectrum.Tag = item;
                            spectrum.Model = trendModel;

                            spectrum.ConfigurationAndJobName = configName;
                            spectrum.CharacValueName = name;

                            sqliteHelper.SetFrequencyBands(spectrum, Guid.Parse(timesignal.ConfigurationGuid));

                            result.Add(spectrum);
                        }
                    }
                }
                else
                {
                    timesignal.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The error is logged, the partly built time signal disposed and the exception
                // rethrown, so the caller still sees it.
                Delegates.GlobalChangeDelegator.Instance.LogException(ex, "Error while loading time signal!", true);

                if (timesignal is not null)
                {
                    timesignal.Dispose();
                }

                throw;
            }

            return result;
        }

        /// <summary>
        /// Same loading and spectrum rule as LoadSignals, but neither result gets Model set and the
        /// time signal gets no bearings through SetBearings.
        /// </summary>
        protected override List<ISignalItem> LoadSignalsForPreview(NavigationTreeModel trendModel, TimesignalsFromTrend item, string configName, string name)
        {
            var result = new List<ISignalItem>();

            if (item is null || item.Guids.Count == 0)
            {
                return result;
            }

            if (sqliteHelper is null)
            {
                return result;
            }

            ISmartUtilityTimeSignal timesignal = null;

            try
            {
                timesignal = objectFactory.CreateSmartUtilityTimeSignal();
                var success = timesignal.Load(item, sqliteHelper.Container);
                if (success)
                {
                    timesignal.ConfigurationAndJobName = configName;
                    timesignal.CharacValueName = name;
                    timesignal.MeasurementHelper = sqliteHelper;
                    timesignal.Comments.BeginUpdate();
                    timesignal.Comments.AddRange(sqliteHelper.GetComments(timesignal));
                    timesignal.Comments.EndUpdate();

                    timesignal.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(timesignal.Guid));
                    timesignal.Tag = item;


                    timesignal.OriginalTurningFrequency = item.TurningFrequency;
                    timesignal.ConfigurationAndJobName = configName;
                    timesignal.CharacValueName = name;
                    result.Add(timesignal);

                    if (timesignal.Count > 64 && timesignal.Count < 16384 * 32)
                    {
                        var windowType = sqliteHelper.GetWindowTypeForSpectrum(Guid.Parse(timesignal.ConfigurationGuid));
                        var spectrum = timesignal.CalculateSpectrum(windowType, true);
                        if (spectrum is not null)
                        {
                            spectrum.ConfigurationAndJobName = configName;
                            spectrum.CharacValueName = name;
                            spectrum.MeasurementHelper = sqliteHelper;
                            spectrum.Guid = timesignal.SpectrumGuid;
                            spectrum.Comments.BeginUpdate();
                            spectrum.Comments.AddRange(sqliteHelper.GetComments(spectrum));
                            spectrum.Comments.EndUpdate();

                            spectrum.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(spectrum.Guid));
                            spectrum.Tag = item;

                            spectrum.ConfigurationAndJobName = configName;
                            spectrum.CharacValueName = name;

                            sqliteHelper.SetFrequencyBands(spectrum, Guid.Parse(timesignal.ConfigurationGuid));

                            result.Add(spectrum);
                        }
                    }
                }
                else
                {
                    timesignal.Dispose();
                }
            }
            catch (Exception ex)
            {
                Delegates.GlobalChangeDelegator.Instance.LogException(ex, "Error while loading time signal!", true);

                if (timesignal is not null)
                {
                    timesignal.Dispose();
                }

                throw;
            }


            return result;
        }

        /// <summary>
        /// For each selected row writes the raw measurement of its first Guid as a .cmts.bin file
        /// and a condition-analyzer request as a .json file into a folder the user picks, then
        /// reports the count.
        /// </summary>
        protected override void OnExportFromTrend(DateTime start, DateTime end, List<TimesignalsFromTrend> signals, NavigationTreeModel model)
        {
            if (signals.Count <= 0)
            {
                MessageBoxContainer.Show(() => "0 data for export selected. Please check you selection.");
                return;
            }

            string targetPath = string.Empty;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                DialogResult result = dialog.ShowDialog();

                // Cancel stops before any progress is shown or any file written.
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                {
                    targetPath = dialog.SelectedPath;
                }
            }

            StepDelegate progress = Progress.InitProgress(signals.Count);

            foreach (var item in signals)
            {
                var timesignal = objectFactory.CreateSmartUtilityTimeSignal();

                // Only the first Guid of each row is used for the raw export.
                var nhMesMes = sqliteHelper.Container.GetFirstTimeSignal<NhMeasurementData>(Guid.Parse(item.Guids[0]));
                if (nhMesMes is not null)
                {
                    if (nhMesMes.BinaryData.BinaryData?.Length > 0)
                    {
                        NhMeasurementDataContainer exportContainer = new NhMeasurementDataContainer();

                        // The stored bytes are parsed into a container and written back out
                        // through SaveToStream rather than copied byte for byte.
                        using (var memoryStream = new MemoryStream(nhMesMes.BinaryData.BinaryData))
                        {
                            exportContainer.LoadFromStream(memoryStream);
                        }

                        // Name pattern is date, underscore, then time down to milliseconds, so two
                        // rows stamped in the same millisecond get the same file name.
                        var timestamp = item.TimeStamp.ToString("yyyyMMdd_HHmmssfff");
                        using (var fileStream = new FileStream(targetPath + "\\" + timestamp + ".cmts.bin", FileMode.OpenOrCreate))
                        {
                            exportContainer.SaveToStream(fileStream);
                        }
                    }
                }

                // Loaded separately from the raw export above; the JSON request is built from this
                // time signal.
                var success = timesignal.Load(item, sqliteHelper.Container);
                if (success)
                {
                    timesignal.MeasurementHelper = sqliteHelper;
                    timesignal.Comments.BeginUpdate();
                    timesignal.Comments.AddRange(sqliteHelper.GetComments(timesignal));
                    timesignal.Comments.EndUpdate();

                    timesignal.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(timesignal.Guid));
                    timesignal.Tag = item;


                    timesignal.OriginalTurningFrequency = item.TurningFrequency;

                    sqliteHelper.SetBearings(timesignal);
                }

                // Apart from the signal itself, the request fields are fixed strings;
                // measuringPointId ties the request to the time signal's configuration.
                var conditionAnalyzerRequest = new ConditionAnalyzerRequest(timesignal.ToTimeSignalItem())
                {
                    assetType = "UNKNOWN",
                    customerRef = "Motor A",
                    deviceType = "SMARTCHECK",
                    isoClass = "UNKNOWN",
                    measuringPointId = timesignal.ConfigurationGuid,
                    requestedAnalyses = new List<string> { "BEARING", "HSB", "CHARACVALUES" },
                    statisticsType = "NONE"
                };

                // Only the first bearing goes into the request.
                if (timesignal.Bearings is not null && timesignal.Bearings.Count > 0)
                {
                    var bi = new BearingsItem(timesignal.Bearings[0]);
                    conditionAnalyzerRequest.bearings.Add(bi);
                }

                string json = JsonConvert.SerializeObject(conditionAnalyzerRequest);
                // The JSON name comes from the time signal's MeasureTime, while the .cmts.bin name
                // came from the row's TimeStamp.
                var timestamp2 = timesignal.MeasureTime.ToString("yyyyMMdd_HHmmssfff");
                var path = targetPath + "\\" + timestamp2 + ".json";
                File.WriteAllText(path, json);
                // Progress text is the path of the JSON file just written.
                progress(path);
            }

            Progress.Hide();
            MessageBoxContainer.Show(() => signals.Count.ToString() + " selected signals have been exported.");
        }

        /// <summary>
        /// Builds a condition-analyzer request for each selected time signal that loads and hands
        /// it to Request with a folder per configuration under the time-signal cache path; Request
        /// adds its failures to errorCount, which decides the final message.
        /// </summary>
        protected override void RequestConditionAnalyzer(List<TimesignalsFromTrend> signals)
        {
            if (signals.Count <= 0)
            {
                MessageBoxContainer.Show(() => "0 data for export selected. Please check you selection.");
                return;
            }

            StepDelegate progress = Progress.InitProgress(signals.Count);
            Progress.Description = "Analyze";
            int errorCount = 0;
            foreach (var item in signals)
            {
                var timesignal = objectFactory.CreateSmartUtilityTimeSignal();
                var success = timesignal.Load(item, sqliteHelper.Container);
                if (success)
                {
                    timesignal.MeasurementHelper = sqliteHelper;
                    timesignal.Comments.BeginUpdate();
                    timesignal.Comments.AddRange(sqliteHelper.GetComments(timesignal));
                    timesignal.Comments.EndUpdate();

                    timesignal.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(timesignal.Guid));
                    timesignal.Tag = item;

                    timesignal.OriginalTurningFrequency = item.TurningFrequency;

                    sqliteHelper.SetBearings(timesignal);

                    // ServicePointManager.SecurityProtocol is process-wide in .NET Framework, so
                    // this TLS 1.2 setting applies to later connections made through it anywhere
                    // in the application, not just this request.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    var conditionAnalyzerRequest = new ConditionAnalyzerRequest(timesignal.ToTimeSignalItem())
                    {
                        assetType = "UNKNOWN",
                        customerRef = "Motor A",
                        deviceType = "SMARTCHECK",
                        isoClass = "UNKNOWN",
                        measuringPointId = timesignal.ConfigurationGuid,
                        requestedAnalyses = new List<string> { "BEARING", "HSB", "CHARACVALUES" },
                        statisticsType = "NONE"
                    };

                    if (timesignal.Bearings is not null && timesignal.Bearings.Count > 0)
                    {
                        var bi = new BearingsItem(timesignal.Bearings[0]);
                        conditionAnalyzerRequest.bearings.Add(bi);
                    }

                    // Results for a signal go into the cache path plus its ConfigurationGuid,
                    // created when missing, so signals of one configuration share a folder.
                    var filePath = OptionsInstance.TimesignalCachingOptions.Path;
                    filePath = Path.Combine(filePath, timesignal.ConfigurationGuid);

                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    // errorCount is passed by ref and accumulates across the whole loop.
                    conditionAnalyzerRequest.Request(filePath, Guid.Parse(timesignal.Guid), ref errorCount);
                    progress(conditionAnalyzerRequest.customerRef);
                }
            }

            Progress.Hide();
            // The reported count is signals.Count, which also includes rows whose time signal
            // failed to load and were skipped.
            if(errorCount == 0)
            {
                MessageBoxContainer.Show(() => signals.Count.ToString() + " selected signals have been analyzed.");
            }
            else
            {
                MessageBoxContainer.Show(() => signals.Count.ToString() + " selected signals have been analyzed. " + errorCount.ToString() + " errors!");

            }
            
        }

        /// <summary>
        /// Stores a grid comment edit as the dataset comment of the row's first Guid; non-string
        /// values and rows that are not TimesignalsFromTrend are ignored.
        /// </summary>
        protected override void OnCommentChangedGrid(CellEditEventArgs e)
        {
            if (e.NewValue is string newComment)
            {
                if (e.RowObject is TimesignalsFromTrend t)
                {
                    // Overwrites when present and adds otherwise, so each Guid holds at most one
                    // comment.
                    if (sqliteHelper.DatasetCommentList.ContainsKey(t.Guids[0]))
                    {
                        sqliteHelper.DatasetCommentList[t.Guids[0]] = newComment;
                    }
                    else
                    {
                        sqliteHelper.DatasetCommentList.Add(t.Guids[0], newComment);
                    }

                    // The comment list is saved straight away after every edit.
                    sqliteHelper.SaveCommentsAndCleanup();
                }
            }
        }

        /// <summary>
        /// Saves one planning-level job-configuration map entry whose visibility changed; senders
        /// of any other type are ignored.
        /// </summary>
        private void SmartUtilityTreeControl_SaveMapChanges(object sender, EventArgs e)
        {
            if (sender is NhPlanningLevelJobConfigMap nhPlanningLevelJobConfigMap)
            {
                try
                {
                    sqliteHelper.InsertPlanningLevelJobConfigMaps(new List<NhPlanningLevelJobConfigMap> { nhPlanningLevelJobConfigMap });
                }
                catch (Exception ex)
                {
                    //Set back the visibility
                    nhPlanningLevelJobConfigMap.Visible = !nhPlanningLevelJobConfigMap.Visible;

                    // Logged only after Visible has been inverted, so the object again matches the
                    // state that is stored.
                    Delegates.GlobalChangeDelegator.Instance.LogException(ex, "Error saving visibility state", true);
                }
            }
        }

        /// <summary>
        /// Gives the filter control a container loader and, per characteristic-value configuration
        /// id, the time span covered by its active trend data.
        /// </summary>
        private void PrepareFilter(string fileName)
        {
            var dbInstance = dbService.GetDataManagementService(fileName, true, true);
            if (dbInstance is not null)
            {
                // The filter's container loader stays bound to this dbInstance.
                smartUtilityTreeControl.FilterControl.GetTrendDisplayContainer = dbInstance.GetTrendDisplayContainer;
                var list = dbInstance.LoadEntities<NhTrendData>(LoadActiveOptions.OnlyActive);
                var timeLimits = new Dictionary<Guid, Tuple<double, double>>();
                // Ranges are OLE Automation dates in UTC. Example: two rows for one configuration
                // spanning 10.0 to 12.0 and 9.5 to 11.0 merge into 9.5 to 12.0, the earliest first
                // and the latest last timestamp.
                foreach (var item in list)
                {
                    if (timeLimits.ContainsKey(item.CharacteristicValueConfigBaseUuid))
                    {
                        var timeValues = timeLimits[item.CharacteristicValueConfigBaseUuid];
                        var firstTime = timeValues.Item1;
                        var lastTime = timeValues.Item2;

                        if (item.FirstTimeStamp.ToUniversalTime().ToOADate() < timeValues.Item1)
                        {
                            firstTime = item.FirstTimeStamp.ToUniversalTime().ToOADate();
                        }

                        if (item.LastTimeStamp.ToUniversalTime().ToOADate() > timeValues.Item2)
                        {
                            lastTime = item.LastTimeStamp.ToUniversalTime().ToOADate();
                        }

                        timeLimits[item.CharacteristicValueConfigBaseUuid] = new Tuple<double, double>(firstTime, lastTime);
                    }
                    else
                    {
                        timeLimits.Add(item.CharacteristicValueConfigBaseUuid, new Tuple<double, double>(item.FirstTimeStamp.ToUniversalTime().ToOADate(), item.LastTimeStamp.ToUniversalTime().ToOADate()));
                    }
                }

                smartUtilityTreeControl.FilterControl.TrendRanges = timeLimits;
            }
        }

        /// <summary>
        /// The sender is cast to the tree model to acknowledge and goes through the sensor
        /// acknowledgement path with no comment.
        /// </summary>
        private void SmartUtilityTreeControl_OnAcknowledgeDeviceButtonClicked(object sender, EventArgs e)
        {
            AcknowledgeSensorAlarm((ViewerBaseTreeModel)sender, null);
        }

        /// <summary>
        /// Deletes a device after confirmation: the selected node leaves the tree and signal
        /// containers first, then the database rows are deleted on a worker thread, and the helper
        /// and tree are rebuilt when no open device instance remains.
        /// </summary>
        private async void SmartUtilityTreeControl_OnDeleteDeviceButtonClicked(object sender, EventArgs e)
        {
            var device = (ISmartUtilityDatabaseInstance)sender;
            if (new MessageBoxContainer().Show(() => string.Format(Strings.ConfirmDeleteSensorMessage, device.DeviceName, device.SerialNumber), () => Strings.ConfirmDeleteSensorTitle, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Removes the currently selected node and its signals from the trend, time-signal and
            // spectrum containers, then clears the grid and its turning-frequency sources.
            if (Tree.SelectedObject != null)
            {
                //Remove the element from treefilter
                roots.Remove(Tree.SelectedObject);
                TrendContainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(Tree.SelectedObject);
                TimeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(Tree.SelectedObject);
                SpectrumContainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(Tree.SelectedObject);
                Tree.SetStructure(roots);
                Grid.ClearObjects();
                Grid.SetTurningFrequencySources(null);
            }

            try
            {
                using (var pf = new ProgressForm())
                {
                    pf.InitIndeterminate(Strings.DeletingDevice);

                    // run your background task here
                    await Task.Run(() =>
                    {
                        // Runs on a thread-pool thread so the UI stays responsive during the
                        // delete; the code after the await resumes on the UI thread through the
                        // WinForms synchronization context.
                        OrderedDelete od = new OrderedDelete();
                        od.DeleteDevice(device);
                    });

                    // Walks backwards so RemoveAt does not shift entries not yet visited,
                    // disposing and removing every instance with the deleted device's serial
                    // number.
                    for (int i = sqliteHelper.Instances.Count - 1; i >= 0; i--)
                    {
                        if (sqliteHelper.Instances[i].SerialNumber == device.SerialNumber)
                        {
                            sqliteHelper.Instances[i].Dispose();
                            sqliteHelper.Instances.RemoveAt(i);
                        }
                    }

                    // If another instance still has an open session, helper and tree are left as
                    // they are.
                    var notDisposedDevice = sqliteHelper.Instances?.FirstOrDefault(x => x.DataLayerService.CurrentSession.IsOpen);
                    if (notDisposedDevice is not null)
                    {
                        return;
                    }

                    // No instance left at all, so there is nothing to reload.
                    var actualDevice = sqliteHelper.Instances?.FirstOrDefault();
                    if (actualDevice is null)
                    {
                        return;
                    }

                    // Otherwise a new helper is created from the first remaining instance's
                    // database path and becomes the page's current helper.
                    sqliteHelper = objectFactory.CreateSqliteMeasurementHelper(actualDevice.DataLayerService.DatabasePath);

                    sqliteHelper.Init();

                    // deviceBaseUuid is nullable: a new helper without instances gives null, which
                    // is not equal to Guid.Empty, so FillTree still runs; only an explicit empty
                    // id stops here.
                    var deviceBaseUuid = sqliteHelper.Instances?.FirstOrDefault()?.DeviceBaseUuid;

                    if (deviceBaseUuid == Guid.Empty)
                    {
                        return;
                    }

                    FillTree();

                    Tree.SetStructure(roots);
                }
            }
            catch
            {
                // Any failure, including one from the background delete, ends in a generic error
                // box without the exception being logged.
                new MessageBoxContainer().Show(() => Strings.ErrorDeleteDevice, () => Strings.Error);
            }
        }

        private void SmartUtilityTreeControl_OnDeleteButtonClicked(object sender, EventArgs e)
        {
            // Deletes whatever node is selected when the button is pressed.
            DeleteTreeNode(Tree.SelectedObject);
        }

        /// <summary>
        /// Deletes a device, job or characteristic-value node after confirmation, choosing the
        /// delete by the node's Tag, then removes the node from roots, the signal containers and
        /// the grid.
        /// </summary>
        private async void DeleteTreeNode(ViewerBaseTreeModel treeSelectedObject)
        {
            if (treeSelectedObject is null)
            {
                return;
            }

            // Both format arguments of the confirmation text are empty strings.
            if (new MessageBoxContainer().Show(() => string.Format(Strings.ConfirmDeleteTreeNodeMessage, string.Empty, string.Empty), () => Strings.ConfirmDeleteTreeNodeTitle, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            using (var pf = new ProgressForm())
            {
                try
                {
                    OrderedDelete od = new OrderedDelete();

                    // The first instance with an open session is the one job and
                    // characteristic-value deletes act on; it may be null.
                    var activeDevice = sqliteHelper.Instances?.FirstOrDefault(x => x.DataLayerService.CurrentSession.IsOpen);

                    // An alarm-trend node stands for its parent, so the parent is deleted instead.
                    if (treeSelectedObject.IsAlarmTrend)
                    {
                        treeSelectedObject = treeSelectedObject.Parent as ViewerBaseTreeModel;
                    }

                    var tag = treeSelectedObject.Tag;

                    if (tag is ISmartUtilityDatabaseInstance deviceTreeModel)
                    {
                        pf.InitIndeterminate(Strings.DeletingDevice);
                        // run your background task here
                        await Task.Run(() =>
                        {
                            // Device deletes run on a worker thread; the job and
                            // characteristic-value deletes below run on the calling thread.
                            od.DeleteDevice(treeSelectedObject.Tag as ISmartUtilityDatabaseInstance);
                        });
                    }
                    else if (tag is VhfJobInfo jobInfoModel)
                    {
                        pf.InitIndeterminate(Strings.ProgressDeletingJobInfo);

                        //First the child items
                        foreach (NavigationTreeModel childNode in treeSelectedObject.Children)
                        {
                            // Every child characteristic value is deleted before the job itself.
                            DeleteCharacteristicValue(od, childNode as ViewerBaseTreeModel, activeDevice);
                        }

                        //Then the Job
                        if (od.DeleteJob(jobInfoModel, activeDevice))
                        {
                            // The job leaves the active device's in-memory list only when the
                            // database delete reported success.
                            if (activeDevice is not null)
                            {
                                activeDevice.Jobs.Remove(activeDevice.Jobs.FirstOrDefault(x => x.JobBaseUuid == ((VhfJobInfo)treeSelectedObject.Tag).JobBaseUuid));
                            }
                        }
                    }
                    else if (tag is VhfCharacteristicValueInfo valueInfoModel)
                    {
                        pf.InitIndeterminate(Strings.ProgressDeletingCharacteristicValueInfo);
                        DeleteCharacteristicValue(od, treeSelectedObject, activeDevice);

                        // A parent left without children is deleted through a fresh call, which
                        // shows its own confirmation.
                        if (treeSelectedObject.Parent.Children.Count == 0)
                        {
                            DeleteTreeNode(treeSelectedObject.Parent as ViewerBaseTreeModel);
                        }
                    }

                    // Removed from roots at whatever depth it sits, before its signals leave the
                    // containers and the tree is reset.
                    RemoteTreeNode(roots, treeSelectedObject);
                    TrendContainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(treeSelectedObject);
                    TimeSignalcontainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(treeSelectedObject);
                    SpectrumContainer.Viewer.GetPlugin<PresenterPlugin>().RemoveSignalsByRootModel(treeSelectedObject);
                    Tree.SetStructure(roots);
                    Grid.ClearObjects();
                    Grid.SetTurningFrequencySources(null);
                }
                catch (Exception ex)
                {
                    // Errors are logged with the node text and written to the console; whatever
                    // was removed before the exception stays removed.
                    Delegates.GlobalChangeDelegator.Instance.LogException(ex, "Error while deleting tree node: " + treeSelectedObject.Text + "!", true);
                    Console.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Deletes a characteristic-value node bottom-up, all descendants first and then the node.
        /// The &amp;= keeps going after a failure, so every delete is attempted; for example child
        /// results true and false with the node true give false. Null arguments count as success.
        /// </summary>
        private bool DeleteCharacteristicValue(OrderedDelete orderedDelete, ViewerBaseTreeModel treeSelectedObject, ISmartUtilityDatabaseInstance databaseInstance)
        {
            if (orderedDelete is null || treeSelectedObject is null)
            {
                return true;
            }

            var result = true;

            foreach (NavigationTreeModel childNode in treeSelectedObject.Children)
            {
                result &= DeleteCharacteristicValue(orderedDelete, childNode as ViewerBaseTreeModel, databaseInstance);
            }

            //Finally the CharacValue
            result &= orderedDelete.DeleteCharacteristicValue(treeSelectedObject.Tag as VhfCharacteristicValueInfo, databaseInstance);

            return result;
        }

        /// <summary>
        /// Removes the node from this list and then from every child list below, so it is found at
        /// any depth; all branches are walked even after a match.
        /// </summary>
        private void RemoteTreeNode(FilterableList<NavigationTreeModel> navigationTreeModels, ViewerBaseTreeModel treeSelectedObject)
        {
            if (navigationTreeModels == null || navigationTreeModels.Count == 0 || treeSelectedObject == null)
            {
                return;
            }

            navigationTreeModels.Remove(treeSelectedObject);

            foreach (NavigationTreeModel childNode in navigationTreeModels)
            {
                RemoteTreeNode(childNode.Children, treeSelectedObject);
            }
        }

        /// <summary>
        /// Rebuilds the tree for the newly chosen view, stores the choice in the options history
        /// and updates the column header.
        /// </summary>
        private void OnShowDeviceTreeChanged(object sender, EventArgs e)
        {
            FillTree();
            ViewerOptions.Instance.History.ShowDeviceTree = smartUtilityTreeControl.ShowDeviceTree;
            SetNavColumnResourceName();
        }

        /// <summary>
        /// Opens the tree designer on the current helper and su.db, and rebuilds the tree only when
        /// the dialog returns OK.
        /// </summary>
        private void SmartUtilityTreeControl_OnShowDesignerClicked(object sender, EventArgs e)
        {
            string fileName = Path.Combine(sqliteHelper.ConfigFilePath, "su.db");
            TreeDesignerDialog dialog = new TreeDesignerDialog(sqliteHelper, fileName);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FillTree();
            }
        }


        /// <summary>
        /// Rebuilds roots from the current database as a device tree or a planning-level tree, then
        /// refreshes the KPI filter list, the tree view, the filter control and the column header.
        /// </summary>
        private void FillTree()
        {
            // Logs an error and stops when no database is loaded or the tree control is missing.
            if (sqliteHelper is null || string.IsNullOrWhiteSpace(sqliteHelper.ConfigFilePath) || roots is null || smartUtilityTreeControl is null)
            {
                Delegates.GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Invalid call of FillTree a database must be loaded first.");
                return;
            }
            string fileName = Path.Combine(sqliteHelper.ConfigFilePath, "su.db");
            var planningLevelDaten = sqliteHelper.HasPlanningLevels();
            smartUtilityTreeControl.EnablePlanningLevels(planningLevelDaten);

            // Without planning levels only the device view is possible, so the device view is
            // switched on and this call returns before touching roots.
            if (!planningLevelDaten && !smartUtilityTreeControl.ShowDeviceTree)
            {
                smartUtilityTreeControl.ShowDeviceTree = true;//Force select the device tree.
                return;
            }

            // Cleared in place, so the list GetRoots hands out stays the same instance.
            roots.Clear();

            // TreeFiller works from the current helper and su.db.
            TreeFiller filler = new TreeFiller(sqliteHelper, fileName);

            if (smartUtilityTreeControl.ShowDeviceTree)
            {
                roots.AddRange(filler.CreateDeviceTree(Progress));
            }
            else
            {
                roots.AddRange(filler.CreatePlanningTree(false, Progress));
            }

            // The number of unassigned devices is the child count of the designer tree's root
            // node.
            smartUtilityTreeControl.UnassignedDevices = filler.CreateDeviceTreeDesigner(false).Children.Count;

            // CreateFilterList reads the freshly filled roots, so it has to follow the AddRange
            // above.
            CreateFilterList();
            LoadTree();
            smartUtilityTreeControl.FilterControl.Init();
            SetNavColumnResourceName();
        }

        /// <summary>
        /// Feeds the tree's KPI filter with the sorted, distinct names of all characteristic-value
        /// nodes.
        /// </summary>
        private void CreateFilterList()
        {
            var list = new List<string>();
            FillFilterList(roots, list);
            list.Sort();
            Tree.SetKpiFilterElements(list);
        }

        /// <summary>
        /// Depth-first over every level; Contains keeps names unique, so two nodes with the same
        /// text add one entry.
        /// </summary>
        private void FillFilterList(FilterableList<NavigationTreeModel> navigationTreeModels, List<string> list)
        {
            foreach (var item in navigationTreeModels)
            {
                FillFilterList(item.Children, list);
                if (item.IsCharacValue && !list.Contains(item.Text))
                {
                    list.Add(item.Text);
                }
            }
        }

        /// <summary>
        /// Loads the trend of a characteristic-value node, using an alarm trend when the node has
        /// SubItemsAlarm and a plain trend otherwise; returns null for other tags, a missing
        /// container, empty data or a failed load, setting FileLoadError in the last two cases.
        /// </summary>
        private ITrend LoadTrend(NavigationTreeModel cfgModel, string name)
        {
            try
            {
                if (cfgModel.Tag is VhfCharacteristicValueInfo vhfCharacteristicValueInfo)
                {
                    ITrendDisplayContainer cachedArray = sqliteHelper.GetTrendDisplayContainer(vhfCharacteristicValueInfo.CharacteristicValueBaseUuid);
                    if (cachedArray is not null)
                    {
                        // An empty data array marks the node as failing to load and leads to null.
                        if (cachedArray.DataArray.Count == 0)
                        {
                            cfgModel.FileLoadError = true;
                        }
                        else if (cfgModel.SubItemsAlarm == null)
                        {
                            var trend = objectFactory.CreateSmartUtilityTrend();
                            // With trend limitation on, only TrendDays days are loaded, passed as
                            // uint.
                            var success = OptionsInstance.StartupOptions.EnableTrendLimitation ? trend.LoadData(cachedArray, (uint)OptionsInstance.StartupOptions.TrendDays) : trend.LoadData(cachedArray);
                            if (success)
                            {
                                cfgModel.FileLoadError = false;
                                trend.ConfigurationAndJobName = cfgModel.AssembleText();
                                trend.AlarmStatus = vhfCharacteristicValueInfo.AlarmStatus;
                                trend.DeviceGuid = cfgModel.Root.Guid;
                                // Attaches the time-signal links stored with this trend's
                                // container.
                                trend.TimeSignals = sqliteHelper.GetTimesignalLinks(cachedArray);
                                trend.MeasurementHelper = sqliteHelper;
                                trend.Comments.BeginUpdate();
                                trend.Comments.AddRange(sqliteHelper.GetComments(trend));
                                trend.Comments.EndUpdate();

                                trend.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(trend.Guid));
                                trend.Tag = cfgModel;

                                trend.ConfigurationAndJobName = name;
                                trend.CharacValueName = cfgModel.Text;
                                trend.Model = cfgModel;
                                return trend;
                            }

                            // On failure the node is flagged and the half-loaded trend disposed
                            // before null is returned.
                            cfgModel.FileLoadError = true;
                            trend.Dispose();
                        }
                        else
                        {
                            // Alarm branch: the same steps with an alarm trend, except Model is
                            // not set.
                            var trend = objectFactory.CreateSmartUtilityAlarmTrend();
                            var success = OptionsInstance.StartupOptions.EnableTrendLimitation ? trend.LoadData(cachedArray, (uint)OptionsInstance.StartupOptions.TrendDays) : trend.LoadData(cachedArray);
                            if (success)
                            {
                                cfgModel.FileLoadError = false;
                                trend.ConfigurationAndJobName = cfgModel.AssembleText();
                                trend.AlarmStatus = vhfCharacteristicValueInfo.AlarmStatus;
                                trend.DeviceGuid = cfgModel.Root.Guid;
                                trend.TimeSignals = sqliteHelper.GetTimesignalLinks(cachedArray);
                                trend.MeasurementHelper = sqliteHelper;
                                trend.Comments.BeginUpdate();
                                trend.Comments.AddRange(sqliteHelper.GetComments(trend));
                                trend.Comments.EndUpdate();

                                trend.DatasetComment = sqliteHelper.GetDataSetComment(Guid.Parse(trend.Guid));
                                trend.Tag = cfgModel;

                                trend.ConfigurationAndJobName = name;
                                trend.CharacValueName = cfgModel.Text;
                                return trend;
                            }

                            cfgModel.FileLoadError = true;
                            trend.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into a null result.
                Delegates.GlobalChangeDelegator.Instance.LogException(ex, "Error while loading trend!", true);
            }

            return null;
        }

        /// <summary>
        /// Copies alarm states from the entities the acknowledgement updated onto every node of the
        /// same tree whose Tag resolves to the same id.
        /// </summary>
        private void UpdateVisualNodes(ViewerBaseTreeModel model, HashSet<object> updated)
        {
            List<Tuple<Guid, NavigationTreeModel>> allNodes = new List<Tuple<Guid, NavigationTreeModel>>();

            // Starts from the root, so nodes outside the acknowledged subtree that show the same
            // entity are updated too.
            FillNodesDictionary(model.Root ?? model, allNodes);
            foreach (var node in updated)
            {
                var guidAlarm = GetTagUuidAlarm(node);

                // Every matching node is updated, so an entity shown in several places gets its
                // new alarm in each.
                foreach (var n in allNodes.Where(an => an.Item1 == guidAlarm.Item1))
                {
                    n.Item2.Alarm = AlarmLevelConverter.ToAlarm(guidAlarm.Item2);
                }
            }
        }

        /// <summary>
        /// Pre-order walk adding an id and node pair for every node; nodes whose Tag is not
        /// recognised are listed under Guid.Empty.
        /// </summary>
        private void FillNodesDictionary(NavigationTreeModel model, IList<Tuple<Guid, NavigationTreeModel>> allNodes)
        {
            (Guid guid, AlarmStatus _) = GetTagUuidAlarm(model.Tag);
            allNodes.Add(new Tuple<Guid, NavigationTreeModel>(guid, model));

            foreach (var child in model.Children)
            {
                FillNodesDictionary(child, allNodes);
            }
        }


        /// <summary>
        /// Maps a tree Tag or database entity to its current id and alarm status. A null AlarmLevel
        /// becomes 0 before the cast, a planning-level job map reports its JobConfig's id and
        /// alarm, and unrecognised objects give Guid.Empty with NoAlarm.
        /// </summary>
        private Tuple<Guid, AlarmStatus> GetTagUuidAlarm(object entity)
        {
            if (entity is ISmartUtilityDatabaseInstance di)
            {
                return new Tuple<Guid, AlarmStatus>(di.DeviceCurrentUuid, di.AlarmStatus);
            }

            if (entity is NhDevice device)
            {
                return new Tuple<Guid, AlarmStatus>(device.CurrentUuid, (AlarmStatus)(device.AlarmLevel ?? 0));
            }

            if (entity is VhfJobInfo ji)
            {
                return new Tuple<Guid, AlarmStatus>(ji.JobCurrentUuid, ji.AlarmStatus);
            }

            if (entity is NhJobConfig job)
            {
                return new Tuple<Guid, AlarmStatus>(job.CurrentUuid, (AlarmStatus)(job.AlarmLevel ?? 0));
            }


            if (entity is VhfCharacteristicValueInfo cvc)
            {
                return new Tuple<Guid, AlarmStatus>(cvc.CharacteristicValueCurrentUuid, cvc.AlarmStatus);
            }

            if (entity is NhCharacteristicValueConfig config)
            {
                return new Tuple<Guid, AlarmStatus>(config.CurrentUuid, (AlarmStatus)(config.AlarmLevel ?? 0));
            }

            if (entity is NhPlanningLevel pl)
            {
                return new Tuple<Guid, AlarmStatus>(pl.CurrentUuid, (AlarmStatus)(pl.AlarmLevel ?? 0));
            }

            if (entity is NhPlanningLevelJobConfigMap jcm)
            {
                return new Tuple<Guid, AlarmStatus>(jcm.JobConfig.CurrentUuid, (AlarmStatus)(jcm.JobConfig.AlarmLevel ?? 0));
            }


            return new Tuple<Guid, AlarmStatus>(Guid.Empty, AlarmStatus.NoAlarm);
        }

        /// <summary>
        /// Converts a characteristic value's trend values into turning frequencies in the default
        /// unit, keyed by UTC measurement time; other nodes, missing data or an unknown unit give
        /// an empty map.
        /// </summary>
        private Dictionary<DateTime, double> GetTurningFrequencies(NavigationTreeModel node)
        {
            var result = new Dictionary<DateTime, double>();
            if (node.Tag is VhfCharacteristicValueInfo vhfCharacteristicValueInfo)
            {
                var cachedArray = sqliteHelper.GetTrendDisplayContainer(vhfCharacteristicValueInfo.CharacteristicValueBaseUuid);
                if (cachedArray is not null && cachedArray.DataArray.Count > 0)
                {
                    var fromUnit = UnitConverter.Instance.GetUnitByGuid(cachedArray.Unit);
                    if (fromUnit != null)
                    {
                        // One operand is reused for every entry: its Value is set and the
                        // variables bound to $v are scaled from the trend's unit.
                        var valueOperand = new NumericOperand();
                        var vars = new Variables { { "$v", valueOperand } };

                        var toUnit = LibInternal.Basics.Constants.DefaultUnits.TurningFrequency;

                        foreach (var trendDataEntry in cachedArray.DataArray)
                        {
                            valueOperand.Value = trendDataEntry.TrendValue;
                            var newValue = (NumericOperand)UnitConverter.Instance.Scale(vars, fromUnit, toUnit);
                            var dateTime = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(trendDataEntry.TimeStampOfMeasurement);
                            // Only the first value per timestamp is kept; two entries at the same
                            // time with 10 and 12 leave the converted 10.
                            if (!result.ContainsKey(dateTime))
                            {
                                result.Add(dateTime, newValue.Value);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Chooses the header resource by view: device tree or trends and time signals.
        /// </summary>
        private void SetNavColumnResourceName()
        {
            SetNavColumnResourceName(smartUtilityTreeControl.ShowDeviceTree ? "ViewerLabelDeviceTree" : "ViewerStructureTrendsAndTimesignals");
        }

    }
}
