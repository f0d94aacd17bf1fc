/*
 * Holds the input config table name and fourteen column names as const strings. Besides the UUID,
 * user, date and ACTIVE columns it names CHANNEL, SENSOR, SAMPLE_RATE, SIGNAL_UNIT,
 * IS_CONSTANT_INPUT, READ_ONLY and DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class InputConfigV160Const
    {
        public const string TableName = "TBL_INPUT_CONFIG";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        /// <summary>
        /// The output config class also uses CHANNEL as a column string.
        /// </summary>
        public const string Channel = "CHANNEL";
        public const string IsConstantInput = "IS_CONSTANT_INPUT";
        public const string Sensor = "SENSOR";
        public const string SampleRate = "SAMPLE_RATE";
        public const string SignalUnit = "SIGNAL_UNIT";
        public const string ReadOnly = "READ_ONLY";
        public const string Details = "DETAILS";
    }
}
