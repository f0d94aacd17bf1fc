/*
 * Names the user management state table and its columns: State, StateName and StateDetails, audit
 * fields and a uuid.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUserManagementStateDbConst
	{
		public const string TableName = "tbl_user_management_state";

		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string State = "State";
		public const string StateDetails = "StateDetails";
		public const string StateName = "StateName";
	}
}
