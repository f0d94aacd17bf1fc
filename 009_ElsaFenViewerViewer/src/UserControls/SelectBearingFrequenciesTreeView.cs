/*
 * Shows bearing frequency models in a tree list view, filters them by manufacturer and by a
 * wildcard name search, shows the selected bearing's details and passes button and tree events on
 * to subscribers. Rows are FrequencyBandsModel objects whose Tag holds a Bearings, a
 * BearingProperty or other band data. A selection change runs TreeListViewSelectionChanged, which
 * sets button states and calls SetBearingInfo to fill the detail area. A search goes through
 * StartSearch, which builds FilterRegex for the Filter predicate and records the text in
 * PersistanceOptions.LastSearchStrings, most recent first. The lastHitTreeItem field is set from
 * the row under the mouse and is passed as the sender of the favourite events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using NHibernate.Util;
using ColumnHeader = System.Windows.Forms.ColumnHeader;

// ReSharper disable LocalizableElement

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public partial class SelectBearingFrequenciesTreeView : UserControlGlobalization, ISelectBearingFrequenciesView, ISelectFrequenciesView
    {
        #region Private fields

        /// <summary>
        /// Each bottom strip is this tall, and so is PanelBottom, which shows one strip at a time.
        /// </summary>
        private const int BottomPanelHeight = 48;
        /// <summary>
        /// Height of the search strip when it is shown; it is also copied to PanelSynchronize.
        /// </summary>
        private const int SearchPanelHeight = 91;
        /// <summary>
        /// Width of the right panel when the detail area is shown; the designer width is wider
        /// until ShowDetailArea is set.
        /// </summary>
        private const int DetailAreaWidth = 162;
        /// <summary>
        /// A bearing description longer than this is cut to ShortenedInfoNameLength characters plus
        /// "...". For example, 25 characters become 19 + 3 = 22.
        /// </summary>
        private const int MaxInfoNameLength = 21;
        private const int ShortenedInfoNameLength = 19;

        /// <summary>
        /// Tag of the row that was under the mouse at the last selection change. It only changes to
        /// a non-null value, so it can refer to an earlier row. It is used as the sender of the
        /// favourite events and is passed to RequestFavouriteBearing.
        /// </summary>
        private object lastHitTreeItem;
        private bool showBearingSearch;
        /// <summary>
        /// Backing field for ValidateRegex. It is created on first read when nothing has been
        /// assigned.
        /// </summary>
        private Regex validateRegex;

        private bool isFavouritePage;
        private bool showEdit;
        private bool showDetailArea;

        #endregion Private fields

        #region Construction

        public SelectBearingFrequenciesTreeView()
        {
            // SetResources sets tooltips through InternalToolTip, so the tooltip is created in the
            // constructor.
            InternalToolTip = new ToolTip();
            InitializeComponent();

            // Both getters cast each row to FrequencyBandsModel, so any other object type placed
            // in the tree throws an InvalidCastException. A row is expandable only when its model
            // has at least one child.
            treeListView.CanExpandGetter = x => ((FrequencyBandsModel)x).Children.Count > 0;
            treeListView.ChildrenGetter = x => ((FrequencyBandsModel)x).Children;

            treeListView.TreeColumnRenderer = new CustomFreqBandsTreeRenderer { ShowBearingsWithoutFactors = true };

            // Supplies the persisted search history used by SetSearchItems and SaveSearchItems.
            PersistanceOptions = ElsaFen.Viewer.Viewer.Options.Options.Instance;
            // Goes through the setter, so the all-bearings strip starts visible and the favourites
            // strip starts hidden.
            IsFavouritePage = false;
        }

        #endregion Construction

        #region Events

        public event EventHandler AddBearingButtonClick;
        public event EventHandler CopyBearingButtonClick;
        /// <summary>
        /// Receives an EventArgs&lt;List&lt;Guid&gt;&gt; holding the identifiers of the bearings
        /// the user confirmed for deletion.
        /// </summary>
        public event OnDeleteBearing DeleteBearingButtonClick;
        public event EventHandler EditBearingButtonClick;
        /// <summary>
        /// Both favourite events use lastHitTreeItem as the sender, not this control.
        /// </summary>
        public event EventHandler AddToFavouriteButtonClick;
        public event EventHandler RemoveFromFavouriteButtonClick;
        /// <summary>
        /// Receives the tree's selected objects. Its handler runs after LastSentBearingInfo has
        /// been cleared, so handlers see it as null.
        /// </summary>
        public event OnSelectionChanged SelectionChanged;
        public event ItemCheckedEventHandler ItemChecked;
        public event EventHandler TreeMouseLeave;
        public event MouseEventHandler TreeMouseMove;

        #endregion Events

        #region Properties

        /// <summary>
        /// Bearing shown in the detail area. After an edit, OnEditBearingButtonClick replaces it
        /// with the tree object that has the same Identifier.
        /// </summary>
        public Bearings LastSentBearingInfo { get; set; }
        /// <summary>
        /// Asked by SetBearingInfo whether the favourite icon should stay visible. When it is null,
        /// the icon stays visible whenever it is a candidate.
        /// </summary>
        public IsFavouriteBearing RequestFavouriteBearing { get; set; }

        public bool ShowBearingSearch
        {
            get => showBearingSearch;
            set
            {
                showBearingSearch = value;
                PanelTopControls.Visible = value;
                PanelTopControls.BorderStyle = BorderStyle.None;
                // The panel is both hidden and collapsed to zero height. PanelSynchronize gets the
                // same height so the right column lines up with the top of the tree.
                PanelTopControls.Height = showBearingSearch ? SearchPanelHeight : 0;
                PanelSynchronize.Height = PanelTopControls.Height;
            }
        }

        public bool ShowEdit
        {
            get => showEdit;
            set
            {
                // The stored flag is also read by SetBearingInfo to decide whether the favourite
                // icon is a candidate.
                showEdit = value;
                addButton.Visible = showEdit;
                copyButton.Visible = showEdit;
                deleteButton.Visible = showEdit;
                editButton.Visible = showEdit;
            }
        }

        public bool ShowDetailArea
        {
            get => showDetailArea;
            set
            {
                showDetailArea = value;
                PanelRight.Width = showDetailArea ? DetailAreaWidth : 0;
            }
        }

        public bool IsFavouritePage
        {
            get => isFavouritePage;
            set
            {
                // Exactly one of the two strips is visible at the full strip height, and the other
                // is collapsed to zero. PanelBottom is fixed to one strip height, smaller than its
                // designer height, which holds both.
                isFavouritePage = value;
                PanelCaseAllBearings.Visible = !isFavouritePage;
                PanelCaseAllBearings.BorderStyle = BorderStyle.None;
                PanelCaseAllBearings.Height = !isFavouritePage ? BottomPanelHeight : 0;
                PanelCaseFavourites.Visible = isFavouritePage;
                PanelCaseFavourites.BorderStyle = BorderStyle.None;
                PanelCaseFavourites.Height = isFavouritePage ? BottomPanelHeight : 0;
                PanelBottom.Height = BottomPanelHeight;
            }
        }

        /// <summary>
        /// List passed to RefreshObjects after a search so that the filter is applied again.
        /// </summary>
        public List<FrequencyBandsModel> Objects { get; set; }
        /// <summary>
        /// Built by StartSearch and read by Filter. It is set to null when the pattern cannot be
        /// built.
        /// </summary>
        public Regex FilterRegex { get; set; }

        public Regex ValidateRegex
        {
            // By default, search text is rejected when it contains a double quote, <, >, |, ^ or
            // =.
            get => validateRegex ?? (validateRegex = new Regex(@"[""<>|^=]"));
            set => validateRegex = value;
        }

        public TreeListView TreeListView
        {
            get => treeListView;
            // Assigning null leaves the current tree in place.
            internal set => treeListView = value ?? treeListView;
        }

        internal Options.Options PersistanceOptions { get; set; }
        protected ToolTip InternalToolTip { get; set; }

        #endregion Properties

        /// <summary>
        /// Rebuilds the manufacturer combo. The all-manufacturers entry is added first and
        /// selected, so any earlier choice is reset. Then each distinct non-null manufacturer from
        /// the tree's Objects is added in order of first appearance. The finally block clears the
        /// busy state even if the loop throws.
        /// </summary>
        public void RefreshManufacturers()
        {
            try
            {
                SystemHelper.Busy(true);

                CbxManufacturer.Items.Clear();
                CbxManufacturer.Items.Add(Strings.CaptionAllManufacturers);
                CbxManufacturer.SelectedIndex = 0;

                foreach (object o in treeListView.Objects)
                {
                    Bearings bearing = (o as FrequencyBandsModel)?.Tag as Bearings;
                    // Rows whose tag is not a Bearings, bearings with no manufacturer, and
                    // manufacturers already listed are skipped.
                    if (bearing?.Manufacturer == null || CbxManufacturer.Items.Contains(bearing.Manufacturer)) continue;
                    CbxManufacturer.Items.Add(bearing.Manufacturer);
                }
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        /// <summary>
        /// Valid means no character matched by ValidateRegex and at most 60 characters. For
        /// example, "6204*" passes, while "a=b" and any 61-character text fail.
        /// </summary>
        internal bool ValidateSearchString()
        {
            return !ValidateRegex.IsMatch(CbxSearchCrit.Text) && CbxSearchCrit.Text.Length <= 60;
        }

        /// <summary>
        /// Loads images, tooltips and translated captions. It finishes by filling both combos from
        /// the current tree objects and from the persisted search history.
        /// </summary>
        protected override void SetResources()
        {
            ButtonCollapseTreeItems.Image = ImageResourceHelper.GetCollapsAll16X16ResourceImage();
            ButtonSearch.Image = ImageResourceHelper.GetSearch24x24ResourceImage();

            addToFavouriteBtn.Image = ImageResourceHelper.GetFavAdd20x20ResourceBitmap();
            ButtonAddToFavouritesFromDlg.Image = ImageResourceHelper.GetFavAdd20x20ResourceBitmap();
            ButtonRemoveFromFavourites.Image = ImageResourceHelper.GetFavDelete20x20ResourceBitmap();
            ButtonSearch.Image = ImageResourceHelper.GetSearch24x24ResourceImage();

            addButton.Image = ImageResourceHelper.GetAdd20x20ResourceBitmap();
            copyButton.Image = ImageResourceHelper.GetCopy20x20ResourceImage();
            deleteButton.Image = ImageResourceHelper.GetDelete20x20ResourceImage();
            editButton.Image = ImageResourceHelper.GetEdit20x20ResourceBitmap();

            PictureBoxFavorite.BackgroundImage = ImageResourceHelper.GetFav20x20ResourceImage();
            PictureBoxLocked.BackgroundImage = ImageResourceHelper.GetLockResourceImage();
            PictureBoxUnlocked.BackgroundImage = ImageResourceHelper.GetUnlockedResourceImage();

            InternalToolTip.SetToolTip(addButton, Strings.HintAddBearing);
            InternalToolTip.SetToolTip(copyButton, Strings.HintCopyBearing);
            InternalToolTip.SetToolTip(editButton, Strings.HintEditBearing);
            InternalToolTip.SetToolTip(deleteButton, Strings.HintDeleteBearing);
            InternalToolTip.SetToolTip(addToFavouriteBtn, Strings.CaptionAddFavouriteBearingFrequency);
            InternalToolTip.SetToolTip(ButtonAddToFavouritesFromDlg, Strings.CaptionAddFavouriteBearingFrequency);
            InternalToolTip.SetToolTip(ButtonRemoveFromFavourites, Strings.CaptionRemoveFavouriteBearingFrequency);
            InternalToolTip.SetToolTip(ButtonCollapseTreeItems, Strings.ToolTipCollapseAll);
            InternalToolTip.SetToolTip(ButtonSearch, Strings.HintStartSearch);
            InternalToolTip.SetToolTip(CbxSearchCrit, Strings.HintSearchCriteriaBearing);
            InternalToolTip.SetToolTip(PictureBoxFavorite, Strings.HintBearingIsFavorite);
            InternalToolTip.SetToolTip(PictureBoxLocked, Strings.HintBearingLocked);
            InternalToolTip.SetToolTip(PictureBoxUnlocked, Strings.HintBearingUnlocked);

            ControlContainerKinematics.Text = Strings.CaptionNormalizedFrequencies;
            ControlContainerBearingInfo.Text = Strings.Label;

            LabelManufacturerCaption.Text = TranslationManager.TranslateString("CaptionBearingManufacturer");
            LabelSearchCritCaption.Text = TranslationManager.TranslateString("CaptionBearingSearchCriteria");
            // Titles are translated from the BearingDescription names, the same values
            // SetBearingInfo uses to choose which control receives a band value.
            ValueControlBpfi.Title = TranslationManager.TranslateString(BearingDescription.ViewerBpfi.ToString());
            ValueControlBpfo.Title = TranslationManager.TranslateString(BearingDescription.ViewerBpfo.ToString());
            ValueControlFtfsi.Title = TranslationManager.TranslateString(BearingDescription.ViewerFtfsi.ToString());
            ValueControlFtfso.Title = TranslationManager.TranslateString(BearingDescription.ViewerFtfso.ToString());
            ValueControlBsf.Title = TranslationManager.TranslateString(BearingDescription.ViewerBsf.ToString());
            ValueControl2Bsf.Title = TranslationManager.TranslateString(BearingDescription.Viewer2XBsf.ToString());

            InternalToolTip.ShowAlways = true;

            olvColumnMain.Text = Strings.CaptionBearingName;
            LabelBearingInfo.Text = Strings.CaptionBearingName;

            RefreshManufacturers();
            SetSearchItems();
        }

        private void AddButtonClick(object sender, EventArgs e)
        {
            AddBearingButtonClick?.Invoke(this, new EventArgs());
        }

        private void CopyButtonClick(object sender, EventArgs e)
        {
            CopyBearingButtonClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// With no subscriber, the method returns before any confirmation is asked.
        /// </summary>
        private void DeleteButtonClick(object sender, EventArgs e)
        {
            var del = DeleteBearingButtonClick;
            if (del == null)
            {
                return;
            }

            var bearingList = new List<Guid>();
            // Each selected row whose tag is a Bearings gets its own yes/no prompt. Only confirmed
            // bearings are collected.
            foreach (object o in treeListView.SelectedObjects)
            {
                if (!(o is FrequencyBandsModel frequencyBand) || !(frequencyBand.Tag is Bearings tmpBearings))
                {
                    continue;
                }

                if (MessageBoxContainer.Show(() => string.Format(Strings.ConfirmDeleteBearing, tmpBearings.Name),
                        () => Strings.Warning, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    continue;
                }

                // The Identifier's string form must parse as a Guid, otherwise the Guid
                // constructor throws a FormatException.
                bearingList.Add(new Guid(tmpBearings.Identifier.ToString()));
            }

            // The event is raised even when every prompt was declined and the list is empty.
            var args = new EventArgs<List<Guid>>(bearingList);
            del(this, args);
            // Runs the selection logic again so the buttons and the detail area reflect the tree
            // after the delete handlers have run.
            TreeListViewSelectionChanged(treeListView, e);
        }

        private void OnEditBearingButtonClick(object sender, EventArgs e)
        {
            var evnt = EditBearingButtonClick;
            // Does nothing when there is no subscriber or the tree has no objects.
            if (evnt == null || treeListView.Objects.Cast<object>().FirstOrDefault() == null)
            {
                return;
            }

            evnt(this, EventArgs.Empty);
            if (LastSentBearingInfo == null)
            {
                return;
            }

            // After the edit handler has run, the method looks for the tree object with the same
            // Identifier and shows that instance. If none matches, the previous bearing stays in
            // place.
            foreach (object o in treeListView.Objects)
            {
                Bearings bearings = (o as FrequencyBandsModel)?.Tag as Bearings;
                if (bearings == null || bearings.Identifier != LastSentBearingInfo.Identifier)
                {
                    continue;
                }

                LastSentBearingInfo = bearings;
                SetBearingInfo(bearings);
                break;
            }
        }

        private void TreeListViewSelectionChanged(object sender, EventArgs e)
        {
            if (!(sender is TreeListView treeView))
            {
                return;
            }

            var del = SelectionChanged;
            // Button states and the detail area are only updated when SelectionChanged has a
            // subscriber.
            if (del != null)
            {
                LastSentBearingInfo = null;

                addToFavouriteBtn.Enabled = treeView.SelectedObjects.Count > 0;
                ButtonRemoveFromFavourites.Enabled = treeView.SelectedObjects.Count > 0;
                del(this, new EventArgs<System.Collections.IList>(treeView.SelectedObjects));
                copyButton.Enabled = treeView.SelectedObjects.Count > 0;

                foreach (object o in treeView.SelectedObjects)
                {
                    if (!(o is FrequencyBandsModel frequencyBand))
                    {
                        continue;
                    }

                    // A row whose parent has exactly six children is replaced by its parent, so
                    // the parent's tag is used for that row.
                    if (frequencyBand.Parent != null && frequencyBand.Parent.Children.Count == 6)
                    {
                        frequencyBand = frequencyBand.Parent;
                    }

                    if (!(frequencyBand.Tag is Bearings tmpBearings))
                    {
                        continue;
                    }

                    // Only the first bearing found in the selection is shown in the detail area.
                    if (LastSentBearingInfo == null)
                    {
                        LastSentBearingInfo = tmpBearings;
                        SetBearingInfo(LastSentBearingInfo);
                    }

                    // For each bearing, delete and edit are enabled only when it is neither
                    // read-only nor in a configuration, and the last bearing processed decides.
                    // The loop stops at the first read-only bearing. For example, with [editable
                    // A, read-only B], A enables the buttons and B disables them and ends the
                    // loop. If no selected row is a bearing, both buttons keep their earlier
                    // state.
                    deleteButton.Enabled = !tmpBearings.ReadOnly && !tmpBearings.IsInConfiguration;
                    editButton.Enabled = deleteButton.Enabled;
                    if (tmpBearings.ReadOnly)
                    {
                        break;
                    }
                }
            }
        }

        private void SetBearingInfo(Bearings testBearing)
        {
            if (testBearing == null)
            {
                return;
            }

            // The locked and unlocked icons sit at the same position, and exactly one of them is
            // shown.
            PictureBoxLocked.Visible = testBearing.ReadOnly || testBearing.IsInConfiguration;
            PictureBoxUnlocked.Visible = !PictureBoxLocked.Visible;

            // The tooltip carries the full description, while the label may show a shortened one.
            InternalToolTip.SetToolTip(LabelBearingInfo, MeasurementHelperBase.MakeDescription(testBearing.Manufacturer, testBearing.Name));
            string info = MeasurementHelperBase.MakeDescription(testBearing.Manufacturer, testBearing.Name);

            if (!string.IsNullOrEmpty(info) && info.Length > MaxInfoNameLength)
            {
                info = info.Substring(0, ShortenedInfoNameLength) + "...";
            }

            LabelBearingInfo.Text = info;

            // The favourite icon is a candidate only when ShowEdit and ShowBearingSearch are
            // equal, both on or both off. RequestFavouriteBearing then decides, using
            // lastHitTreeItem and the bearing's identifier.
            PictureBoxFavorite.Visible = (!showEdit && !showBearingSearch) || (showEdit && showBearingSearch);
            if (PictureBoxFavorite.Visible)
            {
                var del = RequestFavouriteBearing;
                if (del != null)
                {
                    PictureBoxFavorite.Visible = del(lastHitTreeItem, new EventArgs<Guid>(testBearing.Identifier));
                }
            }

            // Each BearingProperty band is matched to one of the six value controls by
            // DescriptionResourceName, and other bands are skipped. Controls with no matching band
            // keep the value they showed before.
            for (int i = 0; i < testBearing.Bands.Count; i++)
            {
                if (!(testBearing.Bands[i] is BearingProperty property))
                {
                    continue;
                }

                ValueControl valueControl = null;
                string unit = Strings.CaptionKinematicFrequencyUnit;

                if (property.DescriptionResourceName == BearingDescription.Viewer2XBsf)
                {
                    valueControl = ValueControl2Bsf;
                }

                if (property.DescriptionResourceName == BearingDescription.ViewerBpfi)
                {
                    valueControl = ValueControlBpfi;
                }

                if (property.DescriptionResourceName == BearingDescription.ViewerBpfo)
                {
                    valueControl = ValueControlBpfo;
                }

                if (property.DescriptionResourceName == BearingDescription.ViewerBsf)
                {
                    valueControl = ValueControlBsf;
                }

                if (property.DescriptionResourceName == BearingDescription.ViewerFtfso)
                {
                    valueControl = ValueControlFtfso;
                }

                if (property.DescriptionResourceName == BearingDescription.ViewerFtfsi)
                {
                    valueControl = ValueControlFtfsi;
                }

                if (valueControl == null)
                {
                    continue;
                }

                valueControl.Label = unit;
                // Formatted with three decimals using the current culture. For example, 5.4321
                // becomes "5.432".
                valueControl.Value = property.NormalizedBaseFrequency.ToString("0.000");
            }
        }

        private void SetSearchItems()
        {
            // Clears the dropdown and refills it from the persisted history, most recent first.
            CbxSearchCrit.Items.Clear();
            foreach (string persistanceSearchItem in PersistanceOptions.LastSearchStrings)
            {
                CbxSearchCrit.Items.Add(persistanceSearchItem);
            }
        }

        private void AddToVavouriteBtnClick(object sender, EventArgs e)
        {
            var del = AddToFavouriteButtonClick;
            if (del != null)
            {
                del(lastHitTreeItem, e);
                // The icon is shown at once, without asking RequestFavouriteBearing.
                PictureBoxFavorite.Visible = true;
            }
        }

        private void RemoveFromVavouriteBtnClick(object sender, EventArgs e)
        {
            // The event is raised with lastHitTreeItem as the sender. The selection is then
            // cleared.
            RemoveFromFavouriteButtonClick?.Invoke(lastHitTreeItem, e);
            treeListView.DeselectAll();
        }

        private void SelectBearingFrequenciesTreeViewParentChanged(object sender, EventArgs e)
        {
            // Docking is applied only at run time, so the designer keeps the control's own size.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                Dock = DockStyle.Fill;
            }
        }

        private void TreeListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            // The item is found from the mouse position, not from the selection. A keyboard
            // selection made with the pointer off any row leaves the previous item in place.
            object lastSelectedItem = GetCurrentTreeItem(sender);
            if (lastSelectedItem != null && lastSelectedItem != lastHitTreeItem)
            {
                lastHitTreeItem = lastSelectedItem;
            }
        }

        private void TreeListViewItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ItemChecked?.Invoke(sender, e);
        }

        private void TreeListViewMouseMove(object sender, MouseEventArgs e)
        {
            TreeMouseMove?.Invoke(sender, e);
        }

        private void TreeListViewMouseLeave(object sender, EventArgs e)
        {
            TreeMouseLeave?.Invoke(sender, e);
        }

        private object GetCurrentTreeItem(object sender)
        {
            if (!(sender is TreeListView treeView))
            {
                return null;
            }

            // Hit-tests at the current mouse position in the tree's client coordinates. A hit on a
            // checkbox returns null.
            Point pos = treeView.PointToClient(Control.MousePosition);
            OlvListViewHitTestInfo hit = treeView.OlvHitTest(pos.X, pos.Y);

            if (hit != null && hit.HitTestLocation != HitTestLocation.CheckBox && hit.Item != null)
            {
                // A FrequencyBandBase tag is checked first. Otherwise the tag is returned only if
                // it is a FrequencyBands, else null.
                if (hit.Item.RowObject is FrequencyBandsModel bearings &&
                    (bearings.Tag is FrequencyBandBase tagBands))
                {
                    return tagBands;
                }

                if (hit.Item.RowObject is FrequencyBandsModel freqBearings)
                {
                    return freqBearings.Tag as FrequencyBands;
                }
            }

            return null;
        }

        private void ButtonCollapseTreeItemsClick(object sender, EventArgs e)
        {
            treeListView.CollapseAll();
        }

        /// <summary>
        /// Non-model rows are hidden. Rows tagged with a BearingProperty are kept, and rows with
        /// any other non-bearing tag are hidden. A bearing is kept when its Description matches
        /// FilterRegex.
        /// </summary>
        private bool Filter(object bearing)
        {
            if (!(bearing is FrequencyBandsModel band))
            {
                return false;
            }

            if (!(band.Tag is Bearings bearings))
            {
                return band.Tag is BearingProperty;
            }

            return FilterRegex.IsMatch(bearings.Description);
        }

        private void ButtonSearchClick(object sender, EventArgs e)
        {
            StartSearch();
        }

        private void StartSearch()
        {
            // Invalid text shows an error and stops before the history is changed.
            if (!ValidateSearchString())
            {
                MessageBoxContainer.Show(() => Strings.ErrorCharacterOfBearingName, () => Strings.Error);
                return;
            }

            // The raw text is saved before the pattern is built, so text that later fails as a
            // pattern is still kept in the history.
            SaveSearchItems();
            treeListView.CollapseAll();

            // Without a chosen manufacturer, the manufacturer part matches any run of characters
            // that contains no slash.
            string allManufacturer = @"[^/]+";

            if (CbxManufacturer.Text != Strings.CaptionAllManufacturers)
            {
                // The manufacturer text goes into the pattern as literal text, just as the combo
                // shows it.
                allManufacturer = Regex.Escape(CbxManufacturer.Text);
            }

            // The description is matched as the manufacturer, then a slash with one whitespace
            // character on each side, then the name.
            allManufacturer += @"\s/\s";

            // Only * and ? are turned into wildcards, and other regex characters in the text are
            // left as they are. For example, manufacturer all and search "6?04*" give
            // ^[^/]+\s/\s6.04.*$, which matches "X / 6204-2RS".
            string allBearingName = CbxSearchCrit.Text.Replace("*", ".*");
            allBearingName = allBearingName.Replace("?", ".");

            // Empty or whitespace text matches any name.
            if (string.IsNullOrWhiteSpace(allBearingName))
            {
                allBearingName = ".*";
            }

            try
            {
                // The pattern is anchored at both ends and matched case-insensitively.
                FilterRegex = new Regex("^" + allManufacturer + allBearingName + "$", RegexOptions.IgnoreCase);

                // Filtering is turned off only when both the search text and the manufacturer text
                // are blank.
                treeListView.ModelFilter = CbxSearchCrit.Text.Trim() == string.Empty &&
                                           CbxManufacturer.Text.Trim() == string.Empty ? null : new ModelFilter(Filter);
                treeListView.UseFiltering = treeListView.ModelFilter != null;

                treeListView.RefreshObjects(Objects);
                // Reloads the dropdown so the text just saved appears in it.
                SetSearchItems();
            }
            catch (Exception)
            {
                // An invalid pattern throws here. It is swallowed, filtering is switched off and
                // the search list is not reloaded.
                FilterRegex = null;
                treeListView.ModelFilter = null;
                treeListView.UseFiltering = false;
            }
        }

        private void SaveSearchItems()
        {
            // Removes entries from the end until fewer than 10 remain, then puts the text at the
            // front if it is missing, so at most 10 are kept. An entry already present is not
            // moved, but if it sat in tenth place it is removed and then inserted at the front.
            // Empty text is stored too.
            while (PersistanceOptions.LastSearchStrings.Count >= 10)
            {
                PersistanceOptions.LastSearchStrings.RemoveAt(PersistanceOptions.LastSearchStrings.Count - 1);
            }

            if (!PersistanceOptions.LastSearchStrings.Contains(CbxSearchCrit.Text))
            {
                PersistanceOptions.LastSearchStrings.Insert(0, CbxSearchCrit.Text);
            }
        }

        private void TreeListViewItemsChanged(object sender, ItemsChangedEventArgs e)
        {
            // Any change to the tree's items rebuilds the manufacturer list, which resets the
            // selection to all manufacturers.
            RefreshManufacturers();
        }

        private void CbxSearchCritKeyDown(object sender, KeyEventArgs e)
        {
            // Return starts a search only when the dropdown is closed and no Shift, Ctrl or Alt
            // key is held.
            if (e.KeyCode == Keys.Return && !CbxSearchCrit.DroppedDown && !e.Shift && !e.Control && !e.Alt)
            {
                StartSearch();
            }
        }

        private void CbxSearchCritTextChanged(object sender, EventArgs e)
        {
            // Warns on every text change while the text is invalid, so each further keystroke
            // shows the message again.
            if (!ValidateSearchString())
            {
                MessageBoxContainer.Show(() => Strings.ErrorCharacterOfBearingName, () => Strings.Error);
            }
        }

        private void TreeListViewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+Shift combinations are handled. Ctrl+Shift+C collapses all rows and
            // Ctrl+Shift+E expands them.
            if (!e.Shift || !e.Control)
            {
                return;
            }

            if (e.KeyCode == Keys.C)
            {
                TreeListView.CollapseAll();
            }

            if (e.KeyCode == Keys.E)
            {
                TreeListView.ExpandAll();
            }
        }
    }
}
