/*
 * Names the job data table and three of its columns. TrendTableName holds the same string as the
 * trend data class's TableName.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class JobDataV160Const
    {
        public const string TableName = "TBL_JOB_DATA";
        public const string TrendTableName = "TBL_TREND_DATA";
        // Columns of the table.
        public const string CurrentUuid = "CURRENT_UUID";
        public const string TimeStamp = "TIME_STAMP";
        public const string JobConfig = "JOB_CONFIG";
    }
}
