/*
 * Holds the output config table name and twelve column names as const strings. Alongside the UUID,
 * user, date and ACTIVE columns it names NAME, CHANNEL, READ_ONLY, CHARACTERISTIC_VALUE_CONFIG and
 * DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class OutputConfigV160Const
    {
        public const string TableName = "TBL_OUTPUT_CONFIG";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Name = "NAME";
        public const string Channel = "CHANNEL";
        public const string ReadOnly = "READ_ONLY";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string Details = "DETAILS";
    }
}
