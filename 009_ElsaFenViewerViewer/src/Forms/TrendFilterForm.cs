/*
 * A dialog for choosing trends and filter criteria that previews the selected trend after
 * filtering. SetTrends must run before the dialog is shown. It builds one DistributionFilterModel
 * per eligible trend and binds them to a list view whose checkboxes are tied to each model's
 * Filter flag. It also creates FilterSettings from the source trends and hands them to the
 * FilterControl. From then on, checkbox changes, selection changes and filter edits all lead to
 * UpdateActions, which enables OK only when at least one trend is checked and the filter input is
 * valid. Selection and filter edits also redraw the preview. Callers read TrendsToFilter,
 * FilterSettings and ShowFilters after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Dialog zur Auswahl von Trends.
    /// </summary>
    public class TrendFilterForm : NuFormGlobalization, ITrendFilterForm
    {
        #region Public Properties
        /// <summary>
        /// Die Filtereinstellungen.
        /// </summary>
        public FilterSettings FilterSettings { get; set; }
        /// <summary>
        /// Alle Trends.
        /// </summary>
        public List<DistributionFilterModel> TrendsToFilter { get; private set; }
        /// <summary>
        /// Sind die Filtereinstellungen sichtbar?
        /// </summary>
        public bool ShowFilters => checkBoxShowFilters.Checked;
        /// <summary>
        /// Anzahl der ausgewählten Trends.
        /// </summary>
        public int SelectedTrends
        {
            // Counts the models whose Filter flag is set, which the list view's checkboxes toggle
            // through CheckedAspectName. TrendsToFilter is null until SetTrends runs.
            get { return TrendsToFilter.Count(distribution => distribution.Filter); }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Erzeuge neue Instanz.
        /// </summary>
        public TrendFilterForm()
        {
            #region Initialize Controls
            InitializeComponent();

            // The preview viewer is created in code rather than by the designer and docked into
            // the preview group box.
            viewer = new ViewerContainer<ITrend, PreviewViewer<ITrend>>
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.FixedSingle,
            };

            controlContainerPreview.Controls.Add(viewer);
            #endregion
            #region Initialize Binding and Event Handlers
            // Assigned as a delegate property, not added as an event handler, so it replaces the
            // null set in InitializeComponent.
            filterControl.FilterChanged = OnFilterchanged;
            #endregion

            MakeBorderless();
        }
        #endregion
        #region Private Fields
        /// <summary>
        /// Vorschaubereich.
        /// </summary>
        private readonly ViewerContainer<ITrend, PreviewViewer<ITrend>> viewer;
        #endregion
        #region GUI Controls
        #region GUI Controls Events
        /// <summary>
        /// Beim Setzen der Resourcenstrings.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerFilterTrends;
            olvColumnText.Text = Strings.ViewerTrends;
            controlContainerPreview.Text = Strings.ViewerTrendPreview;
            checkBoxShowFilters.Text = Strings.ViewerShowFilters;
        }
        /// <summary>
        /// Setze die Trends welche gefiltert werden können.
        /// </summary>
        /// <param name="sourceTrends">Ausgangstrends.</param>
        public void SetTrends(List<ITrend> sourceTrends)
        {
            #region Erzeuge KenngrössenListe
            // Clears any preview left over from a previous call before the list is rebuilt.
            viewer.Viewer.Reset();
            TrendsToFilter = new List<DistributionFilterModel>();
            // Additional channels and alarm trends are left out of the selectable list, yet
            // FilterSettings below is still built from the full sourceTrends.
            foreach (var trend in sourceTrends.Where(trend => !trend.IsAdditionalChannel && !(trend is AlarmTrend)))
            {
                // Minimum and Maximum are copied from the trend's Y range.
                var distribution = new DistributionFilterModel
                {
                    Trend = trend,
                    Text = trend.CharacValueName,
                    Minimum = trend.MinY,
                    Maximum = trend.MaxY,
                };
                TrendsToFilter.Add(distribution);
            }
            #endregion
            objectListViewAllTrends.SetObjects(TrendsToFilter);
            // A fresh FilterSettings replaces any earlier one, and the FilterControl is
            // initialised with that same instance.
            FilterSettings = new FilterSettings(sourceTrends);
            filterControl.Init(FilterSettings);
            #region Rest
            // Sets the OK button state for the newly loaded list.
            UpdateActions();
            #endregion
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Zeigt den Dialog modal an.
        /// </summary>
        /// <returns>Das Resultat des Dialogs.</returns>
        public DialogResult ShowModalDialog()
        {
            // Exposes ShowDialog through ITrendFilterForm.
            return ShowDialog();
        }
        /// <summary>
        /// Aktiviert/deaktiviert veränderbare Controls, abhängig von der Auswahl im Dialog.
        /// </summary>
        private void UpdateActions()
        {
            // Both conditions must hold. For example, three checked trends with invalid filter
            // input still disable OK, and valid input with no trend checked does too.
            okCancelDistributionSelectionForm.EnableButtonOk = (SelectedTrends > 0) && filterControl.HasValidInput;
        }
        private void OnObjectListViewAllTrendsSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateActions();
            // SelectedIndexChanged also fires when the selection is cleared; in that case the last
            // preview stays on screen.
            if (objectListViewAllTrends.SelectedObject != null)
            {
                UpdateTrendPreview();
            }
        }
        private void UpdateTrendPreview()
        {
            // Reset comes first so a previous trend never lingers; the additions are bracketed by
            // BeginUpdate and EndUpdate.
            viewer.Viewer.Reset();
            viewer.Viewer.BeginUpdate();
            {
                if (objectListViewAllTrends.SelectedObject is DistributionFilterModel trendFilterModel)
                {
                    // Applies the current date range and filters to the selected trend. A null
                    // result means nothing matched, so the viewer shows the no-results text
                    // instead of a curve.
                    var trend = trendFilterModel.Trend.Filter(FilterSettings.StartDate, FilterSettings.EndDate, FilterSettings.Filters);
                    if (trend == null)
                    {
                        viewer.Viewer.EmptyViewerText = EmptyViewerText.ViewerNoFilterResults;
                    }
                    else
                    {
                        viewer.Viewer.Add(trend);
                        // Alarms are hidden on the trend shown in the preview.
                        trend.AlarmsVisible = false;
                    }
                }
            }
            viewer.Viewer.EndUpdate();
        }
        private void OnFilterchanged(FilterSettings settings)
        {
            // Stores the settings passed back by the FilterControl so that the preview and callers
            // reading FilterSettings use the latest values.
            FilterSettings = settings;
            UpdateActions();
            UpdateTrendPreview();
        }
        #endregion
        #endregion
        #region GUI Events
        #region Events
        private void ObjectListViewAllTrendsItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // ItemChecked fires after the check state has changed, so SelectedTrends already
            // counts the new Filter value.
            UpdateActions();
        }
        private void ObjectListViewAllTrends_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires for the row whose box is being toggled. Selecting that row makes the
            // selection handler refresh the preview for the clicked trend.
            objectListViewAllTrends.SelectedObject = objectListViewAllTrends.GetModelObject(e.Index);
        }
        #endregion
        #endregion
        #region Generated Code
        /// <summary>
        /// The list view's column shows each model's Text, and its checkboxes read and write each
        /// model's Filter.
        /// </summary>
        private ObjectListView objectListViewAllTrends;
        private OkCancel okCancelDistributionSelectionForm;
        private OLVColumn olvColumnText;
        private CheckBox checkBoxShowFilters;
        private ViewerGroupBox controlContainerPreview;
        private FilterControl filterControl;
        #region Windows Form Designer generated code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert
        /// werden.
        /// </summary>
        private void InitializeComponent()
        {
            objectListViewAllTrends = new ObjectListView();
            olvColumnText = new OLVColumn();
            okCancelDistributionSelectionForm = new OkCancel();
            checkBoxShowFilters = new CheckBox();
            controlContainerPreview = new ViewerGroupBox();
            filterControl = new FilterControl();
            ((System.ComponentModel.ISupportInitialize)objectListViewAllTrends).BeginInit();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Location = new System.Drawing.Point(639, 10);
            toolTip.SetToolTip(buttonClose, "Schließen");
            // 
            // objectListViewAllTrends
            // 
            objectListViewAllTrends.AllColumns.Add(olvColumnText);
            objectListViewAllTrends.CheckBoxes = true;
            objectListViewAllTrends.CheckedAspectName = "Filter";
            objectListViewAllTrends.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { olvColumnText });
            objectListViewAllTrends.Cursor = System.Windows.Forms.Cursors.Default;
            objectListViewAllTrends.FullRowSelect = true;
            objectListViewAllTrends.HideSelection = false;
            objectListViewAllTrends.Location = new System.Drawing.Point(10, 45);
            objectListViewAllTrends.Name = "objectListViewAllTrends";
            objectListViewAllTrends.ShowFilterMenuOnRightClick = false;
            objectListViewAllTrends.Size = new System.Drawing.Size(320, 250);
            objectListViewAllTrends.TabIndex = 0;
            objectListViewAllTrends.UseCompatibleStateImageBehavior = false;
            objectListViewAllTrends.UseCustomSelectionColors = true;
            objectListViewAllTrends.UseExplorerTheme = true;
            objectListViewAllTrends.UseHotItem = true;
            objectListViewAllTrends.UseTranslucentHotItem = true;
            objectListViewAllTrends.UseTranslucentSelection = true;
            objectListViewAllTrends.View = System.Windows.Forms.View.Details;
            objectListViewAllTrends.ItemCheck += ObjectListViewAllTrends_ItemCheck;
            objectListViewAllTrends.ItemChecked += ObjectListViewAllTrendsItemChecked;
            objectListViewAllTrends.SelectedIndexChanged += OnObjectListViewAllTrendsSelectedIndexChanged;
            // 
            // olvColumnText
            // 
            olvColumnText.AspectName = "Text";
            olvColumnText.CellPadding = null;
            olvColumnText.FillsFreeSpace = true;
            olvColumnText.Groupable = false;
            olvColumnText.Text = "";
            olvColumnText.Width = 0;
            // 
            // okCancelDistributionSelectionForm
            // 
            okCancelDistributionSelectionForm.BackColor = System.Drawing.SystemColors.Control;
            okCancelDistributionSelectionForm.ButtonCancelIsNo = false;
            okCancelDistributionSelectionForm.ButtonOkIsYes = false;
            okCancelDistributionSelectionForm.DialogResultButtonOk = DialogResult.OK;
            okCancelDistributionSelectionForm.Dock = DockStyle.Bottom;
            okCancelDistributionSelectionForm.EnableButtonCancel = true;
            okCancelDistributionSelectionForm.EnableButtonHelp = true;
            okCancelDistributionSelectionForm.EnableButtonOk = true;
            okCancelDistributionSelectionForm.Location = new System.Drawing.Point(10, 523);
            okCancelDistributionSelectionForm.Margin = new Padding(0);
            okCancelDistributionSelectionForm.MinimumSize = new System.Drawing.Size(400, 25);
            okCancelDistributionSelectionForm.Name = "okCancelDistributionSelectionForm";
            okCancelDistributionSelectionForm.ShowButtonCancel = true;
            okCancelDistributionSelectionForm.ShowButtonHelp = true;
            okCancelDistributionSelectionForm.ShowButtonOk = true;
            okCancelDistributionSelectionForm.Size = new System.Drawing.Size(649, 25);
            okCancelDistributionSelectionForm.TabIndex = 5;
            okCancelDistributionSelectionForm.TabStop = false;
            okCancelDistributionSelectionForm.TextButtonCancel = "Abbrechen";
            okCancelDistributionSelectionForm.TextButtonHelp = "Hilfe";
            okCancelDistributionSelectionForm.TextButtonOk = "OK";
            // 
            // checkBoxShowFilters
            // 
            checkBoxShowFilters.Location = new System.Drawing.Point(10, 495);
            checkBoxShowFilters.Name = "checkBoxShowFilters";
            checkBoxShowFilters.Size = new System.Drawing.Size(650, 22);
            checkBoxShowFilters.TabIndex = 23;
            checkBoxShowFilters.Text = "checkBox1";
            checkBoxShowFilters.UseVisualStyleBackColor = true;
            // 
            // controlContainerPreview
            // 
            controlContainerPreview.HeaderImage = null;
            controlContainerPreview.Location = new System.Drawing.Point(10, 305);
            controlContainerPreview.Margin = new Padding(0);
            controlContainerPreview.Mode = ContainerMode.Light;
            controlContainerPreview.Name = "controlContainerPreview";
            controlContainerPreview.Padding = new Padding(0, 20, 0, 0);
            controlContainerPreview.Retract = RetractMode.None;
            controlContainerPreview.Retracted = false;
            controlContainerPreview.Size = new System.Drawing.Size(650, 185);
            controlContainerPreview.TabIndex = 29;
            controlContainerPreview.TabStop = false;
            controlContainerPreview.Text = "controlContainerPreview";
            // 
            // filterControl
            // 
            filterControl.AutoSize = true;
            filterControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            filterControl.FilterChanged = null;
            filterControl.FilterSettings = null;
            filterControl.Location = new System.Drawing.Point(340, 45);
            filterControl.Margin = new Padding(0);
            filterControl.Name = "filterControl";
            filterControl.Size = new System.Drawing.Size(325, 245);
            filterControl.TabIndex = 30;
            filterControl.TabStop = false;
            // 
            // TrendFilterForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(669, 558);
            Controls.Add(filterControl);
            Controls.Add(controlContainerPreview);
            Controls.Add(checkBoxShowFilters);
            Controls.Add(okCancelDistributionSelectionForm);
            Controls.Add(objectListViewAllTrends);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "TrendFilterForm";
            Text = "DistributionSelectionForm";
            Controls.SetChildIndex(buttonClose, 0);
            Controls.SetChildIndex(objectListViewAllTrends, 0);
            Controls.SetChildIndex(okCancelDistributionSelectionForm, 0);
            Controls.SetChildIndex(checkBoxShowFilters, 0);
            Controls.SetChildIndex(controlContainerPreview, 0);
            Controls.SetChildIndex(filterControl, 0);
            ((System.ComponentModel.ISupportInitialize)objectListViewAllTrends).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #endregion
    }
}
