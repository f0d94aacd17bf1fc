/*
 * Names the plural tbl_remote_settings table and its columns: audit fields, a CurrentUuid and
 * RemoteServiceDetails, whose value says service rather than setting.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhRemoteSettingDbConst
	{
		public const string TableName = "tbl_remote_settings";

		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string RemoteServiceDetails = "RemoteServiceDetails";
	}
}
