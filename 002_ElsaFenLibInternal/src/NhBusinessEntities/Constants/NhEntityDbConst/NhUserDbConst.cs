/*
 * Holds the user table name and its column strings, mostly snake case values for the user name,
 * password, domain, principal name, user data and the device, read-only and Windows user flags.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUserDbConst
	{
		public const string TableName = "tbl_user";

		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string IsDeviceUser = "is_device_user";
		public const string IsReadonly = "is_readonly";
		public const string IsWindowsUser = "is_windows_user";
		public const string UserData = "user_data";
		public const string UserDomain = "user_domain";
		public const string UserGroup = "UserGroup";
		public const string UserName = "user_name";
		public const string UserPassword = "user_password";
		public const string UserPrincipalName = "user_principal_name";

		/// <summary>
		/// Device, like UserGroup, keeps a Pascal case value.
		/// </summary>
		public const string Device = "Device";
	}
}
