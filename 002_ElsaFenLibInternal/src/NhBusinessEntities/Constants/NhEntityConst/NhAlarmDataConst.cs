/*
 * Names for the NhAlarmData type and its members, each a string equal to its identifier, plus two
 * SQL-side names whose text differs from their identifiers. Because all are const, assemblies
 * compiled against this class embed the literal text. A changed value therefore reaches them only
 * after they are rebuilt.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhAlarmDataConst
    {
        public const String NhTypeName = "NhAlarmData";

        public const String AlarmType = "AlarmType";
        public const String CurrentAlarmMapIndex = "CurrentAlarmMapIndex";
        public const String CurrentLowerPreAlarmLevel = "CurrentLowerPreAlarmLevel";
        public const String CurrentMainAlarmLevel = "CurrentMainAlarmLevel";
        public const String CurrentPreAlarmLevel = "CurrentPreAlarmLevel";
        public const String CurrentUuid = "CurrentUuid";
        public const String CurrentValue = "CurrentValue";
        public const String IsTriggerValidator = "IsTriggerValidator";
        public const String LastMeasurementTime = "LastMeasurementTime";
        public const String LearningModeActive = "LearningModeActive";
        /// <summary>
        /// Differs from LearningModeActive only by the trailing s. Both exist, so picking the wrong
        /// one still compiles.
        /// </summary>
        public const String LearningModeActives = "LearningModeActives";
        public const String MainAlarmCount = "MainAlarmCount";
        public const String PreAlarmCount = "PreAlarmCount";



        /// <summary>
        /// The property name CharacteristicValueConfig is paired below with the SQL name
        /// CharacteristicValue, so the two spellings must not be swapped.
        /// </summary>
        public const String CharacteristicValueConfig = "CharacteristicValueConfig";



        /// <summary>
        /// SQL name
        /// </summary>
        public const String SqlCharacteristicValueConfig = "CharacteristicValue";

        /// <summary>
        /// SQL name
        /// </summary>
        public const String TableName = "tbl_alarm_data";
    }
}
