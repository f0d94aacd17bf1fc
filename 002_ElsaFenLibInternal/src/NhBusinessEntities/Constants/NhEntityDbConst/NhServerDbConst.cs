/*
 * Names the server table and its columns: a display name, server details, audit fields, a uuid and
 * the snake case is_smtp flag.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhServerDbConst
	{
		public const string TableName = "tbl_server";

		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Displayname = "Displayname";
		public const string IsSmtp = "is_smtp";
		public const string ServerDetails = "ServerDetails";
	}
}
