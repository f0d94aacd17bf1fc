/*
 * Names for the NhCharacteristicValueData type as strings equal to their identifiers. The first
 * block covers alarm fields, export state, time stamp and value. The second names the analysis,
 * config, measurement data map, import, job and logbook entries.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueDataConst
    {
        public const String NhTypeName = "NhCharacteristicValueData";

        public const String AlarmLevel = "AlarmLevel";
        public const String AlarmType = "AlarmType";
        public const String AutoAnalysed = "AutoAnalysed";
        public const String CharacteristicValueDataDetails = "CharacteristicValueDataDetails";
        public const String CurrentUuid = "CurrentUuid";
        /// <summary>
        /// ExportDate and Exported are separate names; the same pair appears in NhJobDataConst.
        /// </summary>
        public const String ExportDate = "ExportDate";
        public const String Exported = "Exported";
        public const String SavedByAlarmStatusChange = "SavedByAlarmStatusChange";
        public const String TimeStamp = "TimeStamp";
        public const String Value = "Value";

        public const String Analysis = "Analysis";
        public const String CharacteristicValueConfig = "CharacteristicValueConfig";
        public const String CharacteristicValueDataMeasurementDatas = "CharacteristicValueDataMeasurementDatas";
        public const String ImportIncident = "ImportIncident";
        public const String JobData = "JobData";
        public const String Logbook = "Logbook";
    }
}
