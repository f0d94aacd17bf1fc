/*
 * Table and column strings for job data records: export date and flag, a timestamp, the job
 * configuration name and a snake case last communication column.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhJobDataDbConst
	{
		public const string TableName = "tbl_job_data";

		public const string CurrentUuid = "CurrentUuid";
		public const string ExportDate = "ExportDate";
		public const string Exported = "Exported";
		public const string LastCommunication = "last_communication";
		public const string TimeStamp = "TimeStamp";

		public const string JobConfig = "JobConfig";
	}
}
