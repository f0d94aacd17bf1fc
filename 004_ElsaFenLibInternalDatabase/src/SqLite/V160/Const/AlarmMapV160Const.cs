namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    // Note: The names of this class correspond to the AlarmMap class members.
    public class AlarmMapV160Const
    {
        /// <summary>
        /// Member names here follow the AlarmMap class, so renaming one side alone breaks the
        /// mapping between them.
        /// </summary>
        public const string TableName = "TBL_ALARM_MAP";
        // Columns of the table.
        public const string CurrentUuid = "CURRENT_UUID";
        /// <summary>
        /// BASE_UUID sits beside CURRENT_UUID, as in other versioned tables of this schema.
        /// </summary>
        public const string BaseUuid = "BASE_UUID";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string CharacteristicValue = "CHARACTERISTIC_VALUE";
        public const string Active = "ACTIVE";
        /// <summary>
        /// Ist ein Byte-Array, indem die Alarmlevelwerte als Float gelegt werden können.
        /// Die Alarmlevel, die in diesem Array enthalten sind, fangen bei currentLowerPreAlarmLevel an.
        /// Sie sind so gelegt, dass sie in diesem Array die gleichen Koordinaten haben, als wie in der Alarmkarte.
        /// Also, wenn man bei Index 1 ist, kommt man in den Index width + 1 durch die gleiche Operation wie in der Alarmkarte + width.
        /// </summary>
        public const string PreAlarmLevels = "PRE_ALARM_LEVELS";
        /// <summary>
        /// Ist ein Byte-Array, indem die Alarmlevelwerte als Float gelegt werden können.
        /// Die Alarmlevel, die in diesem Array enthalten sind, fangen bei currentLowerPreAlarmLevel an.
        /// Sie sind so gelegt, dass sie in diesem Array die gleichen Koordinaten haben, als wie in der Alarmkarte.
        /// Also, wenn man bei Index 1 ist, kommt man in den Index width + 1 durch die gleiche Operation wie in der Alarmkarte + width.
        /// </summary>
        public const string MainAlarmLevels = "MAIN_ALARM_LEVELS";
        /// <summary>
        /// Same column name as in TBL_ALARM_DATA, so queries joining both tables need table
        /// prefixes.
        /// </summary>
        public const string LearningModeActive = "LEARNING_MODE_ACTIVE";
    }
}
