/*
 * Shows the trend startup options in a settings panel and writes them back. The constructor builds
 * the layout and then copies values from the shared Options.Options.Instance.StartupOptions into
 * the checkboxes and the day spinner. SaveOptions copies them back, together with the display type
 * and cursor drag mode picked in the two enum comboboxes. SetResources sets the localized texts
 * and fills those comboboxes with a fixed subset of enum values. Toggling the trend limit checkbox
 * turns the day count controls on or off through UpdateActions.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    public partial class TrendOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
    {
        public TrendOptionsControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the controls that
            // InitializeComponent creates.
            SetOptionsToControl();
        }

        public string Title
        {
            get { return Strings.ViewerPreviewOptions; }
        }

        public void SaveOptions()
        {
            Options.Options.Instance.StartupOptions.ShowAlarmsInTrendPreview = CheckBoxShowAlarmsInTrendPreview.Checked;
            Options.Options.Instance.StartupOptions.ShowAlarmsInTrend = CheckBoxShowAlarmsInTrend.Checked;
            Options.Options.Instance.StartupOptions.TrendDays = SpinEditorTrendDays.Value;
            Options.Options.Instance.StartupOptions.ShowTimesignalMarks = CheckBoxShowTimesignalMarks.Checked;
            Options.Options.Instance.StartupOptions.EnableTrendLimitation = checkBoxLimitTrend.Checked;
            Options.Options.Instance.StartupOptions.SetTrendCursorToEnd = checkBoxMoveCursorToEnd.Checked;
            // The display type is stored only when an item is selected and that item is a
            // DisplayTypes value; otherwise the earlier TrendDisplayType stays unchanged.
            if (enumComboboxDisplayTypes.SelectedValue != null
                && enumComboboxDisplayTypes.SelectedValue.Item is DisplayTypes displayType)
                Options.Options.Instance.StartupOptions.TrendDisplayType = displayType;
            Options.Options.Instance.StartupOptions.TrendDragMode = (DragMode)enumComboboxCursorPlacement.SelectedValue.Item;
        }

        public void SetOptionsToControl()
        {
            CheckBoxShowAlarmsInTrendPreview.Checked = Options.Options.Instance.StartupOptions.ShowAlarmsInTrendPreview;
            CheckBoxShowAlarmsInTrend.Checked = Options.Options.Instance.StartupOptions.ShowAlarmsInTrend;
            // The spinner is limited to the range Consts.MinimumTrendDays to
            // Consts.MaximumTrendDays, and the stored TrendDays is its starting value.
            SpinEditorTrendDays.InitSpinEdit(Consts.MinimumTrendDays, Consts.MaximumTrendDays,
                Options.Options.Instance.StartupOptions.TrendDays);
            CheckBoxShowTimesignalMarks.Checked = Options.Options.Instance.StartupOptions.ShowTimesignalMarks;
            checkBoxLimitTrend.Checked = Options.Options.Instance.StartupOptions.EnableTrendLimitation;
            checkBoxMoveCursorToEnd.Checked = Options.Options.Instance.StartupOptions.SetTrendCursorToEnd;
            // Called directly because assigning Checked the value it already has does not raise
            // CheckedChanged, so the handler alone could leave the enabled state out of step.
            UpdateActions();
        }

        protected override void SetResources()
        {
            base.SetResources();
            controlContainer.Text = Strings.ViewerPreviewOptions;
            controlContainerTrendPreview.Text = Strings.ViewerTrendPreview;
            infoControl.TextResource = "ViewerOptionsPreviewDescription";
            CheckBoxShowAlarmsInTrendPreview.Text = Strings.ViewerShowAlarms;
            CheckBoxShowAlarmsInTrend.Text = string.Format(Strings.ViewerRestartRequired, Strings.ViewerShowAlarms);
            LabelLimitTrendTo.Text = Strings.LimitTrendsTo;
            LabelDays.Text = Strings.Days;
            checkBoxLimitTrend.Text = Strings.LimitTrends;
            CheckBoxShowTimesignalMarks.Text = string.Format(Strings.ViewerRestartRequired, Strings.ViewerShowTimesignalMarks);
            controlContainerTrend.Text = Strings.ViewerTrend;
            controlContainerDisplayTypes.Text = Strings.ViewerOptionsDisplayTypes;
            checkBoxMoveCursorToEnd.Text = Strings.ViewerOptionsSetTrendToEnd;
            // Only the five listed values are offered, and the stored TrendDisplayType is passed
            // along with them; the drag mode combobox below works the same way with three values.
            enumComboboxDisplayTypes.FillComboboxSelective(typeof(DisplayTypes), Options.Options.Instance.StartupOptions.TrendDisplayType,
                new List<Enum> { DisplayTypes.Overlap, DisplayTypes.MultipleYAxes, DisplayTypes.Stack, DisplayTypes.Matrix, DisplayTypes.SmartMatrix });
            enumComboboxCursorPlacement.FillComboboxSelective(typeof(DragMode), Options.Options.Instance.StartupOptions.TrendDragMode,
                new List<Enum> { DragMode.Free, DragMode.NearestSample, DragMode.NearestPeak });
            controlContainerCursors.Text = Strings.ViewerCursorSettings;
            labelDragMode.Text = Strings.ViewerCursorDragMode + ":";
        }

        private void OnCheckBoxLimitTrendCheckedChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        /// <summary>
        /// The two labels and the spinner are enabled only while checkBoxLimitTrend is checked;
        /// SaveOptions still stores the spinner value when they are disabled.
        /// </summary>
        private void UpdateActions()
        {
            LabelDays.Enabled = checkBoxLimitTrend.Checked;
            LabelLimitTrendTo.Enabled = checkBoxLimitTrend.Checked;
            SpinEditorTrendDays.Enabled = checkBoxLimitTrend.Checked;
        }
    }
}
