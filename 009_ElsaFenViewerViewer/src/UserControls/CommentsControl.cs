/*
 * Shows the comments of every signal in a container as one list grouped by signal, lets the user
 * edit the text and X position of a single selected comment, and reports each user action back
 * through the delegates given to the constructor. SetSignalContainer fills the shared
 * commentsModel list from each signal's Comments and hands it to the list view.
 * AddSingleCommentItem and DeleteComments keep that list in step with what is added or removed.
 * Selection changes drive highlighting and UpdateEditors, which loads the editors, while
 * UpdateActions enables buttons and editors from the selection count. An edited X value is checked
 * against the signal's X axis and turned into new comment values by interpolating the signal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.UserControls {

    public class CommentsControl : ToolWindowForm, ICommentsControl {    

        #region Fields (24) 

        /// <summary>
        /// Invoked after selection highlighting changes; unlike the delegates below it is readonly
        /// and is not cleared by ClearAllDelegates or Dispose.
        /// </summary>
        readonly OnViewerRefreshNeededDelegate onRefreshNeeded;
        private OnAddCommentDelegate onAddComment;
        private OnCommentChangeDelegate onCommentChange;
        private OnDeleteCommentDelegate onDeleteComments;
        private OnReArrangeCommentsDelegate onReArrangeComments;
        private OnShowCommentsChangeDelegate onShowCommentsChange;
        /// <summary>
        /// Set by SetSignalContainer; while null, UpdateActions disables both the list view and the
        /// Add button.
        /// </summary>
        private ISignalContainerBase signals;
        private TextBox textBoxComment;
        private SecondaryButton buttonAddComment;
        private Label labelCommentText;
        private SecondaryButton buttonDeleteComments;
        private CheckBox checkBoxShowComments;
        private SecondaryButton buttonRearrange;
        private Label labelXValue;
        private DoubleInputBox doubleInputBox;
        private ObjectListView ListViewComments;
        private BrightIdeasSoftware.OLVColumn olvColumnText;
        /// <summary>
        /// Hidden column bound to each comment's Signal, used only as the group key so comments are
        /// grouped per signal.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn olvColumnSignal;
        /// <summary>
        /// Flat list of the comments of all signals, in container order; it is the collection
        /// handed to the list view, and adds and deletes update it before the view is rebuilt.
        /// </summary>
        readonly List<IViewerCommentItem> commentsModel = new List<IViewerCommentItem>();
        private InnerPanel Panel;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Every delegate is checked before any control is created, so a null one throws
        /// ArgumentNullException before InitializeComponent runs.
        /// </summary>
        public CommentsControl(OnAddCommentDelegate addComment,
                               OnCommentChangeDelegate commentChange,
                               OnDataSetCommentChangeDelegate dataSetCommentChange,
                               OnDeleteCommentDelegate deleteComments,
                               OnReArrangeCommentsDelegate rearrangeComments,
                               OnShowCommentsChangeDelegate showCommentsChange,
                               OnViewerRefreshNeededDelegate refreshNeeded,
                               SignalDescription titleResource) {
            // Set first because Localize, called below, builds the window title from it.
            TitleResourceName = titleResource;

			if (addComment == null) {
                throw new ArgumentNullException("addComment");
            }

            if (commentChange == null) {
                throw new ArgumentNullException("commentChange");
            }

            if (dataSetCommentChange == null) {
                throw new ArgumentNullException("dataSetCommentChange");
            }

            if (deleteComments == null) {
                throw new ArgumentNullException("deleteComments");
            }

            if (rearrangeComments == null) {
                throw new ArgumentNullException("rearrangeComments");
            }

            if (showCommentsChange == null) {
                throw new ArgumentNullException("showCommentsChange");
            }

            if (refreshNeeded == null) {
                throw new ArgumentNullException("refreshNeeded");
            }

            // Localize sets the control captions only when components is non-null, so it must be
            // assigned before Localize runs.
            components = new Container();
            InitializeComponent();
            Localize();

            this.onAddComment = addComment;
            this.onCommentChange = commentChange;
            this.onDeleteComments = deleteComments;
            this.onReArrangeComments = rearrangeComments;
            this.onShowCommentsChange = showCommentsChange;
            this.onRefreshNeeded = refreshNeeded;

            // Groups are keyed by the hidden Signal column and titled by
            // OnGroupKeyToTitleConverter.
            this.olvColumnSignal.GroupKeyToTitleConverter =
                OnGroupKeyToTitleConverter;
            this.ListViewComments.ShowGroups = true;
            this.ListViewComments.AlwaysGroupByColumn = olvColumnSignal;

            // Leaving the text box commits the edit to the owner through onCommentChange; typing
            // alone only updates the comment locally.
            this.textBoxComment.LostFocus += TextBoxCommentFocusLost;

            MakeBorderless();
        }

        #endregion Constructors 

        #region Properties (3) 

        /// <summary>
        /// Counts rows in the list view, which may differ from commentsModel until the view is
        /// rebuilt.
        /// </summary>
        public int CommentCount {
            get {
                return this.ListViewComments.Items.Count;
            }
        }

        public int GroupCount {
            get {
                return this.ListViewComments.Groups.Count;
            }
        }

        public bool EnableAddNewComment {
            get {
                return this.buttonAddComment.Enabled;
            }
            set {
                this.buttonAddComment.Enabled = value;
            }
        }

        #endregion Properties 

        #region Methods (24) 

        // Public Methods (6) 

        public void AddSingleCommentItem(IBaseData signal, IViewerCommentItem viewerCommentItem) {
            // The signal is only validated here; a signal without a coordinate system is rejected
            // because UpdateEditors reads its X axis for the new comment.
            if (signal == null) {
                throw new ArgumentNullException("signal");
            }

            if (viewerCommentItem == null) {
                throw new ArgumentNullException("viewerCommentItem");
            }

            if (signal.CoordinateSystem == null) {
                throw new NullReferenceException(
                    "The coordinate system must be assigned!");
            }
            
            // The item goes into commentsModel, the list given to the view, and BuildList(true)
            // rebuilds rows from it while keeping the view state.
            this.commentsModel.Add(viewerCommentItem);

            ListViewComments.BeginUpdate();
            this.ListViewComments.SelectedObjects.Clear();
            this.ListViewComments.BuildList(true);
            // Selecting the new comment raises the selection event, which highlights it and loads
            // it into the editors.
            this.ListViewComments.SelectedObject = viewerCommentItem;
            ListViewComments.EndUpdate();

            this.UpdateEditors();
            // Selecting the whole text lets the user type over the comment's current text straight
            // away.
            this.textBoxComment.SelectAll();
            this.UpdateActions();
        }

        /// <summary>
        /// Clears Highlight on every comment of every signal in the container from
        /// SetSignalContainer, then highlights and selects only the dragged item.
        /// </summary>
        public void ChangeHighlightState(IViewerCommentItem draggedItem) {
            foreach (IBaseData signal in this.signals) {
                if (signal.Comments != null) {
                    foreach (IViewerCommentItem comment in signal.Comments) {
                        comment.Highlight = false;
                    }
                }
            }

            draggedItem.Highlight = true;
            this.ListViewComments.SelectedItems.Clear();
            this.ListViewComments.SelectedObject = draggedItem;
        }

        /// <summary>
        /// Detaches the owner's callbacks; the handlers below use null-conditional calls, so after
        /// this clicks and edits reach no owner code.
        /// </summary>
        public void ClearAllDelegates() {
            onAddComment = null;
            onCommentChange = null;
            onDeleteComments = null;
            onReArrangeComments = null;
            onShowCommentsChange = null;
        }

        /// <summary>
        /// Editors are reloaded only when the changed comment is the one being edited.
        /// </summary>
        public void RefreshComment(IViewerCommentItem viewerComment) {
            if (ListViewComments.SelectedObject == viewerComment) {
                this.UpdateEditors();
            }
        }

        public void SetDecimalPlaces(int decimalPlaces) {
            this.doubleInputBox.DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Replaces the whole model; on null an empty list is shown and UpdateActions disables the
        /// list view and the Add button.
        /// </summary>
        public void SetSignalContainer(ISignalContainerBase value) {
            this.signals = value;
            this.commentsModel.Clear();

            if (this.signals == null) {
                this.ListViewComments.SetObjects(this.commentsModel);
                this.UpdateActions();
                return;
            }

            // Signals whose Comments is null contribute nothing.
            foreach (IBaseData data in this.signals) {
                if (data.Comments != null) {
                    this.commentsModel.AddRange(data.Comments);
                }
            }

            this.ListViewComments.BeginUpdate();
            this.ListViewComments.SetObjects(this.commentsModel);
            this.ListViewComments.EndUpdate();
            this.UpdateActions();
        }

        /// <summary>
        /// Re-runs Localize when the base class refreshes resources.
        /// </summary>
        protected override void SetResources() {
            base.SetResources();
            this.Localize();
        }

        // Private Methods (17) 

        private static string OnGroupKeyToTitleConverter(object groupKey) {
            // The group key is the Signal value; any key that is not BaseData gets an empty group
            // title.
            var baseData = groupKey as BaseData;
            return baseData == null ? string.Empty : baseData.CombinedName;
        }

        /// <summary>
        /// Runs only for a single selection: it maps the box value back through the X axis,
        /// interpolates the signal there to get new values, and then notifies the owner.
        /// </summary>
        private void ChangeValues() {
            if (this.ListViewComments.SelectedObjects.Count == 1) {
                var comment = (ViewerCommentItem) this.ListViewComments.SelectedObject;
                double newValue =
                    comment.Signal.CoordinateSystem.XAxis.UnscaleValue(
                        this.doubleInputBox.Value);
                comment.Values = comment.Signal.Interpolate(newValue);

                // Notifies after Values has been replaced, so the owner sees the moved comment.
                onCommentChange?.Invoke(this, (ViewerCommentItem)ListViewComments.SelectedObject);

                this.UpdateEditors();
                this.UpdateActions();
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged when the stored option differs from the current
        /// state, which passes the option on through onShowCommentsChange.
        /// </summary>
        private void CommentsControlLoad(object sender, EventArgs e) {
            this.checkBoxShowComments.Checked =
                Options.Options.Instance.ViewerOptions.ShowComments;

            this.UpdateActions();
        }

        /// <summary>
        /// Collects the selected comments, lets the owner delete them, then drops them from
        /// commentsModel and rebuilds the list; the CommentList is disposed when done.
        /// </summary>
        private void DeleteComments() {
            using (CommentList deletedCommentItems = new CommentList()) {
                foreach (object item in this.ListViewComments.SelectedObjects)
                {
                    var comment = item as ViewerCommentItem;
                    if (comment != null) {
                        deletedCommentItems.BeginUpdate();
                        deletedCommentItems.Add(comment);
                        deletedCommentItems.EndUpdate();
                    }
                }

                // The owner is told before the local model changes, so it receives the same items
                // that are then removed here.
                onDeleteComments?.Invoke(this, new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        CommentsGenericList = deletedCommentItems
                    }));

                foreach (IViewerCommentItem comment in deletedCommentItems) {
                    this.commentsModel.Remove(comment);
                }

                // Rebuilding from the trimmed model removes the rows, and with them the selection,
                // of the deleted comments.
                this.ListViewComments.BuildList(true);
            }
        }

        /// <summary>
        /// Decides whether an edited X value is kept: it is rejected unless exactly one comment is
        /// selected and the value is allowed on that comment's X axis.
        /// </summary>
        private void DoubleInputBoxValueEdited(object sender, 
            EventArgs<DoubleEdited> e) {
            // Starts rejected, so every path that does not reach the range check refuses the
            // value.
            e.Data.Accept = false;
            
            if (this.ListViewComments.SelectedObjects.Count == 1) {

                var comment = this.ListViewComments.SelectedObject 
                    as ViewerCommentItem;
                if (comment != null) {
                    ICoordinateSystemBase coordinateSystem =
                        comment.Signal.CoordinateSystem;
                    double x = coordinateSystem.XAxis.UnscaleValue(this.doubleInputBox.Value);

                    // Date-time axes accept any value; otherwise the unscaled x must lie in the
                    // axis data range, e.g. with DataMinimum 0 and DataMaximum 10, x = 12 is
                    // rejected and x = 10 is accepted.
                    e.Data.Accept = 
                        coordinateSystem.XAxis.CurrentUnit.IsDateTime() ||
                        (x >= coordinateSystem.XAxis.DataMinimum &&
                         x <= coordinateSystem.XAxis.DataMaximum);

                    if (e.Data.Accept) {
                        this.ChangeValues();
                    }
                }
            }
        }

        /// <summary>
        /// Marks exactly the selected comments as highlighted, rebuilds each comment's texture, and
        /// asks the owner to redraw once for the whole pass.
        /// </summary>
        private void SetSelectedItems() {
            foreach (object o in this.ListViewComments.Objects) {
                var comment = o as ViewerCommentItem;
                if (comment != null) {
                    comment.Highlight =
                        ListViewComments.SelectedObjects.Contains(comment);
                    comment.PrepareTexture(true);
                }
            }       
            this.onRefreshNeeded.Invoke(this);
        }
        
        /// <summary>
        /// The title always gets localized; the control captions are set only when components is
        /// non-null.
        /// </summary>
        private void Localize() {
            this.Text = Strings.ViewerComments + " - " +
                        StringResourceHelper.GetResourceString(
                            this.TitleResourceName);

            if (this.components != null) {
                this.olvColumnText.Text = Strings.ViewerComments;
                this.buttonAddComment.Text = Strings.ViewerAddComment;
                this.buttonDeleteComments.Text = Strings.ViewerDeleteComments;
                this.buttonRearrange.Text = Strings.ViewerRearrange;
                this.checkBoxShowComments.Text = Strings.ViewerShowComments;
                this.labelCommentText.Text = Strings.ViewerCommentText;
                this.labelXValue.Text = Strings.ViewerXValue;
            }
        }
        
        /// <summary>
        /// The owner creates the comment, typically reporting it back through AddSingleCommentItem;
        /// focus then moves to the text box for typing.
        /// </summary>
        private void UltraButtonAddCommentClick(object sender, EventArgs e) {
            this.onAddComment?.Invoke(this);
            this.textBoxComment.Focus();
        }

        /// <summary>
        /// Deleting changes the selection count and row count, so the enabled states are
        /// recomputed.
        /// </summary>
        private void ButtonDeleteCommentsClick(object sender, EventArgs e) {
            this.DeleteComments();
            this.UpdateActions();
        }

        private void ButtonRearrangeClick(object sender, EventArgs e) {
            onReArrangeComments?.Invoke(this);
        }

        /// <summary>
        /// Both null checks are needed because CheckedChanged can fire during InitializeComponent,
        /// before the delegate is assigned.
        /// </summary>
        private void CheckBoxShowCommentsCheckedChanged(object sender, EventArgs e) {
            if (this.onShowCommentsChange != null &&
                this.checkBoxShowComments != null) {
                this.onShowCommentsChange.Invoke(this,
                                                 this.checkBoxShowComments.
                                                     Checked);
            }
        }

        /// <summary>
        /// Writes the box text into the selected comment, then reports that comment to the owner.
        /// </summary>
        private void TextBoxCommentFocusLost(object sender, EventArgs e) {
            this.UpdateCommentText();

            // The cast hands the owner the selected item as ViewerCommentItem, or null when no
            // single object is selected.
            this.onCommentChange?.Invoke(this, (ViewerCommentItem)ListViewComments.SelectedObject);

            this.UpdateActions();
        }

        /// <summary>
        /// With one comment selected, every keystroke updates that comment's Text and its row; the
        /// owner is not notified until focus is lost.
        /// </summary>
        private void TextBoxCommentValueChanged(object sender, EventArgs e) {
            if (this.ListViewComments.SelectedObjects.Count == 1) {
                this.UpdateCommentText();
            }

            this.UpdateActions();
        }

        /// <summary>
        /// Add needs at least one signal, Delete needs any selection, the editors need exactly one
        /// selected comment, and Rearrange and the checkbox need at least one row.
        /// </summary>
        private void UpdateActions() {
            this.buttonAddComment.Enabled = this.signals != null && this.signals.Count > 0;
            this.buttonDeleteComments.Enabled = this.ListViewComments.SelectedObjects.Count > 0;
            this.buttonRearrange.Enabled = this.ListViewComments.Items.Count > 0;
            this.textBoxComment.Enabled = this.ListViewComments.SelectedObjects.Count == 1;
            this.doubleInputBox.Enabled = this.ListViewComments.SelectedObjects.Count == 1;
            this.checkBoxShowComments.Enabled = this.ListViewComments.Items.Count > 0;
            this.ListViewComments.Enabled = this.signals != null;
        }
        
        /// <summary>
        /// Copies the text box into the comment only when exactly one is selected, then redraws the
        /// selected rows so the Text column shows the new value.
        /// </summary>
        private void UpdateCommentText() {
            if (this.ListViewComments.SelectedObjects.Count == 1) {
                var comment = this.ListViewComments.SelectedObject
                    as ViewerCommentItem;
                if (comment != null) {
                    comment.Text = this.textBoxComment.Text;
                }

                this.ListViewComments.RefreshSelectedObjects();
            }
        }

        /// <summary>
        /// Loads the editors from the selection: with zero or several comments selected they are
        /// blanked, with one they show its text and scaled X value.
        /// </summary>
        private void UpdateEditors() {
            if (this.ListViewComments.SelectedObjects.Count == 0 ||
                this.ListViewComments.SelectedObjects.Count > 1) {
                // Setting Text raises TextChanged, but UpdateCommentText skips it here because the
                // selection count is not one.
                this.textBoxComment.Text = string.Empty;
                // NaN leaves the X value box without a number.
                this.doubleInputBox.Value = double.NaN;
            }
            else {
                var comment =
                    this.ListViewComments.SelectedObject as ViewerCommentItem;
                if (comment != null && comment.Signal != null) {
                    // Setting Text raises TextChanged, which writes the same text back into the
                    // selected comment.
                    this.textBoxComment.Text = comment.Text;
                    // The stored X value is in the signal's raw units and is shown scaled through
                    // the X axis; DoubleInputBoxValueEdited maps it back with UnscaleValue.
                    this.doubleInputBox.Value =
                        comment.Signal.CoordinateSystem.XAxis.ScaleValue(comment.Values.X);

                    // Date-time units switch the input box to date-time mode, all other units to
                    // plain number entry.
                    this.doubleInputBox.Mode = comment.Signal.CoordinateSystem.
                        XAxis.CurrentUnit.IsDateTime()
                                                   ? DoubleInputBoxMode.DateTime
                                                   : DoubleInputBoxMode.Double;

                    this.labelXValue.Text =
                        string.Format("X [{0}]:",
                                      comment.Signal.CoordinateSystem.XAxis.CurrentUnit);
                }
            }
            // Re-evaluates the enabled states for the selection just loaded.
            this.UpdateActions();
        }

        /// <summary>
        /// Highlighting runs before the editors are loaded, so the diagram redraw request goes out
        /// first.
        /// </summary>
        private void ListViewCommentsItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            SetSelectedItems();
            this.UpdateEditors();
        }
        #endregion Methods 

        #region Interface members
        /// <summary>
        /// Drops the owner's delegates when disposing so the form keeps no references to its
        /// owner's handlers.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.onAddComment = null;
                this.onCommentChange = null;
                this.onDeleteComments = null;
                this.onReArrangeComments = null;
                this.onShowCommentsChange = null;
            }

            base.Dispose(disposing);
        }

        #endregion Interface members

        #region Windows Form Designer generated code (1) 

        /// <summary>
        /// Builds the layout: the list fills the space above a button row and a bottom panel
        /// holding the X value box and a multiline text box capped at 250 characters; the signal
        /// column is registered but kept hidden.
        /// </summary>
        private void InitializeComponent() {
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.buttonAddComment = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.labelCommentText = new System.Windows.Forms.Label();
            this.buttonDeleteComments = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.checkBoxShowComments = new System.Windows.Forms.CheckBox();
            this.buttonRearrange = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.labelXValue = new System.Windows.Forms.Label();
            this.doubleInputBox = new DoubleInputBox();
            this.ListViewComments = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnText = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnSignal = new BrightIdeasSoftware.OLVColumn();
            this.Panel = new InnerPanel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ListViewComments)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxComment
            // 
            this.textBoxComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComment.Enabled = false;
            this.textBoxComment.Location = new System.Drawing.Point(0, 15);
            this.textBoxComment.MaxLength = 250;
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComment.Size = new System.Drawing.Size(390, 70);
            this.textBoxComment.TabIndex = 6;
            this.textBoxComment.TextChanged += new System.EventHandler(this.TextBoxCommentValueChanged);
            // 
            // buttonAddComment
            // 
            this.buttonAddComment.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonAddComment.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAddComment.Location = new System.Drawing.Point(0, 10);
            this.buttonAddComment.Name = "buttonAddComment";
            this.buttonAddComment.Size = new System.Drawing.Size(100, 25);
            this.buttonAddComment.TabIndex = 2;
            this.buttonAddComment.Text = "Add comment";
            this.buttonAddComment.UseVisualStyleBackColor = true;
            this.buttonAddComment.Click += new System.EventHandler(this.UltraButtonAddCommentClick);
            // 
            // labelCommentText
            // 
            this.labelCommentText.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCommentText.Location = new System.Drawing.Point(0, 0);
            this.labelCommentText.Name = "labelCommentText";
            this.labelCommentText.Size = new System.Drawing.Size(390, 15);
            this.labelCommentText.TabIndex = 0;
            this.labelCommentText.Text = "Comment text:";
            // 
            // buttonDeleteComments
            // 
            this.buttonDeleteComments.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonDeleteComments.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonDeleteComments.Location = new System.Drawing.Point(110, 10);
            this.buttonDeleteComments.Name = "buttonDeleteComments";
            this.buttonDeleteComments.Size = new System.Drawing.Size(110, 25);
            this.buttonDeleteComments.TabIndex = 3;
            this.buttonDeleteComments.Text = "Delete comment(s)";
            this.buttonDeleteComments.UseVisualStyleBackColor = true;
            this.buttonDeleteComments.Click += new System.EventHandler(this.ButtonDeleteCommentsClick);
            // 
            // checkBoxShowComments
            // 
            this.checkBoxShowComments.Location = new System.Drawing.Point(350, 10);
            this.checkBoxShowComments.Name = "checkBoxShowComments";
            this.checkBoxShowComments.Size = new System.Drawing.Size(165, 25);
            this.checkBoxShowComments.TabIndex = 5;
            this.checkBoxShowComments.Text = "Im Diagramm anzeigen";
            this.checkBoxShowComments.CheckedChanged += new System.EventHandler(this.CheckBoxShowCommentsCheckedChanged);
            // 
            // buttonRearrange
            // 
            this.buttonRearrange.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.buttonRearrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonRearrange.Location = new System.Drawing.Point(230, 10);
            this.buttonRearrange.Name = "buttonRearrange";
            this.buttonRearrange.Size = new System.Drawing.Size(110, 25);
            this.buttonRearrange.TabIndex = 4;
            this.buttonRearrange.Text = "Rearrange";
            this.buttonRearrange.UseVisualStyleBackColor = true;
            this.buttonRearrange.Click += new System.EventHandler(this.ButtonRearrangeClick);
            // 
            // labelXValue
            // 
            this.labelXValue.Location = new System.Drawing.Point(0, 0);
            this.labelXValue.Name = "labelXValue";
            this.labelXValue.Size = new System.Drawing.Size(125, 13);
            this.labelXValue.TabIndex = 0;
            this.labelXValue.Text = "X value:";
            // 
            // doubleInputBox
            // 
            this.doubleInputBox.AllowNegativeValues = true;
            this.doubleInputBox.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBox.DecimalPlaces = 3;
            this.doubleInputBox.Location = new System.Drawing.Point(0, 15);
            this.doubleInputBox.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBox.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.Double;
            this.doubleInputBox.Name = "doubleInputBox";
            this.doubleInputBox.ReadOnly = false;
            this.doubleInputBox.Size = new System.Drawing.Size(120, 25);
            this.doubleInputBox.TabIndex = 8;
            this.doubleInputBox.TabStop = false;
            this.doubleInputBox.TooltipResourceName = null;
            this.doubleInputBox.UnitString = "";
            this.doubleInputBox.Value = double.NaN;
            this.doubleInputBox.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.DoubleInputBoxValueEdited);
            // 
            // ListViewComments
            // 
            this.ListViewComments.AllColumns.Add(this.olvColumnText);
            this.ListViewComments.AllColumns.Add(this.olvColumnSignal);
            this.ListViewComments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnText});
            this.ListViewComments.Cursor = System.Windows.Forms.Cursors.Default;
            this.ListViewComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewComments.FullRowSelect = true;
            this.ListViewComments.HideSelection = false;
            this.ListViewComments.Location = new System.Drawing.Point(10, 40);
            this.ListViewComments.Name = "ListViewComments";
            this.ListViewComments.OwnerDraw = true;
            this.ListViewComments.OwnerDrawnHeader = true;
            this.ListViewComments.RowHeight = 16;
            this.ListViewComments.ShowHeaderInAllViews = false;
            this.ListViewComments.ShowItemToolTips = true;
            this.ListViewComments.Size = new System.Drawing.Size(520, 180);
            this.ListViewComments.TabIndex = 10;
            this.ListViewComments.UseCompatibleStateImageBehavior = false;
            this.ListViewComments.UseTranslucentSelection = true;
            this.ListViewComments.View = System.Windows.Forms.View.Details;
            this.ListViewComments.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListViewCommentsItemSelectionChanged);
            // 
            // olvColumnText
            // 
            this.olvColumnText.AspectName = "Text";
            this.olvColumnText.CellPadding = null;
            this.olvColumnText.FillsFreeSpace = true;
            this.olvColumnText.Groupable = false;
            this.olvColumnText.Text = "";
            // 
            // olvColumnSignal
            // 
            this.olvColumnSignal.AspectName = "Signal";
            this.olvColumnSignal.CellPadding = null;
            this.olvColumnSignal.DisplayIndex = 1;
            this.olvColumnSignal.Hideable = false;
            this.olvColumnSignal.IsEditable = false;
            this.olvColumnSignal.IsVisible = false;
            // 
            // Panel
            // 
            this.Panel.Location = new System.Drawing.Point(1, 15);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(535, 0);
            this.Panel.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panel3);
            this.panelBottom.Controls.Add(this.panel2);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(10, 265);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(520, 85);
            this.panelBottom.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonAddComment);
            this.panel1.Controls.Add(this.checkBoxShowComments);
            this.panel1.Controls.Add(this.buttonRearrange);
            this.panel1.Controls.Add(this.buttonDeleteComments);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(10, 220);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 45);
            this.panel1.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelXValue);
            this.panel2.Controls.Add(this.doubleInputBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 85);
            this.panel2.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxComment);
            this.panel3.Controls.Add(this.labelCommentText);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(130, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(390, 85);
            this.panel3.TabIndex = 10;
            // 
            // CommentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(540, 360);
            this.Controls.Add(this.ListViewComments);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBottom);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.MinimumSize = new System.Drawing.Size(540, 240);
            this.Name = "CommentsControl";
            this.Sizeable = true;
            this.Load += new System.EventHandler(this.CommentsControlLoad);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ListViewComments, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ListViewComments)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion

        #region Reimplementation of ToolWindow methods

        /// <summary>
        /// The members below expose the base form's own properties, events and BringToFront through
        /// the interfaces, with no added behavior.
        /// </summary>
        Form ICommentsControl.Owner {
            get { return base.Owner; }
            set { base.Owner = value; }
        }
        bool ICommentsControl.Enabled {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
                     

        event FormClosedEventHandler IToolWindowForm.FormClosed {
            add { base.FormClosed += value; }
            remove { base.FormClosed -= value; }
        }

        event EventHandler IToolWindowForm.Closed {
            add { base.Closed += value; }
            remove { base.Closed -= value; }
        }

        event EventHandler IToolWindowForm.Activated {
            add { base.Activated += value; }
            remove { base.Activated -= value; }
        }

        System.Drawing.Point IToolWindowForm.Location {
            get {
                return base.Location;
            }
            set {
                base.Location = value;
            }
        }

        System.Drawing.Size IToolWindowForm.Size {
            get {
                return base.Size;
            }
            set {
                base.Size = value;
            }
        }

        void IToolWindowForm.BringToFront() {
            base.BringToFront();
        }

        #endregion
    }

    /// <summary>
    /// Creates CommentsControl instances for code that works through ICommentsControlFactory,
    /// passing every argument straight to the constructor, so the same null checks apply.
    /// </summary>
    public class CommentsControlFactory : ICommentsControlFactory {

        #region Implementation of ICommentsControlFactory

        public ICommentsControl CreateCommentsControl(
            OnAddCommentDelegate addComment,
            OnCommentChangeDelegate commentChange,
            OnDataSetCommentChangeDelegate dataSetCommentChange,
            OnDeleteCommentDelegate deleteComments,
            OnReArrangeCommentsDelegate rearrangeComments,
            OnShowCommentsChangeDelegate showCommentsChange,
            OnViewerRefreshNeededDelegate refreshNeeded,
            SignalDescription titleResource) {

            return new CommentsControl(
                    addComment, commentChange, dataSetCommentChange, deleteComments,
                    rearrangeComments, showCommentsChange, refreshNeeded, titleResource);
        }

        #endregion
    }
}
