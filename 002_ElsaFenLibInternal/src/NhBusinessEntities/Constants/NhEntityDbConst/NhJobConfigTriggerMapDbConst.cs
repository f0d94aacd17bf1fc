/*
 * Names the tblc table for job configuration and trigger pairs, and its columns.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhJobConfigTriggerMapDbConst
	{
		public const string TableName = "tblc_job_config_trigger";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";

		public const string JobConfig = "JobConfig";
		/// <summary>
		/// Value is JTrigger, not Trigger.
		/// </summary>
		public const string Trigger = "JTrigger";
	}
}
