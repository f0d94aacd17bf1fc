/*
 * Edits a shared FilterSettings object through two panels: a checkable list of per-trend
 * distribution filters, with minimum and maximum boxes for the selected entry, and a start/end
 * date range. Init(settings) binds the settings and loads the boxes. Each accepted edit or reset
 * writes into FilterSettings or the selected DistributionFilterModel, then raises FilterChanged
 * with that same object. Settings hold dates as OLE Automation values in UTC, while the date boxes
 * show local time, so values are converted on the way in and out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
	public partial class FilterControl : UserControlGlobalization
	{

		#region Constructors

		public FilterControl()
		{
			InitializeComponent();
		}

		#endregion Constructors



		#region Public Properties

		/// <summary>
		/// Receives the current FilterSettings after each accepted change; every call site uses
		/// ?.Invoke, so leaving it null simply means nobody is told.
		/// </summary>
		public Action<FilterSettings> FilterChanged { get; set; }

		/// <summary>
		/// Compares the displayed local-time values, so equal start and end dates count as invalid;
		/// the channel minimum and maximum boxes are not checked here.
		/// </summary>
		public bool HasValidInput => doubleInputBoxStartDate.Value < doubleInputBoxEndDate.Value;

		/// <summary>
		/// Must be set by one of the Init overloads before any date edit or reset, because those
		/// handlers use it without a null test.
		/// </summary>
		public FilterSettings FilterSettings { get; set; }

		#endregion Public Properties



		#region Public Methods

		/// <summary>
		/// FromOADate yields an unspecified kind, which ToLocalTime treats as UTC; in a UTC+2 zone
		/// a stored 45000.5 shows as about 45000.583. UpdateEditFields runs last so the min/max
		/// boxes match the selection after rebinding.
		/// </summary>
		public void Init(FilterSettings settings)
		{
			FilterSettings = settings;
			doubleInputBoxStartDate.Value = DateTime.FromOADate(settings.StartDate).ToLocalTime().ToOADate();
			doubleInputBoxEndDate.Value = DateTime.FromOADate(settings.EndDate).ToLocalTime().ToOADate();
			objectListViewFilter.SetObjects(settings.Filters);
			UpdateEditFields();
		}

		/// <summary>
		/// Creates empty settings with no trends; the list and boxes are left as they are.
		/// </summary>
		public void Init()
		{
			FilterSettings = new FilterSettings(new System.Collections.Generic.List<ITrend>());
		}

		/// <summary>
		/// All four reset buttons get the same undo icon, a zero border and the same tooltip; the
		/// icon's width and height both come from ScaleX(18).
		/// </summary>
		protected override void SetResources()
		{
			base.SetResources();
			int buttonResetImageSize = ScaleX(18);
			Text = Strings.ViewerFilterTrends;
			// set texts
			labelStartDate.Text = Strings.ViewerLabelStartDate + ":";
			labelStartDate.Visible = true;
			labelEndDate.Text = Strings.ViewerLabelEndDate + ":";
			labelFilter.Text = Strings.ViewerLabelFilterWithAdditionalChannel + ":";
			labelFilterMax.Text = Strings.ViewerMaximum + ":";
			labelFilterMin.Text = Strings.ViewerMinimum + ":";
			// set button images
			buttonResetMin.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), buttonResetImageSize, buttonResetImageSize);
			buttonResetMin.FlatAppearance.BorderSize = 0;
			buttonResetMax.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), buttonResetImageSize, buttonResetImageSize);
			buttonResetMax.FlatAppearance.BorderSize = 0;
			buttonResetStartDate.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), buttonResetImageSize, buttonResetImageSize);
			buttonResetStartDate.FlatAppearance.BorderSize = 0;
			buttonResetEndDate.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), buttonResetImageSize, buttonResetImageSize);
			buttonResetEndDate.FlatAppearance.BorderSize = 0;
			// set group box titles
			controlContainerChannelFilter.Text = Strings.ViewerChannelFilter;
			controlContainerDateFilter.Text = Strings.ViewerDateFilter;
			// set tooltips
			toolTip.SetToolTip(buttonResetMin, Strings.ViewerResetToMeasuredValue);
			toolTip.SetToolTip(buttonResetMax, Strings.ViewerResetToMeasuredValue);
			toolTip.SetToolTip(buttonResetStartDate, Strings.ViewerResetToMeasuredValue);
			toolTip.SetToolTip(buttonResetEndDate, Strings.ViewerResetToMeasuredValue);
		}

		#endregion Public Methods



		#region Event Handling

		/// <summary>
		/// Restores the selected filter's lower bound to the trend's measured MinY, in both the box
		/// and the model; it does nothing without a DistributionFilterModel selected.
		/// </summary>
		private void OnButtonResetMinClick(object sender, System.EventArgs e)
		{
			if(objectListViewFilter.SelectedObject is DistributionFilterModel model)
			{
				doubleInputBoxFilterStart.UnitString = model.Trend.UnitY.LocalizedDisplayName();
				doubleInputBoxFilterStart.Value = model.Trend.MinY;
				model.Minimum = model.Trend.MinY;
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		private void OnButtonResetMaxClick(object sender, System.EventArgs e)
		{
			if(objectListViewFilter.SelectedObject is DistributionFilterModel model)
			{
				doubleInputBoxFilterEnd.UnitString = model.Trend.UnitY.LocalizedDisplayName();
				doubleInputBoxFilterEnd.Value = model.Trend.MaxY;
				model.Maximum = model.Trend.MaxY;
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		private void OnObjectListViewFilterCellClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
		{
			UpdateEditFields();
		}

		/// <summary>
		/// Accepts values in [Trend.MinY, Maximum): with MinY 0 and Maximum 10, both 0 and 9.999
		/// pass but 10 fails. On rejection Accept is not touched and nothing is raised.
		/// </summary>
		private void OnDoubleInputBoxFilterStartValueEdited(object sender, EventArgs<DoubleEdited> e)
		{
			if(objectListViewFilter.SelectedObject is DistributionFilterModel model && e.Data.Value >= model.Trend.MinY && e.Data.Value < model.Maximum)
			{
				model.Minimum = e.Data.Value;
				e.Data.Accept = true;
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		/// <summary>
		/// Mirror of the start handler: accepts values in (Minimum, Trend.MaxY], so the two bounds
		/// can never meet.
		/// </summary>
		private void OnDoubleInputBoxFilterEndValueEdited(object sender, EventArgs<DoubleEdited> e)
		{
			if(objectListViewFilter.SelectedObject is DistributionFilterModel model && e.Data.Value <= model.Trend.MaxY && e.Data.Value > model.Minimum)
			{
				model.Maximum = e.Data.Value;
				e.Data.Accept = true;
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		/// <summary>
		/// Stores MinimumDate directly as the settings value and shows its local-time form in the
		/// box.
		/// </summary>
		private void OnButtonResetStartDateClick(object sender, System.EventArgs e)
		{
			FilterSettings.StartDate = FilterSettings.MinimumDate.ToOADate();
			doubleInputBoxStartDate.Value = FilterSettings.MinimumDate.ToLocalTime().ToOADate();
			FilterChanged?.Invoke(FilterSettings);
		}

		private void OnButtonResetEndDateClick(object sender, System.EventArgs e)
		{
			FilterSettings.EndDate = FilterSettings.MaximumDate.ToOADate();
			doubleInputBoxEndDate.Value = FilterSettings.MaximumDate.ToLocalTime().ToOADate();
			FilterChanged?.Invoke(FilterSettings);
		}

		/// <summary>
		/// Accepts only dates not earlier than the local MinimumDate, then converts the accepted
		/// local value back to UTC before storing. Ordering against the end date is left to
		/// HasValidInput.
		/// </summary>
		private void OnDoubleInputBoxStartDateValueEdited(object sender, EventArgs<DoubleEdited> e)
		{
			e.Data.Accept = e.Data.DateTimeValue >= FilterSettings.MinimumDate.ToLocalTime();
			if(e.Data.Accept)
			{
				FilterSettings.StartDate = e.Data.DateTimeValue.ToUniversalTime().ToOADate();
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		private void OnDoubleInputBoxEndDateValueEdited(object sender, EventArgs<DoubleEdited> e)
		{
			e.Data.Accept = e.Data.DateTimeValue <= FilterSettings.MaximumDate.ToLocalTime();
			if(e.Data.Accept)
			{
				FilterSettings.EndDate = e.Data.DateTimeValue.ToUniversalTime().ToOADate();
				FilterChanged?.Invoke(FilterSettings);
			}
		}

		/// <summary>
		/// Selecting the toggled row makes the min/max boxes follow the item just checked or
		/// unchecked.
		/// </summary>
		private void OnObjectListViewFilterItemChecked(object sender, ItemCheckedEventArgs e)
		{
			objectListViewFilter.SelectedIndex = e.Item.Index;
			UpdateEditFields();
		}

		#endregion Event Handling



		#region Helpers

		/// <summary>
		/// The first two assignments are always overwritten below: a DistributionFilterModel
		/// selection enables the boxes and loads its limits and unit, while any other selection,
		/// including none, disables them and blanks them with NaN.
		/// </summary>
		private void UpdateEditFields()
		{
			doubleInputBoxFilterStart.Enabled = objectListViewFilter.SelectedObject != null;
			doubleInputBoxFilterEnd.Enabled = objectListViewFilter.SelectedObject != null;
			if(objectListViewFilter.SelectedObject is DistributionFilterModel model)
			{
				doubleInputBoxFilterStart.Enabled = true;
				doubleInputBoxFilterEnd.Enabled = true;
				doubleInputBoxFilterStart.UnitString = model.Trend.UnitY.LocalizedDisplayName();
				doubleInputBoxFilterStart.Value = model.Minimum;
				doubleInputBoxFilterEnd.UnitString = model.Trend.UnitY.LocalizedDisplayName();
				doubleInputBoxFilterEnd.Value = model.Maximum;
			}
			else
			{
				doubleInputBoxFilterStart.Enabled = false;
				doubleInputBoxFilterEnd.Enabled = false;
				doubleInputBoxFilterStart.Value = double.NaN;
				doubleInputBoxFilterStart.UnitString = string.Empty;
				doubleInputBoxFilterEnd.Value = double.NaN;
				doubleInputBoxFilterEnd.UnitString = string.Empty;
			}
		}

		#endregion Helpers
	}
}
