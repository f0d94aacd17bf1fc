/*
 * Names for the NhMeasurementConfig type, each value the text of its identifier. The first block
 * covers flags, alarm level, audit dates and users, Demodulation, firmware, details and Name. The
 * second names AdditionalInfo, the characteristic value config map set, the input and output
 * filter configs, job config, logical input channel, measurement data, measuring point, triggers,
 * unit and validators.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhMeasurementConfigConst
    {
        public const String NhTypeName = "NhMeasurementConfig";

        public const String Active = "Active";
        public const String AlarmLevel = "AlarmLevel";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String Demodulation = "Demodulation";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String MeasurementConfigDetails = "MeasurementConfigDetails";
        public const String Name = "Name";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String CharacteristicValueConfigMeasurementConfigs = "CharacteristicValueConfigMeasurementConfigs";
        /// <summary>
        /// FilterConfigInput and FilterConfigOutput pair with MeasurementConfigInput and
        /// MeasurementConfigsOutput in NhFilterConfigConst. The spellings differ and must be kept
        /// as written.
        /// </summary>
        public const String FilterConfigInput = "FilterConfigInput";
        public const String FilterConfigOutput = "FilterConfigOutput";
        public const String JobConfig = "JobConfig";
        public const String LogicalInputChannel = "LogicalInputChannel";
        public const String MeasurementData = "MeasurementData";
        /// <summary>
        /// MeasuringPoint has a capital P here, while Measuringpoints in other classes has a
        /// lower-case p, so one cannot be made from the other by adding a plural s.
        /// </summary>
        public const String MeasuringPoint = "MeasuringPoint";
        public const String Triggers = "Triggers";
        public const String Unit = "Unit";
        public const String Validators = "Validators";
    }
}
