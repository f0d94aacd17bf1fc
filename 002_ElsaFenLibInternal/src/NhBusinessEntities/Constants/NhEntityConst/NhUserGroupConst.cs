/*
 * Holds the user-group entity name and its member names as string constants, followed by the
 * plural names of the entity kinds a group is linked to.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUserGroupConst
    {
        public const string NhTypeName = "NhUserGroup";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        /// <summary>
        /// GroupName, not Name, is the naming member here.
        /// </summary>
        public const string GroupName = "GroupName";
        public const string IsReadOnly = "IsReadOnly";

        /// <summary>
        /// Both ActionCatalogs and UserGroupActionCatalogs are listed; the latter matches the map
        /// described by NhUserGroupActionCatalogMapConst.
        /// </summary>
        public const string ActionCatalogs = "ActionCatalogs";
        public const string Devices = "Devices";
        public const string Machines = "Machines";
        public const string ReportTemplates = "ReportTemplates";
        public const string Structures = "Structures";
        public const string UserGroupActionCatalogs = "UserGroupActionCatalogs";
        public const string Users = "Users";
    }
}
