/*
 * Holds the measurement config table name and sixteen column names. Besides the UUID, user, date
 * and ACTIVE columns it names LOGICAL_INPUT_CHANNEL, DEMODULATION, INPUT_FILTER, OUTPUT_FILTER,
 * MEASURING_POINT, JOB_CONFIG, NAME, DETAILS and UNIT.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class MeasurementConfigV160Const
    {
        public const string TableName = "TBL_MEASUREMENT_CONFIG";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string LogicalInputChannel = "LOGICAL_INPUT_CHANNEL";
        public const string Demodulation = "DEMODULATION";
        public const string OutputFilter = "OUTPUT_FILTER";
        public const string InputFilter = "INPUT_FILTER";
        public const string MeasuringPoint = "MEASURING_POINT";
        /// <summary>
        /// JOB_CONFIG is the same string that both job config TBLC_ classes use.
        /// </summary>
        public const string JobConfig = "JOB_CONFIG";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string Unit = "UNIT";
    }
}
