/*
 * Shows frequency bands and bearings in a tool window with five tabs, each hosting a tree list.
 * Two tabs show signals: the current one and every spectrum in the container. Three show bearings:
 * those used by the spectra, every known bearing, and favourites. BuildTree fills a per-view cache
 * in signalRoots, pushes it into the matching tree, sorts it and may expand it; SetCurrentSignal
 * and SetSignalContainer empty the signal-dependent caches, and TabPageEnter builds a view lazily
 * when its cache is null. Bearing edits go through a modal EditBearingView and are persisted
 * through Model with Save, while checking or hovering a row sets RenderInSpectrum or Hovered flags
 * on the spectra's bands and then raises VisibilityChanged. Setup must run before any tree is
 * built, because it fills the trees dictionary and allBearingsPageView that BuildTree reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Displays tree views with frequency bands.
    /// </summary>
    public class FrequencyBandsControl : ToolWindowForm, IFrequencyBandsControl
    {
        // Speicher für die Treeviews, tw die Elemente sind vorhanden,
        // tw wird das BuildTree Event ausgelöst um die Daten in zu laden.
        private readonly List<FrequencyBandsModel> checkedToAdd = new List<FrequencyBandsModel>();
        /// <summary>
        /// Holds the root models of the rows selected on a bearing or favourites page; a selected
        /// child row is stored as its parent. EditBearing and RemoveFromFavouriteList work on this
        /// list, while checkedToAdd holds the same roots but is filled only by bearing pages and is
        /// emptied by AddToFavoriteList.
        /// </summary>
        private readonly List<FrequencyBandsModel> selectedBands = new List<FrequencyBandsModel>();

        /// <summary>
        /// Per-view cache of top-level tree models, where null means "not built yet". All five keys
        /// exist from the start, so the indexer can be used for any of these views without a
        /// missing-key error. BuildTree fills the entries, TabPageEnter builds only null entries,
        /// and SetCurrentSignal nulls every entry except AllBearings and Favourites.
        /// </summary>
        private readonly Dictionary<FrequencyBandView, List<FrequencyBandsModel>> signalRoots = new Dictionary<FrequencyBandView, List<FrequencyBandsModel>> 
        { 
            { FrequencyBandView.CurrentSignal, null }, 
            { FrequencyBandView.AllSignals, null }, 
            { FrequencyBandView.BearingsOnly, null }, 
            { FrequencyBandView.AllBearings, null }, 
            { FrequencyBandView.Favourites, null }, 
        };

        /// <summary>
        /// Fixed child slot for each known bearing band, used by BearingToFrequencyBandsModel so
        /// every bearing shows its bands in the same order. For example, a ViewerBpfo property
        /// always goes to child 2, whatever its position inside the bearing.
        /// </summary>
        private readonly Dictionary<BearingDescription, int> bandIndices = new Dictionary<BearingDescription, int>
            {
                 { BearingDescription.ViewerBsf, 0 }, 
                 { BearingDescription.ViewerFtfso, 1 }, 
                 { BearingDescription.ViewerBpfo, 2 }, 
                 { BearingDescription.ViewerBpfi, 3 }, 
                 { BearingDescription.ViewerFtfsi, 4 }, 
                 { BearingDescription.Viewer2XBsf, 5 },
            };

        /// <summary>
        /// Maps each view to the TreeListView inside its tab page; Setup adds the entries.
        /// BuildTree indexes this dictionary directly, so it needs Setup to have run first.
        /// </summary>
        private readonly Dictionary<FrequencyBandView, TreeListView> trees = new Dictionary<FrequencyBandView, TreeListView>();

        /// <summary>
        /// Initializes a new instance of the <see cref="FrequencyBandsControl" /> class.
        /// </summary>
        /// <param name="initialView">The initial view.</param>
        public FrequencyBandsControl(FrequencyBandView initialView)
        {
            // Set before Setup runs, because Setup selects the tab whose Tag equals LastView.
            LastView = initialView;
            InitializeComponent();
            MakeBorderless();
        }

        /// <summary>
        /// Raised after the check or hover state of a band has changed, and after hover state is
        /// cleared.
        /// </summary>
        public event NotifyDelegate VisibilityChanged;

        /// <summary>
        /// Kept as a field because BuildTree assigns Objects on it when the AllBearings cache is
        /// rebuilt, and EditBearing refreshes its manufacturers. It stays null until Setup creates
        /// it.
        /// </summary>
        private SelectBearingFrequenciesTreeView allBearingsPageView;

        /// <summary>
        /// Gets or sets a value indicating whether [add user defined to favorites].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [add user defined to favorites]; otherwise, <c>false</c>.
        /// </value>
        private bool? addUserDefinedToFavorites;

        /// <summary>
        /// The signal shown on the CurrentSignal tab; SetCurrentSignal compares against it to skip
        /// rebuilding when the same signal is set again.
        /// </summary>
        private ISpectrum currentSpectrum;

        /// <summary>
        /// Die zuletzt gehoverten Objekte, werden auf false gesetzt wenn der MouseHover abschaltet.
        /// </summary>
        private object lastHovered;

        /// <summary>
        /// Container whose spectra feed the AllSignals and BearingsOnly trees and receive hover and
        /// render flags. BuildSignalsTree, BuildSignalsBearingTree and ResetItemsCheckedAndHovered
        /// return or do nothing when it is null.
        /// </summary>
        private ISpectrumContainer spectrums;

        /// <summary>
        /// Stores the all bearings.
        /// </summary>
        private Dictionary<Guid, Bearings> allBearings;

        /// <summary>
        /// Gets or sets all bearings.
        /// </summary>
        /// <value>
        /// All bearings.
        /// </value>
        public Dictionary<Guid, Bearings> AllBearings
        {
            // The first read takes Model.AllKnowBearings and keeps that dictionary. Later reads
            // return the kept instance, so removals made through this property act on it until the
            // internal setter replaces it.
            get
            {
                if (allBearings == null)
                {
                    allBearings = Model.AllKnowBearings;
                }

                return allBearings;
            }

            // Assigning null makes the next read fetch Model.AllKnowBearings again.
            internal set
            {
                allBearings = value;
            }
        }

        /// <summary>
        /// get or set LastView
        /// </summary>
        public FrequencyBandView LastView { get; private set; }

        /// <summary>
        /// Gets or sets the path to user bearings.
        /// </summary>
        /// <value>
        /// The path to user bearings.
        /// </value>
        public string PathToUserBearings { get; internal set; }

        /// <summary>
        /// Stores the model.
        /// </summary>
        private IDataHelper model;

        /// <summary>
        /// Stores the current tab (TreeViews).
        /// </summary>
        private System.Windows.Forms.TabControl frequencyViews;

        /// <summary>
        /// Gets or sets data model for retrieving and inserting bearing dataset.
        /// </summary>
        internal IDataHelper Model
        {
            // Falls back to DataHelper.Instance when nothing has been assigned; assigning null
            // makes the next read return that instance again.
            get { return model ?? (model = InterOp.SmartUtility.Data.DataHelper.Instance); }
            set { model = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [block tree update].
        /// </summary>
        /// <value>
        /// <c>true</c> if [block tree update]; otherwise, <c>false</c>.
        /// </value>
        private bool BlockTreeUpdate { get; set; }

        /// <summary>
        /// Sets the current signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        public void SetCurrentSignal(ISpectrum signal)
        {
            // Returns early only for the same non-null signal. Passing null always goes on, which
            // clears the signal caches and rebuilds the visible view with an empty current-signal
            // tree.
            if (signal != null 
                && signal.Equals(currentSpectrum))
            {
                return;
            }

            currentSpectrum = signal;

            // The keys are copied into a list first so the dictionary values can be reassigned
            // inside the loop.
            foreach (var bandView
                in signalRoots.Keys
                        .Select(view => view).ToList())
            {
                // AllBearings and Favourites do not depend on the signal, so their caches are
                // kept; CurrentSignal, AllSignals and BearingsOnly are emptied.
                if (!bandView.Equals(FrequencyBandView.AllBearings) &&
                        !bandView.Equals(FrequencyBandView.Favourites))
                {
                    signalRoots[bandView] = null;
                }
            }

            // Only the visible view is rebuilt now; the other emptied views are rebuilt by
            // TabPageEnter when their tab is entered.
            BuildTree(LastView);
        }

        /// <summary>
        /// Sets the signal container.
        /// </summary>
        /// <param name="signalContainer">The signal container.</param>
        /// <param name="signal">The signal.</param>
        public void SetSignalContainer(ISpectrumContainer signalContainer, ISpectrum signal)
        {
            // Clearing currentSpectrum first stops the equality shortcut in SetCurrentSignal from
            // firing, so the caches are reset even when the same signal is passed again with a new
            // container.
            spectrums = signalContainer;

            currentSpectrum = null;

            // A signal that is not in the container is not made current, so the active-signal
            // tab ends up empty. SetCurrentSignal also rebuilds the tree.
            SetCurrentSignal(signal != null && signalContainer != null && signalContainer.Contains(signal) ? signal : null);
        }

        /// <summary>
        /// Refreshes the tree.
        /// </summary>
        public void RefreshTree()
        {
            // Rebuilds the rows of every tree from the objects already set. The true argument asks
            // ObjectListView to keep the current state, and null entries are skipped.
            foreach (var treeListView in trees.Values)
            {
                treeListView?.BuildList(true);
            }
        }

        /// <summary>
        /// Sets up this user control at startup for use.
        /// </summary>
        public void Setup()
        {
            // Creates the five tabs in a fixed order; each tab's Tag holds its FrequencyBandView,
            // which TabPageEnter and SetResources read back later. Because trees.Add throws on a
            // duplicate key, a second call fails inside this try block and lands in the catch.
            try
            {
                // init TreeViews
                // visible Signal
                TabPage singalView = new TabPage(FrequencyBandView.CurrentSignal.ToString())
                                        {
                                            Tag = FrequencyBandView.CurrentSignal,
                                            Text = Strings.ViewerActiveSignal
                                        };
                frequencyViews.TabPages.Add(singalView);

                var frequencyBandsActiveSignal = new SelectFrequenciesTreeView();
                singalView.Controls.Add(frequencyBandsActiveSignal);
                // The trees dictionary stores the inner TreeListView of each page rather than the
                // page control, because BuildTree and RefreshTree work on the list view.
                trees.Add(FrequencyBandView.CurrentSignal, frequencyBandsActiveSignal.TreeListView);

                // alle Spectrums
                TabPage spectrumsView = new TabPage(FrequencyBandView.AllSignals.ToString())
                                            {
                                                Tag = FrequencyBandView.AllSignals,
                                                Text = Strings.ViewerShowAllSignals
                                            };
                frequencyViews.TabPages.Add(spectrumsView);

                var frequencyBandsAllSignals = new SelectFrequenciesTreeView();
                spectrumsView.Controls.Add(frequencyBandsAllSignals);
                trees.Add(FrequencyBandView.AllSignals, frequencyBandsAllSignals.TreeListView);

                // Used Bearings
                TabPage bearingView = new TabPage(FrequencyBandView.BearingsOnly.ToString())
                                            {
                                                Tag = FrequencyBandView.BearingsOnly,
                                                Text = Strings.CaptionUsedBearing
                                            };
                frequencyViews.TabPages.Add(bearingView);

                // The used-bearings page has no search and no edit buttons; it can add the
                // selection to favourites, reports its selection, and asks IsFavouriteBearing
                // whether a bearing is a favourite.
                var usedBearingsPageView = new SelectBearingFrequenciesTreeView
                                               {
                                                   ShowBearingSearch = false,
                                                   ShowEdit = false
                                               };
                bearingView.Controls.Add(usedBearingsPageView);
                usedBearingsPageView.ShowEdit = false;
                usedBearingsPageView.AddToFavouriteButtonClick += AddToFavoriteList;
                usedBearingsPageView.SelectionChanged += BearingsPageViewOnSelectionChanged;
                usedBearingsPageView.RequestFavouriteBearing += IsFavouriteBearing;
                trees.Add(FrequencyBandView.BearingsOnly, usedBearingsPageView.TreeListView);

                // All Bearings page
                TabPage allBearingView = new TabPage(FrequencyBandView.AllBearings.ToString())
                                            {
                                                Tag = FrequencyBandView.AllBearings,
                                                Text = Strings.CaptionAllBearings
                                            };
                frequencyViews.TabPages.Add(allBearingView);

                // The all-bearings page offers search and editing, so delete, add, copy and edit
                // are wired here. The page is kept in a field for BuildTree and EditBearing.
                allBearingsPageView = new SelectBearingFrequenciesTreeView
                                          {
                                              ShowBearingSearch = true,
                                              ShowEdit = true
                                          };

                allBearingView.Controls.Add(allBearingsPageView);
                allBearingsPageView.AddToFavouriteButtonClick += AddToFavoriteList;
                allBearingsPageView.SelectionChanged += BearingsPageViewOnSelectionChanged;
                allBearingsPageView.DeleteBearingButtonClick += DeleteBearings;
                allBearingsPageView.AddBearingButtonClick += AllBearingsPageViewOnAddBearingButtonClick;
                allBearingsPageView.CopyBearingButtonClick += AllBearingsViewOnCopyBearingButtonClick;
                allBearingsPageView.EditBearingButtonClick += AllBearingsViewOnEditBearingButtonClick;
                allBearingsPageView.RequestFavouriteBearing = IsFavouriteBearing;
                trees.Add(FrequencyBandView.AllBearings, allBearingsPageView.TreeListView);

                // Favourite Bearings
                TabPage favouriteView = new TabPage(FrequencyBandView.Favourites.ToString())
                                            {
                                                Tag = FrequencyBandView.Favourites,
                                                Text = Strings.CaptionFavouriteBearings
                                            };
                frequencyViews.TabPages.Add(favouriteView);

                // The favourites page handles add, copy, edit and delete, plus removing from
                // favourites; its selection goes to FavouritesPageViewOnSelectionChanged, which
                // does not touch checkedToAdd.
                var favouritesPageView = new SelectFavoriteBearingFrequenciesTreeView
                                             {
                                                 ShowBearingSearch = false,
                                                 ShowEdit = true
                                             };
                favouritesPageView.AddBearingButtonClick += FavouritesPageViewOnAddBearingButtonClick;
                favouritesPageView.CopyBearingButtonClick += FavouritesPageViewOnCopyBearingButtonClick;
                favouritesPageView.RemoveFromFavouriteButtonClick += RemoveFromFavouriteList;
                favouritesPageView.SelectionChanged += FavouritesPageViewOnSelectionChanged;
                favouritesPageView.DeleteBearingButtonClick += DeleteBearingsFromFavouritePage;
                favouritesPageView.EditBearingButtonClick += FavouritesPageOnEditBearingButtonClick;
                favouritesPageView.IsFavouritePage = true;
                favouriteView.Controls.Add(favouritesPageView);
                trees.Add(FrequencyBandView.Favourites, favouritesPageView.TreeListView);

                // Favourites are built at once. BuildFavouritesTree builds the AllBearings view
                // first, which assigns allBearingsPageView.Objects, so this has to come after that
                // page is created.
                if (signalRoots[FrequencyBandView.Favourites] == null)
                {
                    BuildTree(FrequencyBandView.Favourites, false);
                }

                // Each tab holds exactly the one page control added above, and the foreach cast
                // needs every such control to implement ISelectFrequenciesView so its check and
                // mouse events can be wired.
                foreach (TabPage tab in frequencyViews.TabPages)
                {
                    tab.Enter += TabPageEnter;

                    foreach (ISelectFrequenciesView treeView in tab.Controls)
                    {
                        treeView.ItemChecked += TreeItemChecked;
                        treeView.TreeMouseMove += TreeMouseMove;
                        treeView.TreeMouseLeave += TreeMouseLeave;
                    }

                    //// Set the last selected tab
                    if (tab.Tag != null)
                    {
                        // Selects the tab whose Tag matches the LastView given to the constructor.
                        var tabContentType = (FrequencyBandView)tab.Tag;
                        if (tabContentType.Equals(LastView))
                        {
                            frequencyViews.SelectTab(tab);
                        }
                    }
                }

                // Every view whose enum value is at least BearingsOnly gets tri-state check boxes.
                // The same >= comparison is used in TreeItemChecked, TreeMouseMove and
                // ResetLastHovered to treat these views as bearing views.
                foreach (var tree in
                    trees.Where(t => t.Key >= FrequencyBandView.BearingsOnly))
                {
                    tree.Value.TriStateCheckBoxes = true;
                }

                // Hover state is cleared when focus leaves the whole control.
                Leave += FrequencyBandsControlLeave;
            }
            catch
            {
                // Any exception during setup disposes the tab pages added so far; it is not
                // rethrown.
                foreach (TabPage tab in frequencyViews.TabPages)
                {
                    tab?.Dispose();
                }
            }
        }

        #region Event Handling

        /// <summary>
        /// Adds to favorite list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        internal void AddToFavoriteList(object sender, EventArgs e)
        {
            // Makes sure the favourites cache exists before entries are added to it.
            if (signalRoots[FrequencyBandView.Favourites] == null)
            {
                BuildTree(FrequencyBandView.Favourites);
            }

            // A model is added to the cached list only if no entry has the same Guid string. Its
            // Guid is added to Model.Favourites only if it is not already there and the bearing is
            // known in AllBearings, so the stored favourites contain only known bearings.
            foreach (var bandsModel in checkedToAdd)
            {
                if (!signalRoots[FrequencyBandView.Favourites].Exists(
                    i => i.Guid.Equals(bandsModel.Guid)))
                {
                    signalRoots[FrequencyBandView.Favourites].Add(bandsModel);
                }

                if (!Model.Favourites.Contains(new Guid(bandsModel.Guid))
                        && AllBearings.ContainsKey(new Guid(bandsModel.Guid)))
                {
                    Model.Favourites.Add(new Guid(bandsModel.Guid));
                }
            }

            // The favourite list is saved before the tree is refreshed.
            Model.Save();

            ((ObjectListView)trees[FrequencyBandView.Favourites]).SetObjects(signalRoots[FrequencyBandView.Favourites]);
            // Newly added bearings are expanded so their bands are visible on the favourites tab.
            foreach (FrequencyBandsModel model in checkedToAdd)
            {
                trees[FrequencyBandView.Favourites].Expand(model);
            }

            // Emptied so that a later click does not add the same bearings again.
            checkedToAdd.Clear();
        }

        /// <summary>
        /// Deletes the bearings.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs{List{Guid}}"/> instance containing the event data.</param>
        internal void DeleteBearings(object sender, EventArgs<List<Guid>> e)
        {
            // A null argument or an empty list does nothing.
            if (e == null || e.Data.Count < 1)
            {
                return;
            }

            foreach (var delGuid in e.Data)
            {
                // Bearings the model allows to delete are removed from storage and from the
                // AllBearings cache. Others only produce an error message naming the bearing, and
                // only when it is known; the message texts are passed as lambdas.
                if (Model.CanDeleteBearing(delGuid))
                {
                    Model.DeleteBearing(AllBearings[delGuid].Source);
                    AllBearings.Remove(delGuid);
                }
                else
                {
                    if (AllBearings.ContainsKey(delGuid))
                    {
                        MessageBoxContainer.Show(() => string.Format(Strings.ErrorMessageBearingNotDeleted, AllBearings[delGuid].Name), () => Strings.Error);
                    }
                }
            }

            // One save covers all deletions, then the AllBearings tree is forced to rebuild from
            // the changed cache.
            Model.Save();
            BuildTree(FrequencyBandView.AllBearings, true);
        }

        /// <summary>
        /// Removes the favourites selected on the favourites page. BlockTreeUpdate is true only
        /// around the forced rebuild, so the rebuilt favourites tree is not expanded.
        /// </summary>
        internal void RemoveFromFavouriteList(object sender, EventArgs e)
        {
            foreach (FrequencyBandsModel model in selectedBands)
            {
                Model.Favourites.Remove(new Guid(model.Guid));
            }

            Model.Save();
            BlockTreeUpdate = true;
            selectedBands.Clear();
            BuildTree(FrequencyBandView.Favourites, true);

            BlockTreeUpdate = false;
        }

        /// <summary>
        /// Rebuilds both selection lists from the page selection. A child row counts as its parent
        /// bearing; the parent is added only if it is not already listed. Bearing trees have two
        /// levels, so one step up reaches the root.
        /// </summary>
        internal void BearingsPageViewOnSelectionChanged(object sender, EventArgs<System.Collections.IList> args)
        {
            checkedToAdd.Clear();
            selectedBands.Clear();
            foreach (var obj in args.Data)
            {
                var band = obj as FrequencyBandsModel;
                if (band != null)
                {
                    if (band.Parent == null)
                    {
                        checkedToAdd.Add(band);
                        selectedBands.Add(band);
                    }
                    else
                    {
                        if (!checkedToAdd.Contains(band.Parent))
                        {
                            checkedToAdd.Add(band.Parent);
                        }

                        if (!selectedBands.Contains(band.Parent))
                        {
                            selectedBands.Add(band.Parent);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping as the bearing pages, but only selectedBands changes, so a selection on the
        /// favourites page never feeds AddToFavoriteList.
        /// </summary>
        internal void FavouritesPageViewOnSelectionChanged(object sender, EventArgs<System.Collections.IList> args)
        {
            selectedBands.Clear();
            foreach (var obj in args.Data)
            {
                var band = obj as FrequencyBandsModel;
                if (band != null)
                {
                    if (band.Parent == null)
                    {
                        selectedBands.Add(band);
                    }
                    else if (!selectedBands.Contains(band.Parent))
                    {
                        selectedBands.Add(band.Parent);
                    }
                }
            }
        }

        #endregion Event Handling

        #region BuildTrees

        /// <summary>
        /// Builds the bearing tree.
        /// </summary>
        /// <returns>List of bearings.</returns>
        internal List<FrequencyBandsModel> BuildAllBearingsTree()
        {
            // Forces the BearingsOnly view to rebuild as well, then creates a fresh root model for
            // each entry of AllBearings in enumeration order; BuildTree sorts the result
            // afterwards.
            var bandsModels = new List<FrequencyBandsModel>();
            BuildTree(FrequencyBandView.BearingsOnly, true);

            foreach (var bearings in AllBearings)
            {
                bandsModels.Add(BearingToFrequencyBandsModel(bearings.Value));
            }

            return bandsModels;
        }

        /// <summary>
        /// Validates the edit dialog before it closes. Cancel starts false and each failed rule
        /// sets it true, without stopping at the first failure, so all field errors are shown
        /// together. A sender that is not an IEditBearingView is let through.
        /// </summary>
        internal void FavouritesPageViewOnVerifyButtonClick(object sender, System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
            cancelEventArgs.Cancel = false;
            var editBearingView = sender as IEditBearingView;
            if (editBearingView == null)
            {
                return;
            }

            editBearingView.ResetAllErrors();
            if (string.IsNullOrWhiteSpace(editBearingView.CurrentManufacturer))
            {
                editBearingView.ManufacturerError = Strings.ValidateFieldValueMustBeNotEmpty;
                cancelEventArgs.Cancel = true;
            }

            // Name rules are: not blank, 1 to 60 characters, and none of the characters in the
            // pattern. For example, a name containing a pipe character fails the third rule.
            if (string.IsNullOrWhiteSpace(editBearingView.Bearing.Name))
            {
                editBearingView.NameError = Strings.ValidateFieldValueMustBeNotEmpty;
                cancelEventArgs.Cancel = true;
            }
            else if (editBearingView.Bearing.Name.Length > 60
                || editBearingView.Bearing.Name.Length < 1)
            {
                editBearingView.NameError = Strings.ErrorLengthOfManufacturerName;
                cancelEventArgs.Cancel = true;
            }
            else if (new Regex("[\"<>|^=]").IsMatch(editBearingView.Bearing.Name))
            {
                editBearingView.NameError = Strings.ErrorCharacterOfManufacturerName;
                cancelEventArgs.Cancel = true;
            }
            else
            {
                // The duplicate check runs when adding or copying (the flag has a value) or when
                // name or manufacturer changed, ignoring case. Editing a bearing without renaming
                // skips it, so the bearing is not reported as a duplicate of itself; changing only
                // the case of the manufacturer also skips it.
                if (addUserDefinedToFavorites.HasValue
                        || !string.Equals(editBearingView.Bearing.Name, editBearingView.OrigianalBearingName, StringComparison.InvariantCultureIgnoreCase)
                        || !string.Equals(editBearingView.OrigianalBearingManufacturerName, editBearingView.CurrentManufacturer, StringComparison.InvariantCultureIgnoreCase))
                {
                    // A duplicate is any known bearing whose Description equals the manufacturer
                    // and name combined by MakeDescription, compared ignoring case.
                    if (this.AllBearings.Values.Any(n => n.Description.Equals(MeasurementHelperBase.MakeDescription(editBearingView.CurrentManufacturer, editBearingView.Bearing.Name), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        editBearingView.NameError = Strings.HintDuplicateBearingName;
                        cancelEventArgs.Cancel = true;
                    }
                }
            }

            // Each frequency rule passes its own error kind to EvaluateFrequency. When a later
            // rule reports BsfLessOrEqualZero, that field shows the null error text instead of its
            // own message, so a BSF at or below zero can mark several fields at once.
            if (editBearingView.Bearing.EvaluateFrequency(BearingFrequencyError.BsfLessOrEqualZero) != BearingFrequencyError.NoError)
            {
                editBearingView.BsfError = Strings.ErrorNull;
                cancelEventArgs.Cancel = true;
            }

            var frequencyError = editBearingView.Bearing.EvaluateFrequency(BearingFrequencyError.FtfILessThan1Half);
            if (frequencyError != BearingFrequencyError.NoError)
            {
                editBearingView.FtfiError = frequencyError == BearingFrequencyError.BsfLessOrEqualZero ? Strings.ErrorNull : Strings.ErrorFtfiFrequency;
                cancelEventArgs.Cancel = true;
            }

            frequencyError = editBearingView.Bearing.EvaluateFrequency(BearingFrequencyError.FtfOGreaterThan1Half);
            if (frequencyError != BearingFrequencyError.NoError)
            {
                editBearingView.FtfoError = frequencyError == BearingFrequencyError.BsfLessOrEqualZero ? Strings.ErrorNull : Strings.ErrorFtfoFrequency;
                cancelEventArgs.Cancel = true;
            }

            frequencyError = editBearingView.Bearing.EvaluateFrequency(BearingFrequencyError.BpfOLessThan3TimesFtf);
            if (frequencyError != BearingFrequencyError.NoError)
            {
                editBearingView.BpfoError = frequencyError == BearingFrequencyError.BsfLessOrEqualZero ? Strings.ErrorNull : Strings.ErrorOuterRaceFrequency;
                cancelEventArgs.Cancel = true;
            }

            frequencyError = editBearingView.Bearing.EvaluateFrequency(BearingFrequencyError.BpfILesssThanBpfo);
            if (frequencyError != BearingFrequencyError.NoError)
            {
                editBearingView.BpfiError = frequencyError == BearingFrequencyError.BsfLessOrEqualZero ? Strings.ErrorNull : Strings.ErrorInnerRaceFrequency;
                cancelEventArgs.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the resources.
        /// </summary>
        protected override void SetResources()
        {
            // Reapplies localized texts: rows are rebuilt from the existing models, then the
            // window and tab captions are set again.
            base.SetResources();

            RefreshTree();
            
            Text = Strings.ViewerFrequencyBands;

            foreach (var page in frequencyViews.TabPages)
            {
                // Setup gives every tab a FrequencyBandView Tag, so this unboxing cast holds for
                // the tabs created there.
                var tabtype = (FrequencyBandView)((TabPage)page).Tag;
                switch (tabtype)
                {
                    case FrequencyBandView.CurrentSignal:
                        ((TabPage)page).Text = Strings.ViewerActiveSignal;
                        break;
                    case FrequencyBandView.AllSignals:
                        ((TabPage)page).Text = Strings.ViewerShowAllSignals;
                        break;
                    case FrequencyBandView.BearingsOnly:
                        ((TabPage)page).Text = Strings.CaptionUsedBearing;
                        break;
                    case FrequencyBandView.AllBearings:
                        ((TabPage)page).Text = Strings.CaptionAllBearings;
                        break;
                    case FrequencyBandView.Favourites:
                        ((TabPage)page).Text = Strings.CaptionFavouriteBearings;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion BuildTrees

        #region BearingPage Event Handling

        /// <summary>
        /// The two add buttons differ only in whether the new bearing is also made a favourite.
        /// </summary>
        private void FavouritesPageViewOnAddBearingButtonClick(object sender, EventArgs eventArgs)
        {
            AddBearing(true);
        }

        private void AllBearingsPageViewOnAddBearingButtonClick(object sender, EventArgs eventArgs)
        {
            AddBearing(false);
        }

        /// <summary>
        /// Setting the flag makes the verify handler run its duplicate check. After the dialog
        /// closes, manufacturer changes are saved without asking on OK, or after asking if the
        /// dialog was cancelled with manufacturers changed. The flag is reset to null when done.
        /// </summary>
        private void AddBearing(bool asFavourite)
        {
            addUserDefinedToFavorites = asFavourite;
            using (var ebv = new EditBearingView
            {
                Text = Strings.CaptionAddBearing,
                Manufacturers = Model.ManuafacturerList
            })
            {
                ebv.VerifyButtonClick += FavouritesPageViewOnVerifyButtonClick;
                ebv.BeforeDeleteManufacturer += FavouritesPageViewOnBeforeDeleteManufacturer;
                var result = ebv.ShowDialog();

                // OK saves manufacturers silently; a cancelled dialog with changed manufacturers
                // asks the user first, since ask is true whenever the result is not OK.
                if (result == DialogResult.OK
                    || ebv.ManufacturerChanged)
                {
                    this.SaveManufacturerChanges(ebv, result != DialogResult.OK);
                }

                if (result == DialogResult.OK)
                {
                    var nhb = ebv.Bearing;
                    // A bearing is stored only if its Uuid is not known yet. Its manufacturer is
                    // looked up by exact name with First, which throws when the list holds no
                    // manufacturer of that name.
                    if (!Model.AllKnowBearings.ContainsKey(nhb.CurrentUuid))
                    {
                        //// verify manufacturer of bearing before save, only if manufacturerlist is saved to db already this is necessary
                        nhb.BearingManufacturer = Model.ManuafacturerList.First(c => c.Name.Equals(ebv.CurrentManufacturer));
                        nhb.BearingManufacturerGuid = nhb.BearingManufacturer.CurrentUuid;
                        Model.AddNhBearings(new List<NhBearing> { nhb }, null);

                        //// force add of bearings to view
                        this.BuildTree(FrequencyBandView.AllBearings, true);
                    }

                    if (asFavourite)
                    {
                        // Goes through the same path as the add-to-favourites button, by queueing
                        // the model in checkedToAdd. It reads the bearing from
                        // Model.AllKnowBearings, so it must be present there after AddNhBearings.
                        this.checkedToAdd.Add(this.BearingToFrequencyBandsModel(this.Model.AllKnowBearings[nhb.CurrentUuid]));
                        this.AddToFavoriteList(this, new EventArgs());
                    }

                    Model.Save();
                }

                // Reset so later edits of existing bearings skip the duplicate check unless name
                // or manufacturer change.
                this.addUserDefinedToFavorites = null;
            }
        }

        /// <summary>
        /// Removes each Guid from favourites, storage and the AllBearings cache, saves once, then
        /// forces both bearing trees to rebuild. BlockTreeUpdate keeps the favourites tree
        /// collapsed during the rebuild.
        /// </summary>
        private void DeleteBearingsFromFavouritePage(object sender, EventArgs<List<Guid>> e)
        {
            if (e == null || e.Data.Count < 1)
            {
                return;
            }

            this.BlockTreeUpdate = true;

            foreach (var delGuid in e.Data)
            {
                this.Model.Favourites.Remove(delGuid);
                Model.DeleteBearing(AllBearings[delGuid].Source);
                this.AllBearings.Remove(delGuid);
            }

            this.Model.Save();
            this.BuildTree(FrequencyBandView.Favourites, true);
            this.BuildTree(FrequencyBandView.AllBearings, true);
            this.BlockTreeUpdate = false;
        }

        /// <summary>
        /// Vetoes deleting a manufacturer when the sender is not a BearingManufacturerControl, or
        /// when any known bearing still has that manufacturer.
        /// </summary>
        private void FavouritesPageViewOnBeforeDeleteManufacturer(object sender, System.ComponentModel.CancelEventArgs cancelEventArgs)
        {
            var editView = sender as BearingManufacturerControl;
            if (editView == null)
            {
                cancelEventArgs.Cancel = true;
                return;
            }

            var bearingForManufacturer = this.AllBearings.Values.FirstOrDefault(p => p.Manufacturer.Equals(editView.CurrentManufacturer));
            cancelEventArgs.Cancel = bearingForManufacturer != null; //// not possible to delete, if bearings are associated with this manufacturer
        }

        /// <summary>
        /// The four copy and edit handlers map to EditBearing as (favourites page?, edit
        /// existing?): copy from favourites, edit from favourites, copy from all bearings, edit
        /// from all bearings.
        /// </summary>
        private void FavouritesPageViewOnCopyBearingButtonClick(object sender, EventArgs eventArgs)
        {
            this.EditBearing(true, false);
        }

        private void FavouritesPageOnEditBearingButtonClick(object sender, EventArgs eventArgs)
        {
            this.EditBearing(true, true);
        }

        private void AllBearingsViewOnCopyBearingButtonClick(object sender, EventArgs eventArgs)
        {
            this.EditBearing(false, false);
        }

        private void AllBearingsViewOnEditBearingButtonClick(object sender, EventArgs eventArgs)
        {
            this.EditBearing(false, true);
        }

        /// <summary>
        /// Opens one modal dialog for each selected root whose Tag is a Bearings; other rows are
        /// ignored. The duplicate-check flag is set only for copies, so editing without a rename is
        /// not blocked by the bearing's own name.
        /// </summary>
        private void EditBearing(bool asFavourite, bool editExisting = false)
        {
            if (this.selectedBands == null || this.selectedBands.Count == 0)
            {
                return;
            }

            foreach (var item in this.selectedBands)
            {
                if (item.Tag is Bearings)
                {
                    if (!editExisting)
                    {
                        this.addUserDefinedToFavorites = asFavourite;
                    }

                    using (var ebv = new EditBearingView
                    {
                        Text = editExisting ? Strings.CaptionEditBearing : Strings.CaptionCopyBearing,                      
                        Manufacturers = this.Model.ManuafacturerList
                    })
                    {
                        ebv.VerifyButtonClick += this.FavouritesPageViewOnVerifyButtonClick;
                        ebv.BeforeDeleteManufacturer += FavouritesPageViewOnBeforeDeleteManufacturer;

                        if (editExisting)
                        {
                            // When editing, the stored object itself is given to the dialog,
                            // which edits a copy of it, so the stored bearing only changes when
                            // the dialog is confirmed.
                            ebv.Bearing = ((Bearings)item.Tag).Source;
                        }
                        else
                        {
                            // A copy gets every property of the source, then CurrentId 0, a new
                            // Uuid and ReadOnly false so it is stored as a separate, editable
                            // bearing. Its name becomes the "copy of" text, or the new-name prompt
                            // when there is no source.
                            var newBearing = new NhBearing();
                            newBearing.CopyPropertiesFrom(((Bearings)item.Tag).Source);
                            newBearing.CurrentId = 0;
                            newBearing.CurrentUuid = Guid.NewGuid();
                            newBearing.ReadOnly = false;
                            newBearing.Name = ((Bearings)item.Tag).Source != null ? string.Format(Strings.BearingCopyOf, ((Bearings)item.Tag).Source.Name) : Strings.PromptNewName;
                            ebv.Bearing = newBearing;
                        }

                        var result = ebv.ShowDialog();

                        // Same manufacturer handling as AddBearing: saved silently on OK, or after
                        // a question when the dialog was cancelled with changed manufacturers.
                        if (result == DialogResult.OK
                            || ebv.ManufacturerChanged)
                        {
                            this.SaveManufacturerChanges(ebv, result != DialogResult.OK);
                        }

                        if (result == DialogResult.OK)
                        {                          
                            // Brings the model's manufacturer list in line with the dialog's list:
                            // entries missing from the model are added, and model entries absent
                            // from the dialog are deleted from storage and the list.
                            foreach (var manufacturer in ebv.Manufacturers)
                            {
                                if (!this.Model.ManuafacturerList.Exists(e => e.CurrentUuid.Equals(manufacturer.CurrentUuid)))
                                {
                                    Model.AddBearingManufacturer(manufacturer);                                   
                                }
                            }

                            //// remove unused manufacturers of bearings, when not saved!
                            var manufacturersToDelete = this.Model.ManuafacturerList.Where(m => ebv.Manufacturers.Exists(e => e.CurrentUuid.Equals(m.CurrentUuid)) == false).ToList();
                            foreach (var manufacturerToDelete in manufacturersToDelete)
                            {
                                this.Model.DeleteBearingManufacturer(manufacturerToDelete);
                                this.Model.ManuafacturerList.Remove(manufacturerToDelete);
                            }

                            var nhb = ebv.Bearing;
                            // The manufacturer is looked up by exact name; First throws when the
                            // list holds no manufacturer of that name.
                            nhb.BearingManufacturer = this.Model.ManuafacturerList.First(c => c.Name.Equals(ebv.CurrentManufacturer));
                            nhb.BearingManufacturerGuid = nhb.BearingManufacturer.CurrentUuid;

                            // A copy is inserted as a new bearing, while an edit updates the
                            // stored one.
                            if (!editExisting)
                            {
                                Model.AddNhBearings(new[] { nhb }, null);
                            }
                            else
                            {
                                Model.UpdateNhBearing(nhb);
                            }

                            // Editing on the favourites page also routes through
                            // AddToFavoriteList; a bearing that is already a favourite is not
                            // added twice, because that method compares Guids.
                            if (asFavourite)
                            {
                                this.checkedToAdd.Add(this.BearingToFrequencyBandsModel(this.Model.AllKnowBearings[nhb.CurrentUuid]));
                                this.AddToFavoriteList(this, new EventArgs());
                                this.BuildTree(FrequencyBandView.Favourites, true);
                            }

                            this.Model.Save();

                            // Both trees are rebuilt from scratch inside a CursorRestore scope
                            // created with the wait cursor.
                            using (new CursorRestore(System.Windows.Forms.Cursors.WaitCursor))
                            {
                                this.BuildTree(FrequencyBandView.AllBearings, true);
                                this.BuildTree(FrequencyBandView.Favourites, true);
                            }

                            // The all-bearings page reloads its manufacturers only when the dialog
                            // reports a change.
                            if (ebv.ManufacturerChanged)
                            {
                                this.allBearingsPageView.RefreshManufacturers();
                            }
                        }

                    }

                    // Reset after each selected bearing, so the flag does not carry over to the
                    // next dialog or to later calls.
                    this.addUserDefinedToFavorites = null;
                }
            }
        }

        /// <summary>
        /// Bearings to frequency bands model.
        /// </summary>
        /// <param name="bearings">The bearings.</param>
        /// <returns>Frequency bands.</returns>
        private FrequencyBandsModel BearingToFrequencyBandsModel(Bearings bearings)
        {
            // Builds a two-level model: a root carrying the bearing, and one child slot for each
            // band. The first loop creates empty children; the second puts each band into the slot
            // given by bandIndices.
            var b = new FrequencyBandsModel
                        {
                            Guid = bearings.Identifier.ToString(),
                            Parent = null,
                            Tag = bearings,
                            Text = bearings.Description,
                            Checked = bearings.Checked
                        };

            for (var i = 0; i < bearings.Count; i++)
            {
                var c = new FrequencyBandsModel { Parent = b };
                b.Children.Add(c);
            }

            for (var i = 0; i < bearings.Count; i++)
            {
                // An unmapped band gets Count + 1, which never passes the check below, so it is
                // dropped and its slot keeps a null Tag. With four bands, a mapped Viewer2XBsf
                // gets index 5, which is not below 4, so it is dropped as well.
                var index = b.Children.Count + 1;
                if (this.bandIndices.ContainsKey(bearings[i].DescriptionResourceName))
                {
                    index = this.bandIndices[bearings[i].DescriptionResourceName];
                }

                if (index < b.Children.Count)
                {
                    var c = b.Children[index];
                    c.Tag = bearings[i];
                    c.Checked = bearings[i].Checked;
                }
            }

            return b;
        }

        /// <summary>
        /// Builds the favourites tree.
        /// </summary>
        /// <returns>List of bearings.</returns>
        private List<FrequencyBandsModel> BuildFavouritesTree()
        {
            // Returns an empty list when the model has no favourites. Favourite roots are the same
            // model objects as the AllBearings roots, found by Guid string; favourite Guids with
            // no matching bearing are left out.
            var bandsModels = new List<FrequencyBandsModel>();
            if (this.Model.Favourites == null)
            {
                return bandsModels;
            }

            this.BuildTree(FrequencyBandView.AllBearings); //// must be done to prevent show of bearings which are no longer present in all bearings
            foreach (var guid in this.Model.Favourites)
            {
                var node = this.signalRoots[FrequencyBandView.AllBearings].Find(
                    i => (i.Parent == null) && i.Guid.Equals(guid.ToString()));

                if (node != null)
                {
                    bandsModels.Add(node);
                }
            }

            return bandsModels;
        }
        #endregion BearingsPage Event Handling

        #region BuildTree helper

        /// <summary>
        /// Builds the single signals tree. Called from BuildTree().
        /// </summary>
        /// <returns>
        /// List of specrtrums.
        /// </returns>
        private List<FrequencyBandsModel> BuildSingleSignalsTree()
        {
            // Returns an empty list when no signal is current.
            if (this.currentSpectrum != null)
            {
                return this.BuildSpectrumAndBands(this.currentSpectrum);
            }

            return new List<FrequencyBandsModel>();
        }

        /// <summary>
        /// Builds the signals bearing tree.
        /// </summary>
        /// <returns>List of frequencies.</returns>
        private List<FrequencyBandsModel> BuildSignalsBearingTree()
        {
            // Collects each distinct bearing root across all spectra, keyed by Identifier. The
            // Identifier is recorded before the AllBearings lookup, so a bearing that is not known
            // is checked only once and then skipped.
            var bearingsList = new List<FrequencyBandsModel>();
            if (this.spectrums == null)
            {
                return bearingsList;
            }

            var bearings = new List<Guid>();
            foreach (Spectrum containerSpectrum in this.spectrums)
            {
                if ((containerSpectrum == null) || (containerSpectrum.FrequencyRoots.Count <= 0))
                {
                    continue;
                }

                for (var j = 0; j < containerSpectrum.FrequencyRoots.Count; j++)
                {
                    var bearingFrequencies = containerSpectrum.FrequencyRoots[j] as Bearings;
                    if ((bearingFrequencies == null) || (bearings.Contains(bearingFrequencies.Identifier)))
                    {
                        continue;
                    }

                    bearings.Add(bearingFrequencies.Identifier);
                    if (!this.AllBearings.ContainsKey(bearingFrequencies.Identifier)) //// here the bearing maybe not availabe!
                    {
                        continue;
                    }

                    var newModel = this.BearingToFrequencyBandsModel(this.AllBearings[bearingFrequencies.Identifier]);
                    bearingsList.Add(newModel);
                }
            }

            return bearingsList;
        }

        /// <summary>
        /// Builds the signals tree. Called from <see cref="BuildTree"/>.
        /// </summary>
        /// <returns>List of signals</returns>
        private List<FrequencyBandsModel> BuildSignalsTree()
        {
            // Concatenates the trees of all non-null spectra in container order; spectra without
            // frequency roots add nothing.
            var signalsList = new List<FrequencyBandsModel>();
            if (this.spectrums == null)
            {
                return signalsList;
            }

            foreach (Spectrum containerSpectrum in this.spectrums)
            {
                if (containerSpectrum != null)
                {
                    signalsList.AddRange(this.BuildSpectrumAndBands(containerSpectrum));
                }
            }

            return signalsList;
        }

        /// <summary>
        /// Builds the spectrum and bands. Called from <see cref="BuildTree"/>.
        /// </summary>
        /// <param name="spectrum">The spectrum.</param>
        /// <returns>
        /// A List of Signals.
        /// </returns>
        private List<FrequencyBandsModel> BuildSpectrumAndBands(ISpectrum spectrum)
        {
            // Builds three levels: spectrum, frequency root, band. A spectrum with no roots gives
            // an empty list. Foreign bearings are skipped, so a spectrum whose roots are all
            // foreign still gives a root with no children. Band texts come from resources by
            // description name.
            var models = new List<FrequencyBandsModel>();
            if (spectrum.FrequencyRoots.Count > 0)
            {
                var spectrumFrequencyModel = new FrequencyBandsModel
                {
                    Parent = null,
                    Tag = spectrum,
                    Text = spectrum.ConfigurationAndJobName
                };

                for (var j = 0; j < spectrum.FrequencyRoots.Count; j++)
                {
                    var bf = spectrum.FrequencyRoots[j] as Bearings;
                    if ((bf != null) && bf.IsForeign)
                    {
                        continue;
                    }

                    var childModel = new FrequencyBandsModel
                    {
                        Parent = spectrumFrequencyModel,
                        Tag = spectrum.FrequencyRoots[j],
                        Text = spectrum.FrequencyRoots[j].Description
                    };

                    for (var k = 0; k < spectrum.FrequencyRoots[j].Count; k++)
                    {
                        var newFrequencyModel = new FrequencyBandsModel
                        {
                            Parent = childModel,
                            Tag = spectrum.FrequencyRoots[j][k],
                            Text = StringResourceHelper.GetResourceString(spectrum.FrequencyRoots[j][k].DescriptionResourceName),
                            Checked = spectrum.FrequencyRoots[j][k].Checked
                        };

                        childModel.Children.Add(newFrequencyModel);
                    }

                    spectrumFrequencyModel.Children.Add(childModel);
                }

                models.Add(spectrumFrequencyModel);
            }

            return models;
        }
        #endregion BuildTree helper

        #region BuildTree
        /// <summary>
        /// Builds the tree.
        /// </summary>
        /// <param name="bandViewType">Type of the band view.</param>
        /// <param name="forceNew">if set to <c>true</c> [force new].</param>
        private void BuildTree(FrequencyBandView bandViewType, bool forceNew = false)
        {
            // forceNew empties the cache first. The two signal views are rebuilt on every call,
            // while the bearing views are rebuilt only when their cache is null. The result is
            // sorted ascending by the first column; the AllBearings view is not expanded, and
            // Favourites is expanded only when BlockTreeUpdate is false.
            bool expandAll = true;
            if (forceNew)
            {
                this.signalRoots[bandViewType] = null;
            }

            switch (bandViewType)
            {
                case FrequencyBandView.CurrentSignal:
                    this.signalRoots[bandViewType] = this.BuildSingleSignalsTree();
                    break;

                case FrequencyBandView.AllSignals:
                    this.signalRoots[bandViewType] = this.BuildSignalsTree();
                    break;

                case FrequencyBandView.BearingsOnly:
                    if (this.signalRoots[bandViewType] == null)
                    {
                        this.signalRoots[bandViewType] = this.BuildSignalsBearingTree();
                    }

                    break;

                case FrequencyBandView.AllBearings:
                    if (this.signalRoots[bandViewType] == null)
                    {
                        this.signalRoots[bandViewType] = this.BuildAllBearingsTree();
                        // The all-bearings page receives the new list only when it is actually
                        // rebuilt.
                        this.allBearingsPageView.Objects = this.signalRoots[bandViewType];
                    }

                    expandAll = false;
                    break;

                case FrequencyBandView.Favourites:
                    expandAll = !this.BlockTreeUpdate;
                    if (this.signalRoots[FrequencyBandView.Favourites] == null)
                    {
                        this.signalRoots[FrequencyBandView.Favourites] = this.BuildFavouritesTree();
                    }

                    break;

                default:
                    break;
            }

            this.trees[bandViewType].SetObjects(this.signalRoots[bandViewType]);

            OLVColumn column = null;
            if ((this.trees[bandViewType] != null)
                && (this.trees[bandViewType].Columns != null)
                && (this.trees[bandViewType].Columns.Count > 0))
            {
                column = this.trees[bandViewType].Columns[0] as OLVColumn;
            }

            if (column != null)
            {
                this.trees[bandViewType].Sort(column, SortOrder.Ascending);
            }

            if (expandAll)
            {
                this.trees[bandViewType].ExpandAll();
            }
        }

        /// <summary>
        /// Checks all bearings.
        /// </summary>
        /// <param name="bandsModel">The bands model.</param>
        private void CheckAllBearings(TreeModelBase<FrequencyBandsModel> bandsModel)
        {
            // Applies a check change to the spectra. The bearing comes from the row or its root,
            // and a band row narrows the change to that band. A checked row, or one with checked
            // children, first adds the bearing to the container as foreign, then sets
            // RenderInSpectrum; otherwise RenderInSpectrum is cleared.
            if (bandsModel == null)
            {
                return;
            }

            var bearings = bandsModel.Tag as Bearings ?? bandsModel.Root.Tag as Bearings;
            var bearingProp = bandsModel.Tag as BearingProperty;
            if (bearings != null)
            {
                // For a root row the description is null, so all bands of the bearing are
                // switched. A partly checked root therefore turns on all bands, because
                // CheckedChildrenCount > 0 leads to a call with a null description.
                BearingDescription? descr = bearingProp?.DescriptionResourceName;
                if ((bandsModel.Checked.HasValue && bandsModel.Checked.Value)
                    || (bandsModel.CheckedChildrenCount > 0))
                {
                    this.spectrums.AddForeignBearings(
                        new Dictionary<Guid, Bearings> { { bearings.Identifier, bearings } });

                    this.PrepareBearingFrequencies(bearings.Identifier, descr, true, false);
                }
                else
                {
                    this.PrepareBearingFrequencies(bearings.Identifier, descr, false, false);
                }
            }
        }

        /// <summary>
        /// Leaving the control clears hover highlighting, as leaving a tree does.
        /// </summary>
        private void FrequencyBandsControlLeave(object sender, EventArgs e)
        {
            this.ResetHover();
        }


        /// <summary>
        /// Saves the manufacturer changes.
        /// </summary>
        /// <param name="ebv">The editBearingView.</param>
        /// <param name="ask">Ask user about changes.</param>
        private void SaveManufacturerChanges(EditBearingView ebv, bool ask)
        {
            // With ask false the changes are stored silently; with ask true they are stored only
            // when the user answers Yes. The dialog's manufacturer list is the reference: missing
            // entries are added to the model, extra model entries are deleted, then one save
            // follows.
            if (!ask
                || MessageBoxContainer.Show(() => Strings.SaveManufacturerChangesQuestion, () => Strings.CaptionBearingManufacturer, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var nhBearingManufacturer in ebv.Manufacturers)
                {
                    if (!this.Model.ManuafacturerList.Exists(e => e.CurrentUuid.Equals(nhBearingManufacturer.CurrentUuid)))
                    {
                        Model.AddBearingManufacturer(nhBearingManufacturer);
                    }
                }

                //// remove unused manufacturers of bearings, when not saved!
                var manufacturersToDelete = this.Model.ManuafacturerList.Where(m => ebv.Manufacturers.Exists(e => e.CurrentUuid.Equals(m.CurrentUuid)) == false).ToList();
                foreach (var manufacturerToDelete in manufacturersToDelete)
                {
                    this.Model.DeleteBearingManufacturer(manufacturerToDelete);
                    this.Model.ManuafacturerList.Remove(manufacturerToDelete);
                }

                this.Model.Save();
            }
        }

        /// <summary>
        /// Hovers the bearings.
        /// </summary>
        /// <param name="bandsModel">The bands model.</param>
        private void HoverBearings(TreeModelBase<FrequencyBandsModel> bandsModel)
        {
            // In AllBearings and later views the hovered bearing is added to the container as
            // foreign, so the spectra have its frequencies to highlight. A root row then
            // highlights all its bands, and a band row highlights just that band.
            if (this.LastView >= FrequencyBandView.AllBearings)
            {
                var bearings = bandsModel.Tag as Bearings ?? bandsModel.Parent.Tag as Bearings;
                if (bearings != null)
                {
                    this.spectrums.AddForeignBearings(
                        new Dictionary<Guid, Bearings> { { bearings.Identifier, bearings } });
                }
            }

            if (bandsModel.Parent == null)
            {
                var bearings = bandsModel.Tag as Bearings;
                if (bearings != null)
                {
                    this.HoverBearingItems(bearings, null);
                }
            }
            else
            {
                var bearings = bandsModel.Root.Tag as Bearings;
                var band = bandsModel.Tag as BearingProperty;
                if (bearings != null && band != null)
                {
                    this.HoverBearingItems(bearings, band);
                }
            }
        }

        /// <summary>
        /// Hovers the bearing items.
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="item">The item.</param>
        private void HoverBearingItems(Bearings root, BearingProperty item)
        {
            // A null root is ignored; otherwise hover is set through PrepareBearingFrequencies,
            // with isChecked true and prepareHovered true.
            if (root == null)
            {
                return;
            }

            this.PrepareBearingFrequencies(root.Identifier, item?.DescriptionResourceName, true, true);
        }

        /// <summary>
        /// Prepares the bearings frequency line.
        /// </summary>
        /// <param name="bearingIdentifier">The bearing identifier.</param>
        /// <param name="bearingPropertyIdentifier">The bearing property identifier, empty if not used.</param>
        /// <param name="isChecked">if set to <c>true</c> [is checked].</param>
        /// <param name="prepareHovered">if set to <c>true</c> [prepare hovered].</param>
        private void PrepareBearingFrequencies(
            Guid bearingIdentifier,
            BearingDescription? bearingPropertyIdentifier,
            bool isChecked,
            bool prepareHovered)
        {
            // Walks every spectrum's Bearings roots with the given Identifier. For each matching
            // band (all bands when the description is null), it recomputes the draw vectors from
            // that spectrum's normalize factors, log settings, minimum values and MinZ, then sets
            // Hovered or RenderInSpectrum to isChecked.
            foreach (Spectrum containerSpectrum in this.spectrums)
            {
                if (containerSpectrum == null)
                {
                    continue;
                }

                for (var i = 0; i < containerSpectrum.FrequencyRoots.Count; i++)
                {
                    var root = containerSpectrum.FrequencyRoots[i] as Bearings;
                    if (root == null || root.Identifier != bearingIdentifier)
                    {
                        continue;
                    }

                    for (var j = 0; j < containerSpectrum.FrequencyRoots[i].Count; j++)
                    {
                        var child = containerSpectrum.FrequencyRoots[i][j] as BearingProperty;
                        if (child == null)
                        {
                            continue;
                        }

                        if (!bearingPropertyIdentifier.HasValue || child.DescriptionResourceName == bearingPropertyIdentifier.Value)
                        {
                            var factors = containerSpectrum.CoordinateSystem.Signals.GetNormalizeFactors(
                                containerSpectrum.CoordinateSystem.GetLogSettings());

                            child.PrepareVectors(
                                factors,
                                containerSpectrum.CoordinateSystem.GetLogSettings(),
                                containerSpectrum.CoordinateSystem.GetMinimumValues(),
                                containerSpectrum.MinZ);

                            if (prepareHovered)
                            {
                                child.Hovered = isChecked;
                            }
                            else
                            {
                                child.RenderInSpectrum = isChecked;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises VisibilityChanged with empty arguments; nothing happens without subscribers.
        /// </summary>
        private void PerformVisibilityChangedCallback()
        {
            this.VisibilityChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Clears hover on all roots and bands while leaving RenderInSpectrum as it is.
        /// </summary>
        private void ResetAllHoveredItems()
        {
            this.ResetItemsCheckedAndHovered(false, true);
        }

        /// <summary>
        /// Acts only when something is hovered: clears it, forgets it and raises VisibilityChanged
        /// once.
        /// </summary>
        private void ResetHover()
        {
            if (this.lastHovered != null)
            {
                this.ResetLastHovered();
                this.lastHovered = null;
                this.PerformVisibilityChangedCallback();
            }
        }

        /// <summary>
        /// Reset the frequency hover state for the last frequency band.
        /// </summary>
        private void ResetLastHovered()
        {
            // In bearing views hover may have been set on many spectra through
            // PrepareBearingFrequencies, so all hover flags are cleared. In signal views only the
            // one remembered object is cleared.
            if (this.lastHovered != null)
            {
                if (this.LastView >= FrequencyBandView.BearingsOnly)
                {
                    this.ResetAllHoveredItems();
                    return;
                }

                var lastBase = this.lastHovered as FrequencyBandBase;
                if (lastBase != null)
                {
                    lastBase.Hovered = false;
                }

                var lastBand = this.lastHovered as FrequencyBands;
                if (lastBand != null)
                {
                    lastBand.Hovered = false;
                }
            }
        }

        /// <summary>
        /// Resets the all checked items.
        /// </summary>
        private void ResetItemsCheckedAndHovered(bool resetChecked, bool resetHovered)
        {
            // Each flag is kept as it is when its reset argument is false and becomes false when
            // it is true; for example, resetHovered true gives Hovered = false. Roots only have
            // Hovered cleared, while bands can have both flags cleared.
            if (this.spectrums != null)
            {
                foreach (Spectrum containerSpectrum in this.spectrums)
                {
                    if (containerSpectrum == null)
                    {
                        continue;
                    }

                    for (var i = 0; i < containerSpectrum.FrequencyRoots.Count; i++)
                    {
                        var root = containerSpectrum.FrequencyRoots[i];

                        if (root == null)
                        {
                            continue;
                        }

                        root.Hovered = !resetHovered && root.Hovered;

                        for (var j = 0; j < root.Count; j++)
                        {
                            var child = root[j];

                            if (child == null)
                            {
                                continue;
                            }

                            child.Hovered = !resetHovered && child.Hovered;
                            child.RenderInSpectrum = !resetChecked && child.RenderInSpectrum;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entering a tab records its view in LastView and builds the view only if its cache is
        /// null; any exception during this is swallowed.
        /// </summary>
        private void TabPageEnter(object sender, EventArgs e)
        {
            var control = sender as TabPage;
            if (control == null)
            {
                return;
            }

            try
            {
                this.LastView = (FrequencyBandView)control.Tag;

                if (this.signalRoots[this.LastView] == null)
                {
                    this.BuildTree(this.LastView);
                }
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// In bearing views the row's selection follows its check box and CheckAllBearings applies
        /// the check to the spectra. Every view then rebuilds its rows, keeping state, and raises
        /// VisibilityChanged.
        /// </summary>
        private void TreeItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var treeView = sender as TreeListView;
            if (treeView == null)
            {
                return;
            }

            if (this.LastView >= FrequencyBandView.BearingsOnly)
            {
                var item = e.Item as OLVListItem;
                FrequencyBandsModel model = null;
                if (item != null)
                {
                    model = item.RowObject as FrequencyBandsModel;
                    e.Item.Selected = e.Item.Checked;
                }

                if (this.model != null)
                { 
                    this.CheckAllBearings(model);
                }
            }

            treeView.BuildList(true);
            this.PerformVisibilityChangedCallback();
        }

        private void TreeMouseLeave(object sender, EventArgs e)
        {
            this.ResetHover();
        }

        /// <summary>
        /// Hit-tests at the current cursor position converted to tree coordinates; the event's own
        /// coordinates are not used. The previous hover is always reset first, and rows hit on
        /// their check box are not hovered.
        /// </summary>
        private void TreeMouseMove(object sender, MouseEventArgs e)
        {
            var treeView = sender as TreeListView;
            if (treeView == null)
            {
                return;
            }

            var pointer = Control.MousePosition;
            pointer = treeView.PointToClient(pointer);

            var hit = treeView.OlvHitTest(pointer.X, pointer.Y);

            //// Reset the old hover item.
            this.ResetLastHovered();

            if ((hit != null) && (hit.HitTestLocation != HitTestLocation.CheckBox)
                && (hit.Item != null))
            {
                var bandModel = hit.Item.RowObject as FrequencyBandsModel;
                if (bandModel != null)
                {
                    // A FrequencyBandBase row in a bearing view is hovered through HoverBearings.
                    // In a signal view it is flagged directly, and its vectors are recomputed when
                    // the tree root is a Spectrum.
                    var hoveredBase = bandModel.Tag as FrequencyBandBase;
                    if (hoveredBase != null)
                    {
                        if (this.LastView >= FrequencyBandView.BearingsOnly)
                        {
                            this.HoverBearings(bandModel);
                        }
                        else
                        {
                            hoveredBase.Hovered = true;

                            //// rebuild the hovered base frequency, but only if it is a frequency
                            var container = bandModel.Root.Tag as Spectrum;
                            if (container != null)
                            {
                                hoveredBase.PrepareVectors(container.CoordinateSystem.Signals.GetNormalizeFactors(
                                    container.CoordinateSystem.GetLogSettings()),
                                    container.CoordinateSystem.GetLogSettings(),
                                    container.CoordinateSystem.GetMinimumValues(),
                                    container.MinZ);
                            }
                        }

                        this.lastHovered = hoveredBase;
                    }

                    // A FrequencyBands row is handled the same way, but in signal views no vectors
                    // are recomputed; whichever object matched last is remembered for the next
                    // reset.
                    var hoveredBand = bandModel.Tag as FrequencyBands;
                    if (hoveredBand != null)
                    {
                        if (this.LastView >= FrequencyBandView.BearingsOnly)
                        {
                            this.HoverBearings(bandModel);
                        }
                        else
                        {
                            hoveredBand.Hovered = true;
                        }

                        this.lastHovered = hoveredBand;
                    }
                }
            }

            // Raised on every mouse move, even when nothing is hovered, because the previous hover
            // may have just been cleared.
            this.PerformVisibilityChangedCallback();
        }

        #endregion BuildTree

        /// <summary>
        /// Answers from the cached favourites list by comparing Guid strings; it returns false
        /// while that cache has not been built.
        /// </summary>
        private bool IsFavouriteBearing(object sender, EventArgs<Guid> e)
        {
            bool isFound = false;
            if (this.signalRoots[FrequencyBandView.Favourites] != null)
            {
                isFound = this.signalRoots[FrequencyBandView.Favourites].Exists(i => i.Guid.Equals(e.Data.ToString()));
            }

            return isFound;
        }

        // --------------------------------
        // Windows Form Designer generated code
        // --------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when managed resources are released, then
            // lets the base form dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            this.frequencyViews = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // frequencyViews
            // 
            this.frequencyViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frequencyViews.Location = new System.Drawing.Point(0, 0);
            this.frequencyViews.Name = "frequencyViews";
            this.frequencyViews.SelectedIndex = 0;
            this.frequencyViews.Size = new System.Drawing.Size(833, 589);
            this.frequencyViews.TabIndex = 0;
            // 
            // FrequencyBandsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(833, 589);
            this.Controls.Add(this.frequencyViews);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FrequencyBandsControl";
            this.Text = "FrequencyBandsControl";
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
        #region IToolWindowForm Members

        /// <summary>
        /// Ereignis bei Schließen
        /// </summary>
        event FormClosedEventHandler IToolWindowForm.FormClosed
        {
            // The explicit IToolWindowForm members forward to the inherited Form events and
            // properties, so callers holding the interface reach this window's own members.
            add { this.FormClosed += value; }
            remove { this.FormClosed -= value; }
        }

        /// <summary>
        /// Ereignis beim Schließen
        /// </summary>
        event EventHandler IToolWindowForm.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        /// <summary>
        /// Aufruf wenn aktiv
        /// </summary>
        event EventHandler IToolWindowForm.Activated
        {
            add { this.Activated += value; }
            remove { this.Activated -= value; }
        }

        /// <summary>
        /// Position des Formulars
        /// </summary>
        System.Drawing.Point IToolWindowForm.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        /// <summary>
        /// get or set size den Form
        /// </summary>
        System.Drawing.Size IToolWindowForm.Size
        {
            get { return this.Size; }
            set { this.Size = value; }
        }

        /// <summary>
        /// Vorne Anzeigen
        /// </summary>
        void IToolWindowForm.BringToFront()
        {
            // Forwards to the form's own BringToFront.
            this.BringToFront();
        }
        #endregion IToolWindowForm Members
    }
}
