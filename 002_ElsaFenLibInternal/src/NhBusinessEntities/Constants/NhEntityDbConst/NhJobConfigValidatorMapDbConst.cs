/*
 * Names the tblc table for job configuration and validator pairs, with an Active flag, a
 * CurrentUuid and one name for each side of the pair.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhJobConfigValidatorMapDbConst
	{
		public const string TableName = "tblc_job_config_validator";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";

		public const string JobConfig = "JobConfig";
		public const string Validator = "Validator";
	}
}
