/*
 * Shared constants for reporting: text keys, a page identifier, template and output folders,
 * limits, the logbook seed file and formatting helpers; const values are copied into calling
 * assemblies at compile time, so changing one needs those assemblies rebuilt.
 */
namespace ElsaFen.LibInternal.Tools.Report
{
	public static class ReportConstants
	{
		/// <summary>
		/// Each key's value equals its constant name without the Key prefix.
		/// </summary>
		public const string KeyReportTemplateAccessError                    = "ReportTemplateAccessError";
		public const string KeyErrorDatabaseSqliteNoValidDatabase           = "ErrorDatabaseSqliteNoValidDatabase";
		public const string KeySeeLogForDetailsSuAndRpg                     = "SeeLogForDetailsSuAndRpg";
		public const string KeyDataCouldNotBeLoaded                         = "DataCouldNotBeLoaded";
		public const string KeyDiagramCouldNotBeRendered                    = "DiagramCouldNotBeRendered";
		public const string KeyUnitsNotAvailable                            = "UnitsNotAvailable";
		public const string KeyErrorReportNoDataEntries                     = "ErrorReportNoDataEntries";
		public const string KeyError                                        = "Error";
		public const string KeyReportResultError                            = "ReportResultError";
		public const string KeyReportValidationErrorWrongFileFormat         = "ReportValidationErrorWrongFileFormat";
		public const string KeyReportValidationErrorTooManyLanguageTags     = "ReportValidationErrorTooManyLanguageTags";
		public const string KeyErrorReportTemplateNotValid                  = "ErrorReportTemplateNotValid";
		
		public const string OpenReportPageId                                = "349C7918-72B9-468E-85AA-A679CEAC00B4";
		/// <summary>
		/// Relative path, so file APIs resolve it against the process working directory; the two
		/// folders after it are absolute local paths.
		/// </summary>
		public const string ReportFactoryTemplatesFolder                    = @"resources\templates";
		public const string ReportTemplatesFolder                           = @"C:\report templates";
		public const string ReportOutputFolder                              = @"C:\reports";
		
		public const int MaxHistoryCount                                    = 10;
		public const int DefaultAverageValuesBaseJob                        = 5;
		
		// Report logbook     
		public const string LogbookInitFile                                 = @"resources\logbook.csv";
		
		/// <summary>
		/// As a .NET custom date-time format, the quoted GMT is literal and zzz gives the signed
		/// hour-minute offset, so a one-hour offset renders as (GMT+01:00).
		/// </summary>
		public const string TimeGmtDisplayFormat                            = "(\"GMT\"zzz)";

		/// <summary>
		/// The array form suits string.Split(char[]), splitting on the pipe character.
		/// </summary>
		public static readonly char[] SplitChar = {'|'};
	}
}
