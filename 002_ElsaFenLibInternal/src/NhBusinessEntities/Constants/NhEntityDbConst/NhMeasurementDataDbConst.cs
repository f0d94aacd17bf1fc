/*
 * Table and column strings for measurement data, including harmonics, a spectrum uuid, an
 * alarm-change flag and a timestamp, and names for binary data, comments, job data and
 * configuration.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhMeasurementDataDbConst
	{
		public const string TableName = "tbl_measurement_data";

		public const string CurrentUuid = "CurrentUuid";
		public const string Harmonics = "Harmonics";
		public const string MeasurementDataDetails = "MeasurementDataDetails";
		public const string SavedByAlarmStatusChange = "SavedByAlarmStatusChange";
		public const string SpectrumCurrentUuid = "SpectrumCurrentUuid";
		public const string TimeStamp = "TimeStamp";

		public const string BinaryData = "BinaryData";
		public const string Comment = "Comment";
		public const string CommentSpectrum = "SpectrumComment";
		public const string JobData = "JobData";
		public const string MeasurementConfig = "MeasurementConfig";
		public const string Spectrum = "Spectrum";
		/// <summary>
		/// Timesignal stores Files, the same value as File in the firmware and trend data classes.
		/// </summary>
		public const string Timesignal = "Files";
	}
}
