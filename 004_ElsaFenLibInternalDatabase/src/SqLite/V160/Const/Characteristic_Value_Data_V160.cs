/*
 * Holds name strings for the characteristic value data table and for an intervals table with
 * INTERVAL_INDEX, INTERVAL_LENGTH and MAX_VALUE columns. Both classes declare a
 * CHARACTERISTIC_VALUE_CONFIG column constant.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class CharacteristicValueDataV160Const
    {
        public const string TableName = "TBL_CHARACTERISTIC_VALUE_DATA";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string TimeStamp = "TIME_STAMP";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string Details = "DETAILS";
        /// <summary>
        /// JOB_DATA is the same string that the measurement data class declares.
        /// </summary>
        public const string JobData = "JOB_DATA";
        public const string Value = "VALUE";
        public const string AlarmType = "ALARM_TYPE";
        /// <summary>
        /// The measurement data constants declare the same SAVED_BY_ALARM_STATUS_CHANGE string.
        /// </summary>
        public const string SavedByAlarmStatusChange = "SAVED_BY_ALARM_STATUS_CHANGE";
    }

    public class CharacteristicValueDataIntervalsV160Const
    {
        public const string TableName = "TBL_CHARACTERISTIC_VALUE_DATA_INTERVALS";
        // Columns of the table
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string IntervalIndex = "INTERVAL_INDEX";
        public const string IntervalLength = "INTERVAL_LENGTH";
        public const string CurrentUuid = "CURRENT_UUID";
        public const string MaxValue = "MAX_VALUE";
    }
}
