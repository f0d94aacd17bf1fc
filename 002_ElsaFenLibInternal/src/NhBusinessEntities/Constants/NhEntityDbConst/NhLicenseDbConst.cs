/*
 * Names the license table and its columns, including activation and license detail columns and
 * audit fields.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhLicenseDbConst
	{
		public const string TableName = "tbl_license";

		public const string ActivateDetails = "ActivateDetails";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string LicenseDetails = "LicenseDetails";
		/// <summary>
		/// Constant UpdatedLicense stores the shorter value Updated.
		/// </summary>
		public const string UpdatedLicense = "Updated";
	}
}
