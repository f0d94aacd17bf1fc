/*
 * Holds the measurement data table name and seven column names, among them BINARY_DATA, JOB_DATA
 * and SAVED_BY_ALARM_STATUS_CHANGE. TIME_STAMP is spelled the same way as in the job data class.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class MeasurementDataV160Const
    {
        public const string TableName = "TBL_MEASUREMENT_DATA";

        public const string CurrentUuid = "CURRENT_UUID";
        public const string TimeStamp = "TIME_STAMP";
        public const string MeasurementConfig = "MEASUREMENT_CONFIG";
        public const string Details = "DETAILS";
        public const string BinaryData = "BINARY_DATA";
        public const string JobData = "JOB_DATA";
        public const string SavedByAlarmStatusChange = "SAVED_BY_ALARM_STATUS_CHANGE";

    }
}
