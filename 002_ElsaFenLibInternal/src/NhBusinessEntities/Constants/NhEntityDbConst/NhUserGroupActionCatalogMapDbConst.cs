/*
 * Names the tblc table for user group and action catalog pairs, with an Active flag and a uuid.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhUserGroupActionCatalogMapDbConst
	{
		public const string TableName = "tblc_user_group_action_catalog";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";

		public const string ActionCatalog = "ActionCatalog";
		public const string UserGroup = "UserGroup";
	}
}
