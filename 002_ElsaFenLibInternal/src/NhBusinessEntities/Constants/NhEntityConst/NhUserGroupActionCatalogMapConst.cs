/*
 * Names the map entry joining a user group to an action catalog, with its Active flag, its id and
 * the names of both ends.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUserGroupActionCatalogMapConst
    {
        public const string NhTypeName = "NhUserGroupActionCatalogMap";
        public const string Active = "Active";
        public const string CurrentUuid = "CurrentUuid";

        public const string ActionCatalog = "ActionCatalog";
        public const string UserGroup = "UserGroup";
    }
}
