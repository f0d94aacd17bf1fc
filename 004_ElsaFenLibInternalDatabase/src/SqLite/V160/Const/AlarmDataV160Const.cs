namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class AlarmDataV160Const
    {
        public const string TableName = "TBL_ALARM_DATA";
        // Columns of the table.
        public const string Active = "ACTIVE"; 
        public const string CharacteristicValue = "CHARACTERISTIC_VALUE";
        public const string LastMeasurementTime = "LAST_MEASUREMENT_TIME";
        public const string CurrentValue = "CURRENT_VALUE";
        public const string MainAlarmCount = "MAIN_ALARM_COUNT";
        public const string PreAlarmCount = "PRE_ALARM_COUNT";
        public const string AlarmType = "ALARM_TYPE";
        /// <summary>
        /// Single flag column; LEARNING_MODE_ACTIVES below holds the per data point bits when there
        /// is more than one alarm data point.
        /// </summary>
        public const string LearningModeActive = "LEARNING_MODE_ACTIVE";
        /// <summary>
        /// Eine Menge von bits. Jedes bit gibt an, ob die Lernerkennung im spezifischen Alarmdatenpunkt aktiv ist.
        /// Wenn es nur ein Alarmdatenpunkt für ein Messkennwert gibt, dann ist die Lernerkennung entweder 100% aktiv oder inaktiv.
        /// Sobald es aber mehrere Alarmdatenpunkte gibt, richtet sich die Lernerkennung nach den bits in dieser Spalte.
        /// </summary>
        public const string LearningModeActives = "LEARNING_MODE_ACTIVES";
        public const string IsTriggerValidator = "IS_TRIGGER_VALIDATOR";
        /// <summary>
        /// Index into the alarm map whose levels are currently in effect.
        /// </summary>
        public const string CurrentAlarmMapIndex = "CURRENT_ALARM_MAP_INDEX";
        /// <summary>
        /// The three current level columns hold the levels taken from the alarm map at the current
        /// index.
        /// </summary>
        public const string CurrentLowerPreAlarmLevel = "CURRENT_LOWER_PRE_ALARM_LEVEL";
        public const string CurrentPreAlarmLevel = "CURRENT_PRE_ALARM_LEVEL";
        public const string CurrentMainAlarmLevel = "CURRENT_MAIN_ALARM_LEVEL";
    }
}
