/*
 * Lists expert feedback items for one signal (damage feedback, notices, advice, RPM labels and
 * machine status labels) grouped by case, and lets the user create, edit, group and delete them.
 * SetFeedback fills allModels and allCases, links each item to its case by CaseId, and then
 * UpdateDisplayModel filters allModels into displayModel using the Deleted flag, license rights
 * and the external-feedback checkbox before binding the result to the list view. Each add button
 * builds a new item from the two cursor X values and the current user, then opens a modal editor
 * through the matching Edit method. That method checks membership in allModels to decide whether
 * to raise an *Edited or an *Added callback. The form does not persist anything itself; every
 * change leaves through the Action properties. currentSignal is dereferenced by UpdateActions and
 * the add handlers, so SetFeedback has to run before the form loads or any add button is clicked.
 */
#region Usings

using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using ElsaFen.LibInternal.Basics;
using DamageType = ElsaFen.Viewer.Viewer.Feedback.DamageType;
#endregion

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <inheritdoc cref="ToolWindowForm" />
    /// <inheritdoc cref="IExpertFeedbackForm" />
    public class ExpertFeedbackForm : ToolWindowForm, IExpertFeedbackForm
    {
        #region Fields

        /// <summary>
        /// Holds the icons for both the Type and Severity columns; its keys are type names and
        /// severity enum names, which must match the strings returned by TypeImageGetter and
        /// SeverityImageGetter.
        /// </summary>
        private readonly ImageList imageList = new ImageList() {ImageSize = new Size(24, 24)};

        /// <summary>
        /// The filtered subset bound to the list view. UpdateDisplayModel rebuilds it, and the Edit
        /// methods append new items to it directly so they appear without refiltering.
        /// </summary>
        private readonly List<FeedbackBase> displayModel = new List<FeedbackBase>();
        /// <summary>
        /// Every item loaded through SetFeedback plus the items created in this form; Contains on
        /// this list decides whether a dialog result counts as an edit or as an addition.
        /// </summary>
        private readonly List<FeedbackBase> allModels = new List<FeedbackBase>();
        /// <summary>
        /// Cases known for the current signal; used to resolve CaseId in AttachCasesToLabels and
        /// handed to the case editor.
        /// </summary>
        private readonly List<Case> allCases = new List<Case>();
        /// <summary>
        /// Set by SetFeedback; supplies ConfigurationGuid for new items, the Y-axis unit for the
        /// machine status editor and the name checked in UpdateActions.
        /// </summary>
        private IBaseData currentSignal;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpertFeedbackForm" /> class.
        /// </summary>
        public ExpertFeedbackForm()
        {
            // * Forms/controls from the designer
            InitializeComponent();

            // * License
            this.toolStripButtonAddDamagefeedback.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            // Every editing button follows the same license flag, so without that feature the
            // toolbar starts read-only.
            this.toolStripButtonAddNotice.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonAddAdvice.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonAddMachineStatusLabel.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonAddRpmLabel.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonCreateCase.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonRemoveFromCase.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;
            this.toolStripButtonDeleteFeedback.Enabled = ViewerLicense.FeatureEditExpertFeedbackEnabled;

            // * Methods, properties, fields, events

            // Severity column
            this.olvColumnSeverity.ImageGetter = SeverityImageGetter;
            // The severity cell shows only its icon; blanking the text keeps the enum name from
            // being drawn next to it.
            this.olvColumnSeverity.AspectToStringConverter = _ => string.Empty;

            // Certainty column
            this.olvColumnCertainty.AspectToStringConverter = CertaintyToStringConverter;

            // Type column
            this.olvColumnType.ImageGetter = TypeImageGetter;
            // Same as the severity column: the type column is icon-only, and the icon is chosen by
            // TypeImageGetter.
            this.olvColumnType.AspectToStringConverter = _ => string.Empty;

            // Item sorting for better control of the groups
            this.objectListView.Sorting = SortOrder.None;

            // Make label display for cases the reasonable label
            var groupKeyGetter = new OLVColumn() {AspectName = "CaseName", CellPadding = null, DisplayIndex = 100, IsVisible = false};
            // A hidden column whose aspect is CaseName serves as the group key; the converter maps
            // a null or empty name to the "without case" text, so all items without a case fall
            // into one shared group.
            groupKeyGetter.AspectToStringConverter = GroupAspectToStringConverter;
            // AlwaysGroupByColumn keeps grouping by case no matter which header is clicked;
            // ShowGroups is switched on here because the designer sets it to false and this code
            // runs after InitializeComponent.
            this.objectListView.AlwaysGroupByColumn = groupKeyGetter;
            this.objectListView.ShowGroups = true;
            // With no primary sort column and no sort order, items keep their model order inside
            // each group.
            this.objectListView.PrimarySortColumn = null;
            this.objectListView.Sorting = SortOrder.None;

            // * Resources
            this.imageList.Images.Add(
                nameof(DamageFeedback),
                ImageResourceHelper.GetSvg(ImageResourceHelper.Damage24dpResourceName(), 24, 24));
            // Keys come from nameof so they match GetType().Name in TypeImageGetter; for example,
            // a Notice row returns "Notice" and gets this icon.
            this.imageList.Images.Add(nameof(Notice), ImageResourceHelper.GetSvg(ImageResourceHelper.Note24dpResourceName(), 24, 24));
            this.imageList.Images.Add(
                nameof(ExpertAdvice),
                ImageResourceHelper.GetSvg(ImageResourceHelper.Advice24dpResourceName(), 24, 24));
            this.imageList.Images.Add(nameof(RpmLabel), ImageResourceHelper.GetSvg(ImageResourceHelper.Speed24dpResourceName(), 24, 24));
            this.imageList.Images.Add(
                nameof(MachineStatusLabel),
                ImageResourceHelper.GetSvg(ImageResourceHelper.MachineOn24dpResourceName(), 24, 24));
            // Severity keys are the enum names; SeverityImageGetter returns
            // ExpertSeverity.ToString(), so a Red severity looks up the "Red" entry. Unset uses a
            // bitmap instead of an SVG.
            this.imageList.Images.Add(ExpertDamageSeverity.Unset.ToString(), ImageResourceHelper.GetUndefinedAlarmResourceBitmap());
            this.imageList.Images.Add(
                ExpertDamageSeverity.Green.ToString(),
                ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationGreen24dpResourceName(), 24, 24));
            this.imageList.Images.Add(
                ExpertDamageSeverity.Yellow.ToString(),
                ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationYellow24dpResourceName(), 24, 24));
            this.imageList.Images.Add(
                ExpertDamageSeverity.Orange.ToString(),
                ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationOrange24dpResourceName(), 24, 24));
            this.imageList.Images.Add(
                ExpertDamageSeverity.Red.ToString(),
                ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationRed24dpResourceName(), 24, 24));
            // Assigned after every image has been added, so the list view sees the complete set of
            // keys.
            this.objectListView.SmallImageList = this.imageList;

            // * Deep details
            MakeBorderless();
        }

        #endregion

        #region Events

        /// <summary>
        /// Action to invoke, when an item becomes selected/deselected.
        /// </summary>
        public Action<FeedbackBase> ItemSelected { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="DamageFeedback" />.
        /// </summary>
        public Action<DamageFeedback> DamageFeedbackAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="Notice" />.
        /// </summary>
        public Action<Notice> NoticeAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="RpmLabel" />.
        /// </summary>
        public Action<RpmLabel> RpmLabelAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="MachineStatusLabel" />.
        /// </summary>
        public Action<MachineStatusLabel> MachineStatusLabelAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="ExpertAdvice" />.
        /// </summary>
        public Action<ExpertAdvice> AdviceAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to change a <see cref="FeedbackBase" />.
        /// </summary>
        public Action<FeedbackBase> FeedbackEdited { get; set; }

        /// <summary>
        /// Occurs, when the user wants to change an <see cref="ExpertAdvice" />.
        /// </summary>
        public Action<ExpertAdvice> AdviceEdited { get; set; }

        /// <summary>
        /// Occurs, when the user wants to remove a feedback from our database.
        /// </summary>
        public Action<FeedbackBase> FeedbackDeleted { get; set; }

        /// <summary>
        /// Occurs, when the user wants to add a new <see cref="Case" />.
        /// </summary>
        public Action<Case> CaseAdded { get; set; }

        /// <summary>
        /// Occurs, when the user wants to change an existing <see cref="Case" /> - only the change user and date will have
        /// changed.
        /// </summary>
        public Action<Case> CaseEdited { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// The base cursor which is used for the creation of various kinds of feedback.
        /// </summary>
        public Tripel BaseCursorValues { get; set; }

        /// <summary>
        /// The measure cursor which is used for the creation of various kinds of feedback.
        /// </summary>
        public Tripel MeasureCursorValues { get; set; }

        /// <summary>
        /// The name of the current user who is making use of these feedbacks.
        /// </summary>
        public string CurrentUser { get; set; }

        /// <summary>
        /// The turning frequency of the currently displayed signal. Mainly used for <see cref="RpmLabel" />, but might be needed
        /// elsewhere.
        /// </summary>
        public double TurningFrequency { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the <see cref="FeedbackBase" />s to display in this form.
        /// </summary>
        public void SetFeedback(IBaseData signal,
                                List<FeedbackBase> feedback,
                                List<ExpertAdvice> advice,
                                List<FeedbackBase> rpm,
                                List<FeedbackBase> machineStatus,
                                List<Case> cases)
        {
            // allModels is rebuilt from the four lists on every call, and allCases from the given
            // cases. Cases must be added before AttachCasesToLabels, which resolves each item's
            // CaseId against allCases.
            this.currentSignal = signal;
            this.allModels.Clear();
            this.allModels.AddRange(feedback);
            this.allModels.AddRange(advice);
            this.allModels.AddRange(rpm);
            this.allModels.AddRange(machineStatus);
            this.allCases.Clear();
            this.allCases.AddRange(cases);

            // Called only after allCases has been refilled; items whose CaseId matches no case end
            // up with a null Case.
            this.AttachCasesToLabels();

            // Filtering runs after case linking so the bound items already carry their resolved
            // case references.
            UpdateDisplayModel();
            UpdateActions();
        }

        /// <summary>
        /// Clears all <see cref="FeedbackBase" />s in this form.
        /// </summary>
        public void ClearFeedback()
        {
            // Only unbinds the view; allModels, allCases and displayModel keep their contents, so
            // a later UpdateDisplayModel, for example from a checkbox click, shows the items
            // again.
            this.objectListView.SetObjects(null);
        }

        /// <inheritdoc />
        protected override void SetResources()
        {
            // Base texts are applied first so the assignments below take precedence.
            base.SetResources();

            // Setting translations
            this.Text = Strings.ViewerExpertFeedback;
            // Buttons that create something get a "+ " prefix; remove and delete actions are left
            // without it.
            this.toolStripButtonAddDamagefeedback.Text = "+ " + Strings.ViewerDamageType;
            this.toolStripButtonAddAdvice.Text = "+ " + Strings.ViewerAdvice;
            this.toolStripButtonAddNotice.Text = "+ " + Strings.ViewerNote;
            this.toolStripButtonAddRpmLabel.Text = "+ " + Strings.ViewerTurningSpeed;
            this.toolStripButtonAddMachineStatusLabel.Text = "+ " + Strings.ViewerMachineStatus;
            this.toolStripButtonCreateCase.Text = "+ " + Strings.ViewerAddCase;
            this.toolStripButtonRemoveFromCase.Text = Strings.ViewerRemoveFromCase;
            this.toolStripButtonDeleteFeedback.Text = Strings.ViewerDeleteComments;
            this.checkBoxShowExternalFeedback.Text = Strings.ViewerShowExternalFeedback;

            // Columns
            this.olvColumnType.Text = Strings.ViewerFeedbackType;
            this.olvColumnSeverity.Text = Strings.ViewerSeverity;
            this.olvColumnData.Text = Strings.ViewerContent;
            this.olvColumnCertainty.Text = Strings.ViewerConfidence;
            this.olvColumnStartDate.Text = Strings.ViewerLabelStartDate;
            this.olvColumnEndDate.Text = Strings.ViewerLabelEndDate;
            this.olvColumnText.Text = Strings.ViewerCommentText;
            this.olvColumnChangeDate.Text = Strings.CaptionChangeDate;
            this.olvColumnChangeUser.Text = Strings.User;
        }

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // Base load runs first; the display refresh below depends on the form state it sets
            // up.
            base.OnLoad(e);

            // Has to be in OnLoad(), as it should not be called from SetSignal() during deserialization, as it relies
            // on properties of the borderless form which are not set during deserialization. It could also be called
            // from SetTopLevel, but as this is still in the deserialization process, the value would not be correctly
            // set there either.
            UpdateDisplayModel();
            UpdateActions();
        }

        private void OnButtonAddFeedbackClick(object sender, EventArgs e)
        {
            // A single timestamp is used for both the create and change stamps so they are
            // identical on a new item.
            var now = DateTime.UtcNow;
            // Cursor X values are OLE Automation dates; Min and Max order them so start never
            // exceeds end whichever cursor is on the left. For example, base 45000.5 and measure
            // 45000.25 give start from 45000.25 and end from 45000.5.
            var start = DateTime.FromOADate(Math.Min(BaseCursorValues.X, MeasureCursorValues.X));
            var end = DateTime.FromOADate(Math.Max(BaseCursorValues.X, MeasureCursorValues.X));

            // A new damage feedback starts with Unset type, severity and confidence. Its
            // visibility is Shared when the license allows internal customer feedback and
            // CustomerOnly otherwise. It is not yet in any list.
            var item = new DamageFeedback() {
                DamageTypes = new List<DamageType>() {DamageType.Unset},
                ExpertConfidence = DamageConfidence.Unset,
                ExpertSeverity = ExpertDamageSeverity.Unset,
                MeasuringPointId = this.currentSignal.ConfigurationGuid,
                RangeEndDate = end,
                RangeStartDate = start,
                CreateDate = now,
                CreateUser = CurrentUser,
                ChangeUser = CurrentUser,
                ChangeDate = now,
                Visibility = ViewerLicense.CanSeeInternalCustomerFeedback ? FeedbackVisibility.Shared : FeedbackVisibility.CustomerOnly,
                Text = string.Empty,
                KpiPelrimex = new List<string>(),
            };

            // The item enters the lists only if the editor returns OK; on cancel it is dropped.
            EditDamageFeedback(item);
        }

        private void EditDamageFeedback(DamageFeedback value)
        {
            // The editor receives this same instance. Afterwards, List.Contains (which uses the
            // item's Equals) tells an existing item from a new one.
            using (var editorForm = new ExpertFeedbackEditorForm(value))
            {
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    if (this.allModels.Contains(value))
                    {
                        FeedbackEdited?.Invoke(value);
                    }
                    else
                    {
                        this.allModels.Add(value);
                        // New items are appended to displayModel without going through
                        // GetItemVisiblity, so they stay visible until the next
                        // UpdateDisplayModel.
                        this.displayModel.Add(value);
                        DamageFeedbackAdded?.Invoke(value);
                    }

                    // Rebuilds the rows from the bound objects, preserving view state, so the new
                    // or changed values and groups appear.
                    this.objectListView.BuildList(true);
                }
            }
        }

        private void OnToolStripButtonAddNoticeClick(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow;
            // Same cursor ordering as for damage feedback: the range spans from the earlier to the
            // later cursor.
            var start = DateTime.FromOADate(Math.Min(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            var end = DateTime.FromOADate(Math.Max(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            DateTime.SpecifyKind(start, DateTimeKind.Utc);
            DateTime.SpecifyKind(end, DateTimeKind.Utc);

            // Notices get the same audit stamps, visibility rule and measuring point as other
            // feedback, but no confidence or severity fields.
            var notice = new Notice() {
                Visibility = ViewerLicense.CanSeeInternalCustomerFeedback ? FeedbackVisibility.Shared : FeedbackVisibility.CustomerOnly,
                ChangeDate = now,
                ChangeUser = this.CurrentUser,
                CreateDate = now,
                CreateUser = this.CurrentUser,
                KpiPelrimex = new List<string>(),
                MeasuringPointId = this.currentSignal.ConfigurationGuid,
                RangeStartDate = start,
                RangeEndDate = end,
            };

            EditNotice(notice);
        }

        private void EditNotice(Notice value)
        {
            // Same add-or-edit pattern as EditDamageFeedback, but new items raise NoticeAdded.
            using (var editorForm = new NoticeEditorForm(value))
            {
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    if (this.allModels.Contains(value))
                    {
                        FeedbackEdited?.Invoke(value);
                    }
                    else
                    {
                        this.allModels.Add(value);
                        this.displayModel.Add(value);
                        NoticeAdded?.Invoke(value);
                    }

                    this.objectListView.BuildList(true);
                }
            }
        }

        /// <summary>
        /// An item is shown if any one of the four rules below returns true; anything else is
        /// hidden. Example: a Shared item with the checkbox unchecked is hidden for every license.
        /// </summary>
        private bool GetItemVisiblity(FeedbackBase item)
        {
            // Hide feedback which should not be displayed at all
            if (item.Visibility == FeedbackVisibility.ExpertsOnly && ViewerLicense.CanSeeInternalExpertFeedback) { return true; }
            // Each restricted visibility is shown only to a license holding the matching right:
            // ExpertsOnly needs the expert right and CustomerOnly needs the customer right.
            if (item.Visibility == FeedbackVisibility.CustomerOnly && ViewerLicense.CanSeeInternalCustomerFeedback) { return true; }

            // Hide external comments when external feedback should not be displayed
            if (item.Visibility == FeedbackVisibility.Shared
                && ViewerLicense.CanSeeInternalExpertFeedback
                && this.checkBoxShowExternalFeedback.Checked
                && !item.ChangeUser.ToLowerInvariant().Contains("vendor.example")) { return true; }

            // Hide internal feedback when indicated when by the user
            if (item.Visibility == FeedbackVisibility.Shared
                && ViewerLicense.CanSeeInternalCustomerFeedback
                && this.checkBoxShowExternalFeedback.Checked
                && item.ChangeUser.ToLowerInvariant().Contains("vendor.example")) { return true; }

            // No rule matched. This includes Shared items when the checkbox is unchecked, and
            // Shared items whose author group does not fit the user's right; for example, an
            // author name without the fixed fragment seen by a customer-only license.
            return false;
        }

        /// <summary>
        /// CheckBox toggles Checked before raising Click, so the refilter reads the new state.
        /// </summary>
        private void CheckBoxShowExternalFeedback_Click(object sender, EventArgs e)
        {
            UpdateDisplayModel();
        }

        private void ToolStripButtonAdvice_Click(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow;

            // Advice marks a single moment: only the base cursor is used, and the start and end of
            // the range are equal.
            var date = DateTime.FromOADate(this.BaseCursorValues.X);
            DateTime.SpecifyKind(date, DateTimeKind.Utc);

            var item = new ExpertAdvice() {
                Advice = new List<AdviceType> {AdviceType.Unset},
                ExpertConfidence = DamageConfidence.Unset,
                MeasuringPointId = this.currentSignal.ConfigurationGuid,
                RangeEndDate = date,
                RangeStartDate = date,
                CreateDate = now,
                CreateUser = CurrentUser,
                ChangeUser = CurrentUser,
                ChangeDate = now,
                Visibility = ViewerLicense.CanSeeInternalCustomerFeedback ? FeedbackVisibility.Shared : FeedbackVisibility.CustomerOnly,
                Text = string.Empty,
                KpiPelrimex = new List<string>(),
            };

            // As with the other types, the advice is kept only if its editor returns OK.
            EditAdvice(item);
        }

        private void EditAdvice(ExpertAdvice advice)
        {
            // Same add-or-edit pattern, but advice raises AdviceEdited instead of FeedbackEdited
            // when an existing item changes.
            using (var editor = new ExpertAdviceEditorForm(advice))
            {
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    if (this.allModels.Contains(advice))
                    {
                        AdviceEdited?.Invoke(advice);
                    }
                    else
                    {
                        this.allModels.Add(advice);
                        this.displayModel.Add(advice);
                        AdviceAdded?.Invoke(advice);
                    }

                    this.objectListView.BuildList(true);
                }
            }
        }

        private void OnToolStripButtonAddRpmLabelClick(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow;
            var start = DateTime.FromOADate(Math.Min(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            var end = DateTime.FromOADate(Math.Max(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            DateTime.SpecifyKind(start, DateTimeKind.Utc);
            DateTime.SpecifyKind(end, DateTimeKind.Utc);

            // The turning frequency is copied from the form property at creation, so it reflects
            // the value set by the caller before the click.
            var item = new RpmLabel() {
                TurningFrequency = this.TurningFrequency,
                ExpertConfidence = DamageConfidence.Unset,
                MeasuringPointId = this.currentSignal.ConfigurationGuid,
                RangeEndDate = end,
                RangeStartDate = start,
                CreateDate = now,
                CreateUser = CurrentUser,
                ChangeUser = CurrentUser,
                ChangeDate = now,
                Determinable = true, // First value should be a valid label
                Visibility = ViewerLicense.CanSeeInternalCustomerFeedback ? FeedbackVisibility.Shared : FeedbackVisibility.CustomerOnly,
                Text = string.Empty,
                KpiPelrimex = new List<string>(),
            };

            EditRpm(item);
        }

        private void EditRpm(RpmLabel value)
        {
            // The editor gets every RPM label that is not deleted and currently visible. When an
            // existing label is edited, this set includes the label itself.
            var siblings = this.allModels.FindAll(item => item is RpmLabel && !item.Deleted && GetItemVisiblity(item));

            using (var editForm = new RpmLabelEditForm(value, siblings))
            {
                if (editForm.ShowDialog() == DialogResult.OK)
                {
                    if (this.allModels.Contains(value))
                    {
                        FeedbackEdited?.Invoke(value);
                    }
                    else
                    {
                        this.allModels.Add(value);
                        this.displayModel.Add(value);
                        RpmLabelAdded?.Invoke(value);
                    }

                    this.objectListView.BuildList(true);
                }
            }
        }

        private void OnToolStripButtonAddOnOffClick(object sender, EventArgs e)
        {
            var now = DateTime.UtcNow;
            var start = DateTime.FromOADate(Math.Min(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            var end = DateTime.FromOADate(Math.Max(this.BaseCursorValues.X, this.MeasureCursorValues.X));
            DateTime.SpecifyKind(start, DateTimeKind.Utc);
            DateTime.SpecifyKind(end, DateTimeKind.Utc);

            // A new machine status label starts with a threshold of 0.0; the user sets the real
            // value in the editor.
            var item = new MachineStatusLabel() {
                Threshold = 0.0,
                ExpertConfidence = DamageConfidence.Unset,
                MeasuringPointId = this.currentSignal.ConfigurationGuid,
                RangeEndDate = end,
                RangeStartDate = start,
                CreateDate = now,
                CreateUser = CurrentUser,
                ChangeUser = CurrentUser,
                ChangeDate = now,
                Visibility = ViewerLicense.CanSeeInternalCustomerFeedback ? FeedbackVisibility.Shared : FeedbackVisibility.CustomerOnly,
                Text = string.Empty,
                KpiPelrimex = new List<string>(),
            };

            EditMachineStatus(item);
        }

        private void EditMachineStatus(MachineStatusLabel value)
        {
            // The editor receives the signal's current Y-axis unit along with the label.
            using (var editorForm = new OnOffLabelForm(value, this.currentSignal.CoordinateSystem.YAxis.CurrentUnit))
            {
                if (editorForm.ShowDialog() == DialogResult.OK)
                {
                    if (this.allModels.Contains(value))
                    {
                        FeedbackEdited?.Invoke(value);
                    }
                    else
                    {
                        this.allModels.Add(value);
                        this.displayModel.Add(value);
                        MachineStatusLabelAdded?.Invoke(value);
                    }

                    this.objectListView.BuildList(true);
                }
            }
        }

        /// <summary>
        /// Walks all listed objects, not just the selected ones, so deselected items get Selected
        /// reset too. ItemSelected fires for every row on each change; for example, five rows give
        /// five callbacks.
        /// </summary>
        private void ObjectListView_SelectionChanged(object sender, EventArgs e)
        {
            foreach (var selectedObject in this.objectListView.Objects)
            {
                // * Toggle selected state of items for creation of case from those

                if (!(selectedObject is FeedbackBase item)) { continue; }

                item.Selected = this.objectListView.SelectedObjects.Contains(item);

                ItemSelected?.Invoke(item);
            }

            // The selection count drives the enabled state of the case and delete buttons.
            UpdateActions();
        }

        /// <summary>
        /// Dispatches on the runtime type of the selected object to the matching editor. If no
        /// branch matches, including when nothing is selected, the double-click does nothing.
        /// </summary>
        private void OnObjectListViewMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only hit test this list!
            if (this.objectListView.SelectedObject is ExpertAdvice)
            {
                EditAdvice((ExpertAdvice) this.objectListView.SelectedObject);
            }
            else if (this.objectListView.SelectedObject is DamageFeedback)
            {
                EditDamageFeedback((DamageFeedback) this.objectListView.SelectedObject);
            }
            else if (this.objectListView.SelectedObject is MachineStatusLabel)
            {
                EditMachineStatus((MachineStatusLabel) this.objectListView.SelectedObject);
            }
            else if (this.objectListView.SelectedObject is RpmLabel)
            {
                EditRpm((RpmLabel) this.objectListView.SelectedObject);
            }
            else if (this.objectListView.SelectedObject is Notice)
            {
                EditNotice((Notice) this.objectListView.SelectedObject);
            }
        }

        /// <summary>
        /// Returns an image-list key: the severity enum name for damage feedback rows.
        /// </summary>
        private object SeverityImageGetter(object rowobject)
        {
            if (rowobject is DamageFeedback feedbackObject)
            {
                return feedbackObject.ExpertSeverity.ToString();
            }

            // Other row types return an empty key, which has no entry in the image list, so their
            // severity cell stays blank.
            return string.Empty;
        }

        /// <summary>
        /// Drawing is suspended while the list is refiltered, rebound and resized, so the
        /// intermediate states are not painted.
        /// </summary>
        private void UpdateDisplayModel()
        {
            try
            {
                // That's a bad boy
                NativeMethods.Suspend(this.Handle);

                this.displayModel.Clear();
                // Deleted items are always excluded; the rest pass through GetItemVisiblity, which
                // depends on license and checkbox state.
                this.displayModel.AddRange(this.allModels.FindAll(a => !a.Deleted && this.GetItemVisiblity(a)));
                this.objectListView.SetObjects(this.displayModel);
                // Columns are first sized to their content and then to their header text.
                this.objectListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                this.objectListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                // Adds 10 pixels of padding to each column after auto-sizing; for example, a
                // column sized to 80 ends up at 90.
                foreach (var olvColumn in this.objectListView.Columns)
                {
                    ((ColumnHeader) olvColumn).Width += 10;
                }
            }
            finally
            {
                // Unbad it again
                NativeMethods.Resume(Handle);
                // Runs in finally, so drawing resumes and the form repaints even if filtering or
                // binding throws.
                Invalidate();
            }
        }

        /// <summary>
        /// Handles the remove-from-case button: each selected feedback loses its case, and
        /// FeedbackEdited reports the change.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            foreach (var selectedObject in this.objectListView.SelectedObjects)
            {
                if (!(selectedObject is FeedbackBase feedbackBase)) { continue; }

                feedbackBase.Case = null;
                FeedbackEdited.Invoke(feedbackBase);
            }

            // Refreshing the objects and rebuilding the columns regroups the rows, so the items
            // move to the "without case" group.
            this.objectListView.RefreshObjects(this.displayModel);
            this.objectListView.RebuildColumns();
        }

        /// <summary>
        /// Turns a DamageConfidence into its localized resource text. Unset values and values of
        /// any other type produce an empty cell.
        /// </summary>
        private string CertaintyToStringConverter(object value)
        {
            var result = string.Empty;

            if (value is DamageConfidence damageConfidence)
            {
                // undefined values are simply left out
                if (damageConfidence != DamageConfidence.Unset) { result = StringResourceHelper.GetResourceString(damageConfidence); }
            }

            return result;
        }

        /// <summary>
        /// Opens the case editor with the known cases. An Id that already exists in allCases is
        /// treated as an edit; any other Id registers a new case for this signal. All selected
        /// feedback is then attached to that case.
        /// </summary>
        private void OnToolStripButtonAddToCaseClick(object sender, EventArgs e)
        {
            using (var form = new CaseEditorForm(this.allCases, null))
            {
                // On cancel, nothing changes: no case is stored and no item is reassigned.
                if (form.ShowDialog() != DialogResult.OK) { return; }

                var now = DateTime.UtcNow;


                form.Case.ChangeUser = this.CurrentUser;
                // Change stamps are set for both new and existing cases; the create stamps and
                // measuring point below are set only for new ones.
                form.Case.ChangeDate = now;
                // This has to stay here, because creation of the id is, erm, suboptimal
                if (this.allCases.Exists(c => c.Id.Equals(form.Case.Id)))
                {
                    CaseEdited.Invoke(form.Case);
                }
                else
                {
                    form.Case.CreateDate = now;
                    form.Case.CreateUser = this.CurrentUser;
                    form.Case.MeasuringPointId = this.currentSignal.ConfigurationGuid;
                    this.allCases.Add(form.Case);
                    CaseAdded?.Invoke(form.Case);
                }

                // Each selected feedback is attached to the case and stamped with the user and its
                // own current time before FeedbackEdited is raised.
                foreach (var selectedObject in this.objectListView.SelectedObjects)
                {
                    if (!(selectedObject is FeedbackBase feedbackBase)) { continue; }

                    feedbackBase.Case = form.Case;
                    feedbackBase.ChangeDate = DateTime.UtcNow;
                    feedbackBase.ChangeUser = this.CurrentUser;
                    FeedbackEdited?.Invoke(feedbackBase);
                }

                // Regroups the rows so the items appear under the case's group.
                this.objectListView.RefreshObjects(this.displayModel);
                this.objectListView.RebuildColumns();
            }
        }

        /// <summary>
        /// Recomputes button states from the current selection and signal.
        /// </summary>
        private void UpdateActions()
        {
            // The create-case, delete and remove-from-case buttons are enabled only when at least
            // one row is selected.
            this.toolStripButtonCreateCase.Enabled = this.toolStripButtonDeleteFeedback.Enabled = this.toolStripButtonRemoveFromCase.Enabled =
                                                             this.objectListView.SelectedObjects.Count > 0;
            // The machine status button is enabled only when the signal's combined name contains a
            // fixed marker substring.
            this.toolStripButtonAddMachineStatusLabel.Enabled = this.currentSignal.CombinedName.Contains("RMSh");
        }

        private void ToolStripButtonDeleteFeedback_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms with OK.
            if (MessageBoxContainer.Show(() => Strings.ConfirmDelete, () => Strings.MenuDelete, MessageBoxButtons.OKCancel) !=
                DialogResult.OK) { return; }

            foreach (var selectedObject in this.objectListView.SelectedObjects)
            {
                if (!(selectedObject is FeedbackBase feedbackBase)) { continue; }

                // The item is marked as deleted and stamped before FeedbackDeleted is raised, so
                // the receiver sees the final state.
                feedbackBase.Deleted = true;
                feedbackBase.ChangeUser = CurrentUser;
                feedbackBase.ChangeDate = DateTime.UtcNow;
                FeedbackDeleted?.Invoke(feedbackBase);

                // Removed from both lists so the item disappears from this form, independent of
                // the Deleted filter in UpdateDisplayModel.
                allModels.Remove(feedbackBase);
                displayModel.Remove(feedbackBase);
            }

            // Refreshes the view against the reduced displayModel.
            this.objectListView.RefreshObjects(this.displayModel);
            this.objectListView.RebuildColumns();
        }

        /// <summary>
        /// Maps an empty or missing case name to the shared "without case" group label; any other
        /// name is used as it stands.
        /// </summary>
        private string GroupAspectToStringConverter(object value)
        {
            var aspectString = value as string;

            if (string.IsNullOrEmpty(aspectString)) { aspectString = Strings.ViewerLabelWithoutCase; }

            return aspectString;
        }

        /// <summary>
        /// Uses the runtime class name as the image key, for example "RpmLabel". A type without a
        /// registered key shows no icon.
        /// </summary>
        private object TypeImageGetter(object rowobject)
        {
            return rowobject.GetType().Name;
        }

        /// <summary>
        /// Clears the Selected flag on every model when the window closes.
        /// </summary>
        private void ExpertFeedbackForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnselectAllItems();
        }

        private void UnselectAllItems()
        {
            foreach (var feedbackBase in allModels)
            {
                feedbackBase.Selected = false;
            }
        }

        /// <summary>
        /// Find returns null when no case matches, so an existing Case reference on the item is
        /// overwritten with null in that situation.
        /// </summary>
        private void AttachCasesToLabels()
        {
            foreach (var item in allModels)
            {
                item.Case = this.allCases.Find(c => c.Id.Equals(item.CaseId));
            }
        }

        /// <summary>
        /// The image list is created by this form, so it is disposed here; everything else is left
        /// to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.imageList?.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Generated code

        /// <summary>
        /// Designer-built layout and event wiring; for example, the remove-from-case button calls
        /// ToolStripButton1_Click and the machine status button calls
        /// OnToolStripButtonAddOnOffClick. The ##-prefixed texts are replaced in SetResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpertFeedbackForm));
            this.objectListView = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnType = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnSeverity = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnData = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCertainty = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnStartDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnEndDate = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnText = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnChangeUser = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnChangeDate = new BrightIdeasSoftware.OLVColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.checkBoxShowExternalFeedback = new System.Windows.Forms.CheckBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddDamagefeedback = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddAdvice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddNotice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddRpmLabel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddMachineStatusLabel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCreateCase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveFromCase = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteFeedback = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.objectListView)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // objectListView
            // 
            this.objectListView.AllColumns.Add(this.olvColumnType);
            this.objectListView.AllColumns.Add(this.olvColumnSeverity);
            this.objectListView.AllColumns.Add(this.olvColumnData);
            this.objectListView.AllColumns.Add(this.olvColumnCertainty);
            this.objectListView.AllColumns.Add(this.olvColumnStartDate);
            this.objectListView.AllColumns.Add(this.olvColumnEndDate);
            this.objectListView.AllColumns.Add(this.olvColumnText);
            this.objectListView.AllColumns.Add(this.olvColumnChangeUser);
            this.objectListView.AllColumns.Add(this.olvColumnChangeDate);
            this.objectListView.BackColor = System.Drawing.SystemColors.Window;
            this.objectListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objectListView.CellPadding = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.objectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnType,
            this.olvColumnSeverity,
            this.olvColumnData,
            this.olvColumnCertainty,
            this.olvColumnStartDate,
            this.olvColumnEndDate,
            this.olvColumnText,
            this.olvColumnChangeUser,
            this.olvColumnChangeDate});
            this.objectListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListView.FullRowSelect = true;
            this.objectListView.GridLines = true;
            this.objectListView.HideSelection = false;
            this.objectListView.Location = new System.Drawing.Point(10, 75);
            this.objectListView.Margin = new System.Windows.Forms.Padding(0);
            this.objectListView.Name = "objectListView";
            this.objectListView.OwnerDraw = true;
            this.objectListView.RowHeight = 25;
            this.objectListView.SelectColumnsOnRightClick = false;
            this.objectListView.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.objectListView.ShowGroups = false;
            this.objectListView.ShowImagesOnSubItems = true;
            this.objectListView.ShowItemToolTips = true;
            this.objectListView.Size = new System.Drawing.Size(1180, 520);
            this.objectListView.SortGroupItemsByPrimaryColumn = false;
            this.objectListView.TabIndex = 0;
            this.objectListView.UseCompatibleStateImageBehavior = false;
            this.objectListView.UseExplorerTheme = true;
            this.objectListView.UseHotItem = true;
            this.objectListView.UseOverlays = false;
            this.objectListView.UseTranslucentHotItem = true;
            this.objectListView.UseTranslucentSelection = true;
            this.objectListView.View = System.Windows.Forms.View.Details;
            this.objectListView.SelectionChanged += new System.EventHandler(this.ObjectListView_SelectionChanged);
            this.objectListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnObjectListViewMouseDoubleClick);
            // 
            // olvColumnType
            // 
            this.olvColumnType.AspectName = "Type";
            this.olvColumnType.CellPadding = null;
            this.olvColumnType.CellVerticalAlignment = System.Drawing.StringAlignment.Center;
            this.olvColumnType.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnType.Text = "";
            this.olvColumnType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnType.Width = 56;
            // 
            // olvColumnSeverity
            // 
            this.olvColumnSeverity.AspectName = "ExpertSeverity";
            this.olvColumnSeverity.CellPadding = null;
            this.olvColumnSeverity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnSeverity.Text = "";
            this.olvColumnSeverity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnSeverity.Width = 79;
            // 
            // olvColumnData
            // 
            this.olvColumnData.AspectName = "DisplayData";
            this.olvColumnData.CellPadding = null;
            this.olvColumnData.Text = "##Data";
            this.olvColumnData.Width = 128;
            // 
            // olvColumnCertainty
            // 
            this.olvColumnCertainty.AspectName = "ExpertConfidence";
            this.olvColumnCertainty.CellPadding = null;
            this.olvColumnCertainty.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnCertainty.Text = "##Certainty";
            this.olvColumnCertainty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvColumnCertainty.Width = 81;
            // 
            // olvColumnStartDate
            // 
            this.olvColumnStartDate.AspectName = "RangeStartDateLocal";
            this.olvColumnStartDate.CellPadding = null;
            this.olvColumnStartDate.Text = "##Start";
            this.olvColumnStartDate.Width = 162;
            // 
            // olvColumnEndDate
            // 
            this.olvColumnEndDate.AspectName = "RangeEndDateLocal";
            this.olvColumnEndDate.CellPadding = null;
            this.olvColumnEndDate.Text = "##End";
            this.olvColumnEndDate.Width = 95;
            // 
            // olvColumnText
            // 
            this.olvColumnText.AspectName = "DisplayText";
            this.olvColumnText.CellPadding = null;
            this.olvColumnText.Text = "##Note";
            this.olvColumnText.Width = 150;
            // 
            // olvColumnChangeUser
            // 
            this.olvColumnChangeUser.AspectName = "ChangeUser";
            this.olvColumnChangeUser.CellPadding = null;
            this.olvColumnChangeUser.Text = "##Change user";
            // 
            // olvColumnChangeDate
            // 
            this.olvColumnChangeDate.AspectName = "ChangeDateLocal";
            this.olvColumnChangeDate.CellPadding = null;
            this.olvColumnChangeDate.Text = "##ChangeDate";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.checkBoxShowExternalFeedback);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(10, 595);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1180, 31);
            this.panelBottom.TabIndex = 2;
            // 
            // checkBoxShowExternalFeedback
            // 
            this.checkBoxShowExternalFeedback.AutoSize = true;
            this.checkBoxShowExternalFeedback.Checked = true;
            this.checkBoxShowExternalFeedback.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowExternalFeedback.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkBoxShowExternalFeedback.Location = new System.Drawing.Point(0, 14);
            this.checkBoxShowExternalFeedback.Name = "checkBoxShowExternalFeedback";
            this.checkBoxShowExternalFeedback.Size = new System.Drawing.Size(1180, 17);
            this.checkBoxShowExternalFeedback.TabIndex = 0;
            this.checkBoxShowExternalFeedback.Text = "##Show external feedback";
            this.checkBoxShowExternalFeedback.UseVisualStyleBackColor = true;
            this.checkBoxShowExternalFeedback.Click += new System.EventHandler(this.CheckBoxShowExternalFeedback_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddDamagefeedback,
            this.toolStripButtonAddAdvice,
            this.toolStripButtonAddNotice,
            this.toolStripButtonAddRpmLabel,
            this.toolStripButtonAddMachineStatusLabel,
            this.toolStripButtonCreateCase,
            this.toolStripButtonRemoveFromCase,
            this.toolStripButtonDeleteFeedback});
            this.toolStrip.Location = new System.Drawing.Point(10, 40);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(1180, 35);
            this.toolStrip.TabIndex = 0;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonAddDamagefeedback
            // 
            this.toolStripButtonAddDamagefeedback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddDamagefeedback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDamagefeedback.Name = "toolStripButtonAddDamagefeedback";
            this.toolStripButtonAddDamagefeedback.Size = new System.Drawing.Size(69, 27);
            this.toolStripButtonAddDamagefeedback.Text = "+Feedback";
            this.toolStripButtonAddDamagefeedback.Click += new System.EventHandler(this.OnButtonAddFeedbackClick);
            // 
            // toolStripButtonAddAdvice
            // 
            this.toolStripButtonAddAdvice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddAdvice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddAdvice.Image")));
            this.toolStripButtonAddAdvice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddAdvice.Name = "toolStripButtonAddAdvice";
            this.toolStripButtonAddAdvice.Size = new System.Drawing.Size(69, 27);
            this.toolStripButtonAddAdvice.Text = "##+Advice";
            this.toolStripButtonAddAdvice.Click += new System.EventHandler(this.ToolStripButtonAdvice_Click);
            // 
            // toolStripButtonAddNotice
            // 
            this.toolStripButtonAddNotice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddNotice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddNotice.Name = "toolStripButtonAddNotice";
            this.toolStripButtonAddNotice.Size = new System.Drawing.Size(54, 27);
            this.toolStripButtonAddNotice.Text = "+Notice";
            this.toolStripButtonAddNotice.Click += new System.EventHandler(this.OnToolStripButtonAddNoticeClick);
            // 
            // toolStripButtonAddRpmLabel
            // 
            this.toolStripButtonAddRpmLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddRpmLabel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddRpmLabel.Image")));
            this.toolStripButtonAddRpmLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddRpmLabel.Name = "toolStripButtonAddRpmLabel";
            this.toolStripButtonAddRpmLabel.Size = new System.Drawing.Size(58, 27);
            this.toolStripButtonAddRpmLabel.Text = "##+RPM";
            this.toolStripButtonAddRpmLabel.Click += new System.EventHandler(this.OnToolStripButtonAddRpmLabelClick);
            // 
            // toolStripButtonAddMachineStatusLabel
            // 
            this.toolStripButtonAddMachineStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddMachineStatusLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddMachineStatusLabel.Name = "toolStripButtonAddMachineStatusLabel";
            this.toolStripButtonAddMachineStatusLabel.Size = new System.Drawing.Size(106, 27);
            this.toolStripButtonAddMachineStatusLabel.Text = "##Machine Status";
            this.toolStripButtonAddMachineStatusLabel.Click += new System.EventHandler(this.OnToolStripButtonAddOnOffClick);
            // 
            // toolStripButtonCreateCase
            // 
            this.toolStripButtonCreateCase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCreateCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreateCase.Name = "toolStripButtonCreateCase";
            this.toolStripButtonCreateCase.Size = new System.Drawing.Size(94, 27);
            this.toolStripButtonCreateCase.Text = "##Create group";
            this.toolStripButtonCreateCase.Click += new System.EventHandler(this.OnToolStripButtonAddToCaseClick);
            // 
            // toolStripButtonRemoveFromCase
            // 
            this.toolStripButtonRemoveFromCase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRemoveFromCase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveFromCase.Image")));
            this.toolStripButtonRemoveFromCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveFromCase.Name = "toolStripButtonRemoveFromCase";
            this.toolStripButtonRemoveFromCase.Size = new System.Drawing.Size(103, 27);
            this.toolStripButtonRemoveFromCase.Text = "##Remove group";
            this.toolStripButtonRemoveFromCase.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripButtonDeleteFeedback
            // 
            this.toolStripButtonDeleteFeedback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDeleteFeedback.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteFeedback.Image")));
            this.toolStripButtonDeleteFeedback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteFeedback.Name = "toolStripButtonDeleteFeedback";
            this.toolStripButtonDeleteFeedback.Size = new System.Drawing.Size(108, 27);
            this.toolStripButtonDeleteFeedback.Text = "##Delete selection";
            this.toolStripButtonDeleteFeedback.Click += new System.EventHandler(this.ToolStripButtonDeleteFeedback_Click);
            // 
            // ExpertFeedbackForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 636);
            this.Controls.Add(this.objectListView);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.toolStrip);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "ExpertFeedbackForm";
            this.Sizeable = true;
            this.Text = "ExpertFeedbackForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExpertFeedbackForm_FormClosed);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.objectListView, 0);
            ((System.ComponentModel.ISupportInitialize)(this.objectListView)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Control fields created in InitializeComponent; the constructor and methods above expect
        /// all of them to be non-null.
        /// </summary>
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButtonAddDamagefeedback;
        private ToolStripButton toolStripButtonAddNotice;
        private Panel panelBottom;
        private CheckBox checkBoxShowExternalFeedback;
        private ObjectListView objectListView;
        private OLVColumn olvColumnType;
        private OLVColumn olvColumnSeverity;
        private OLVColumn olvColumnCertainty;
        private OLVColumn olvColumnData;
        private OLVColumn olvColumnText;
        private OLVColumn olvColumnStartDate;
        private OLVColumn olvColumnChangeUser;
        private ToolStripButton toolStripButtonAddAdvice;
        private ToolStripButton toolStripButtonAddRpmLabel;
        private ToolStripButton toolStripButtonAddMachineStatusLabel;
        private OLVColumn olvColumnEndDate;
        private OLVColumn olvColumnChangeDate;
        private ToolStripButton toolStripButtonRemoveFromCase;
        private ToolStripButton toolStripButtonCreateCase;
        private ToolStripButton toolStripButtonDeleteFeedback;

        #endregion
    }
}
