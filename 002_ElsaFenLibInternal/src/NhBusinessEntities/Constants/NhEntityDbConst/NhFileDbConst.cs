/*
 * Names the files table, its two plain columns and four further names.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhFileDbConst
	{
		public const string TableName = "tbl_files";

		public const string CurrentUuid = "CurrentUuid";
		public const string Payload = "Payload";

		/// <summary>
		/// These four all hold the same string as CurrentUuid, so each of them names that one
		/// column.
		/// </summary>
		public const string Firmware = "CurrentUuid";
		public const string MeasurementDataSpectrum = "CurrentUuid";
		public const string MeasurementDataTimesignal = "CurrentUuid";
		public const string TrendData = "CurrentUuid";
	}
}
