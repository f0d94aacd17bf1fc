/*
 * Names the user group table and its columns; group_name and is_read_only are snake case, while
 * the audit and uuid columns are Pascal case.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUserGroupDbConst
	{
		public const string TableName = "tbl_user_group";

		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string GroupName = "group_name";
		public const string IsReadOnly = "is_read_only";
	}
}
