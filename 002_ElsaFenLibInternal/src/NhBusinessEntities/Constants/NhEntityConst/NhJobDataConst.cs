/*
 * Names for the NhJobData type, each matching its identifier. CurrentUuid, the export fields,
 * LastCommunication and TimeStamp come first; CharacteristicValueData, JobConfig and
 * MeasurementData follow the blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhJobDataConst
    {
        public const String NhTypeName = "NhJobData";

        public const String CurrentUuid = "CurrentUuid";
        public const String ExportDate = "ExportDate";
        public const String Exported = "Exported";
        public const String LastCommunication = "LastCommunication";
        public const String TimeStamp = "TimeStamp";

        public const String CharacteristicValueData = "CharacteristicValueData";
        public const String JobConfig = "JobConfig";
        public const String MeasurementData = "MeasurementData";
    }
}
