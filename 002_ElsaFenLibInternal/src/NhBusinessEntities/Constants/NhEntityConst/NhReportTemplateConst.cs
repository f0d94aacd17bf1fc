/*
 * Names the report-template entity and its members as string constants, split by a blank line into
 * plain fields and names of linked entity kinds.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhReportTemplateConst
    {
        public const string NhTypeName = "NhReportTemplate";
        public const string BaseUuid = "BaseUuid";
        /// <summary>
        /// ChangeDate, ChangeUser, CreateDate and CreateUser form the same four-name audit set
        /// found in most classes here.
        /// </summary>
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string ReportTemplateDetails = "ReportTemplateDetails";

        public const string ActionCatalogs = "ActionCatalogs";
        public const string AdditionalInfo = "AdditionalInfo";
        public const string UserGroupMaps = "UserGroupMaps";
    }
}
