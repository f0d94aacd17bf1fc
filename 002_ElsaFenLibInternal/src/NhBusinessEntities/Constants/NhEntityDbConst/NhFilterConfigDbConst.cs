/*
 * Gives the filter configuration table name and its column names; the last two are kept apart from
 * the four plain fields above them.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhFilterConfigDbConst
	{
		public const string TableName = "tbl_filter_config";

		public const string CreateDate = "CreateDate";
		public const string CurrentUuid = "CurrentUuid";
		public const string FilterDetails = "FilterDetails";
		public const string Name = "Name";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string DeviceType = "DeviceType";
	}
}
