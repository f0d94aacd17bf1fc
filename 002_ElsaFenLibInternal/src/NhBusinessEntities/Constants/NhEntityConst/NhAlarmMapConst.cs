/*
 * Names for the NhAlarmMap type as strings equal to their identifiers. A blank line splits them
 * into a block of flags, dates, user and level fields and a block with AlarmMap and its two
 * dimension names.
 */
using System;
using System.Security.Policy;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhAlarmMapConst
    {
        public const String NhTypeName = "NhAlarmMap";

        public const String Active = "Active";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String LearningModeActive = "LearningModeActive";
        public const String MainAlarmLevels = "MainAlarmLevels";
        public const String PreAlarmLevels = "PreAlarmLevels";


        public const String AlarmMap = "AlarmMap";
        public const String AlarmMapDim1 = "AlarmMapDim1";
        public const String AlarmMapDim2 = "AlarmMapDim2";
    }
}
