/*
 * Declares the job config table name and its columns, plus two TBLC_ tables. One pairs JOB_CONFIG
 * with TRIGGER and the other pairs it with VALIDATOR, and each also has an ACTIVE column. The job
 * config class names IS_TRIGGER_VALIDATOR_JOB and PARENT_CHARACTERISTIC_VALUE beside the UUID,
 * user, date, ACTIVE, DEVICE, NAME and DETAILS columns.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class JobConfigV160Const
    {
        public const string TableName = "TBL_JOB_CONFIG";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Device = "DEVICE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string JobType = "JOB_TYPE";
        /// <summary>
        /// IS_TRIGGER_VALIDATOR_JOB is a different string from IS_TRIGGER_VALIDATOR in the alarm
        /// data class.
        /// </summary>
        public const string IsTriggerValidatorJob = "IS_TRIGGER_VALIDATOR_JOB";
        public const string ParentCharacteristicValue = "PARENT_CHARACTERISTIC_VALUE";
    }

    public class JobConfigTriggerV160Const
    {
        public const string TableName = "TBLC_JOB_CONFIG_TRIGGER";
        // Columns of the table
        public const string JobConfig = "JOB_CONFIG";
        /// <summary>
        /// TRIGGER is an SQL keyword, so statements that name this column have to quote it.
        /// </summary>
        public const string Trigger = "TRIGGER";
        public const string Active = "ACTIVE";
    }

    public class JobConfigValidatorV160Const
    {
        public const string TableName = "TBLC_JOB_CONFIG_VALIDATOR";
        // Columns of the table
        public const string JobConfig = "JOB_CONFIG";
        public const string Validator = "VALIDATOR";
        public const string Active = "ACTIVE";
    }
}
