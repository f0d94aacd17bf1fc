/*
 * Holds the validator entity name and its member names as string constants, with identity, audit
 * and detail fields first and linked entity kinds after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhValidatorConst
    {
        public const string NhTypeName = "NhValidator";
        public const string Active = "Active";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string FirmwareVersion = "FirmwareVersion";
        public const string Name = "Name";
        public const string SortOrder = "SortOrder";
        public const string ValidatorDetails = "ValidatorDetails";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string Device = "Device";
        public const string JobConfigValidators = "JobConfigValidators";
        public const string MeasurementConfig = "MeasurementConfig";
        /// <summary>
        /// Matches the validator-group constants, which name Validator, MeasurementData and Unit in
        /// turn; NhMeasurementDataConst and NhUnitConst also list ValidatorGroups.
        /// </summary>
        public const string ValidatorGroups = "ValidatorGroups";
    }
}
