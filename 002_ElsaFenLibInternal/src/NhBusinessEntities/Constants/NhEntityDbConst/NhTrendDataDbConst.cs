/*
 * Table and column strings for trend data: first and last timestamps, a Closed flag, export date
 * and flag, the base uuid of the characteristic value configuration, and names for binary data and
 * files.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhTrendDataDbConst
	{
		public const string TableName = "tbl_trend_data";

		public const string CharacteristicValueConfigBaseUuid = "CharacteristicValueConfigBaseUuid";
		public const string Closed = "Closed";
		public const string CurrentUuid = "CurrentUuid";
		public const string ExportDate = "ExportDate";
		public const string Exported = "Exported";
		public const string FirstTimeStamp = "FirstTimeStamp";
		public const string LastTimeStamp = "LastTimeStamp";
		public const string TrendDataDetails = "TrendDataDetails";

		public const string BinaryData = "BinaryData";
		public const string CharacteristicValueConfig = "CharacteristicValueConfig";
		public const string File = "Files";
	}
}
