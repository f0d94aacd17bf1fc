/*
 * Names the alarm-map table and its columns as string constants, with the three
 * characteristic-value columns after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhAlarmMapDbConst
    {
        public const string TableName = "tbl_alarm_map";
        public const string Active = "Active";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string LearningModeActive = "LearningModeActive";
        public const string MainAlarmLevels = "MainAlarmLevels";
        public const string PreAlarmLevels = "PreAlarmLevels";

        /// <summary>
        /// Each member here starts with AlarmMap but its text starts with CharacteristicValue.
        /// AlarmMap has the same text as NhAlarmDataDbConst.CharacteristicValueConfig.
        /// </summary>
        public const string AlarmMap = "CharacteristicValue";
        public const string AlarmMapDim1 = "CharacteristicValueDim1";
        public const string AlarmMapDim2 = "CharacteristicValueDim2";
    }
}
