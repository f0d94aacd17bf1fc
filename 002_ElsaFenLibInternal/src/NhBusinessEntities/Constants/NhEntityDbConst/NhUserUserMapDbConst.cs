/*
 * Names the tblc table pairing a device user with a user, both stored under idx_ prefixed values.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUserUserMapDbConst
	{
		public const string TableName = "tblc_user_user";

		public const string CurrentUuid = "CurrentUuid";

		public const string DeviceUser = "idx_device_user";
		public const string User = "idx_user";
	}
}
