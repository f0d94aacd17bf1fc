/*
 * Holds the external output table name and its twelve column names. EXTERNAL_DEVICE and
 * CHARACTERISTIC_VALUE_CONFIG repeat strings that other classes here also use as column names.
 * OUTPUT_REGISTER sits beside IS_STATUS_REGISTER.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ExternalOutputV160Const
    {
        public const string TableName = "TBL_EXTERNAL_OUTPUT";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ExternalDevice = "EXTERNAL_DEVICE";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string OutputRegister = "OUTPUT_REGISTER";
        public const string IsStatusRegister = "IS_STATUS_REGISTER";
        public const string Details = "DETAILS";
    }
}
