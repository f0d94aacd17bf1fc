/*
 * Holds string constants for the NhActionCatalog type name and its property names, each property
 * constant equal to its own field name. Because they are literals rather than nameof expressions,
 * renaming a property on the entity does not update them, and a mismatch only shows where the
 * string is used.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    /// <summary>
    /// Contains all constants of <see cref="NhActionCatalog"/>
    /// </summary>
    public static class NhActionCatalogConst
    {
        /// <summary>
        /// The type name, unlike the other constants, which name properties.
        /// </summary>
        public const string NhTypeName = "NhActionCatalog";
        public const string ActionDetails = "ActionDetails";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string Devices = "Devices";
        public const string Machines = "Machines";
        public const string ReportTemplates = "ReportTemplates";
        public const string Structures = "Structures";
        public const string UserGroupActionCatalogs = "UserGroupActionCatalogs";
        public const string UserGroups = "UserGroups";
    }
}
