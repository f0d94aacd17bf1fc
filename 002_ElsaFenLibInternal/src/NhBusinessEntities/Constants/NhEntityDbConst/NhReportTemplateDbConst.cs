/*
 * Holds the report template table name and its column strings: BaseUuid and CurrentUuid, a name, a
 * details column, audit fields and AdditionalInfo, with no Active or ReadOnly flag.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhReportTemplateDbConst
	{
		public const string TableName = "tbl_report_template";

		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string ReportTemplateDetails = "ReportTemplateDetails";

		public const string AdditionalInfo = "AdditionalInfo";
	}
}
