/*
 * Holds the settings of a report template (header, footer, cover sheet, alarm filters, time window
 * and which charts and tables to include) and makes copies of it under a new identity.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Report;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.LibInternal.Database.Model.Helpers.Report
{
	public abstract class ReportTemplateBase
	{
		/// <summary>
		/// Each new template gets a freshly generated Identifier, so separately created templates
		/// start out with distinct identities.
		/// </summary>
		protected ReportTemplateBase()
		{
			Identifier = Guid.NewGuid();
		}

		public Guid Identifier { get; set; }
		public string HeaderText { get; set; }
		public bool ShowPagenumbers { get; set; }
		public string HeaderPictureFilename { get; set; }
		public bool ShowHeadersAndFooters { get; set; }
		public bool ShowCoverSheet { get; set; }
		public bool MainAlarm { get; set; }
		public bool PreAlarm { get; set; }
		public bool NoAlarm { get; set; }
		public bool UndefinedAlarm { get; set; }
		public bool ShowTimeSignal { get; set; }
		public bool ShowSpectrum { get; set; }
		public bool ShowOnlyLastSpectrum { get; set; }
		public bool ShowTrend { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		public ReportConstraint TimeConstraint { get; set; }
		public AlarmConstraint AlarmConstraint { get; set; }
		public TimeRange TimeRange { get; set; }
		public string Comment { get; set; }
		public string Name { get; set; }
		public string CoversheetText { get; set; }
		public string CoverSheetImageFileName { get; set; }
		public string FooterText { get; set; }
		public string FooterPictureFilename { get; set; }
		public int Days { get; set; }
		public bool ShowCharValueTable { get; set; }
		public bool ShowMeasurementPointImages { get; set; }
		public string OutputPath { get; set; }
		public bool CharValError { get; set; }
		public bool ShowComments { get; set; }

		/// <summary>
		/// Returns a ReportTemplate with every property declared here copied, except Identifier,
		/// which is regenerated, and Name, which gets the localized copy prefix. With prefix text P
		/// and Name "Weekly" the copy is named "P Weekly", and a null Name gives "P " with a
		/// trailing space. A property added to this class must also be added to this initializer,
		/// or copies will silently get its default value.
		/// </summary>
		public ReportTemplateBase Clone() =>
			new ReportTemplate
			{
				AlarmConstraint = this.AlarmConstraint,
				CharValError = this.CharValError,
				Comment = this.Comment,
				CoverSheetImageFileName = this.CoverSheetImageFileName,
				CoversheetText = this.CoversheetText,
				Days = this.Days,
				EndDate = this.EndDate,
				FooterPictureFilename = this.FooterPictureFilename,
				FooterText = this.FooterText,
				HeaderPictureFilename = this.HeaderPictureFilename,
				HeaderText = this.HeaderText,
				Identifier = Guid.NewGuid(),
				MainAlarm = this.MainAlarm,
				Name = $"{Strings.ReportCopyOf} {this.Name}",
				NoAlarm = this.NoAlarm,
				OutputPath = this.OutputPath,
				PreAlarm = this.PreAlarm,
				ShowCharValueTable = this.ShowCharValueTable,
				ShowComments = this.ShowComments,
				ShowCoverSheet = this.ShowCoverSheet,
				ShowHeadersAndFooters = this.ShowHeadersAndFooters,
				ShowMeasurementPointImages = this.ShowMeasurementPointImages,
				ShowOnlyLastSpectrum = this.ShowOnlyLastSpectrum,
				ShowPagenumbers = this.ShowPagenumbers,
				ShowSpectrum = this.ShowSpectrum,
				ShowTimeSignal = this.ShowTimeSignal,
				ShowTrend = this.ShowTrend,
				StartDate = this.StartDate,
				TimeConstraint = this.TimeConstraint,
				TimeRange = this.TimeRange,
				UndefinedAlarm = this.UndefinedAlarm
			};
	}
}
