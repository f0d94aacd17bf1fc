/*
 * Names for the NhJobConfig type as strings matching their identifiers. The first block covers
 * flags, alarm level, audit dates and users, firmware, job type, details, name and sort order. The
 * second names AdditionalInfo, Device, the trigger and validator map sets, JobData,
 * MeasurementConfigs and ParentCharacteristicValue.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhJobConfigConst
    {
        public const String NhTypeName = "NhJobConfig";

        public const String Active = "Active";
        public const String AlarmLevel = "AlarmLevel";
        public const String BaseUuid = "BaseUuid";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String IsTriggerValidatorJob = "IsTriggerValidatorJob";
        /// <summary>
        /// JobType comes before JobConfigDetails, so this block is not strictly alphabetical; the
        /// order has no effect on the values.
        /// </summary>
        public const String JobType = "JobType";
        public const String JobConfigDetails = "JobConfigDetails";
        public const String Name = "Name";
        public const String ReadOnly = "ReadOnly";
        public const String SortOrder = "SortOrder";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String Device = "Device";
        public const String JobConfigTriggers = "JobConfigTriggers";
        public const String JobConfigValidators = "JobConfigValidators";
        public const String JobData = "JobData";
        public const String MeasurementConfigs = "MeasurementConfigs";
        /// <summary>
        /// ParentCharacteristicValue lacks the Config suffix of ParentCharacteristicValueConfig in
        /// the map class, so the two are different strings.
        /// </summary>
        public const String ParentCharacteristicValue = "ParentCharacteristicValue";
    }
}
