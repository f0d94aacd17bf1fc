/*
 * Holds the alarm-data table name and its column names as string constants, with the linked
 * characteristic-value column after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhAlarmDataDbConst
    {
        public const string TableName = "tbl_alarm_data";
        public const string AlarmType = "AlarmType";
        public const string CurrentAlarmMapIndex = "CurrentAlarmMapIndex";
        public const string CurrentLowerPreAlarmLevel = "CurrentLowerPreAlarmLevel";
        public const string CurrentMainAlarmLevel = "CurrentMainAlarmLevel";
        public const string CurrentPreAlarmLevel = "CurrentPreAlarmLevel";
        public const string CurrentUuid = "CurrentUuid";
        public const string CurrentValue = "CurrentValue";
        public const string IsTriggerValidator = "IsTriggerValidator";
        public const string LastMeasurementTime = "LastMeasurementTime";
        /// <summary>
        /// LearningModeActive and LearningModeActives are two distinct names that differ only by
        /// the final s.
        /// </summary>
        public const string LearningModeActive = "LearningModeActive";
        public const string LearningModeActives = "LearningModeActives";
        public const string MainAlarmCount = "MainAlarmCount";
        public const string PreAlarmCount = "PreAlarmCount";

        /// <summary>
        /// The member is called CharacteristicValueConfig but its text is "CharacteristicValue", so
        /// the column name differs from the member name.
        /// </summary>
        public const string CharacteristicValueConfig = "CharacteristicValue";
    }
}
