/*
 * Holds the external source table name and its eleven column names as const strings: CURRENT_UUID,
 * BASE_UUID, the create and change user and date columns, ACTIVE, EXTERNAL_DEVICE, NAME,
 * INPUT_UNIT and DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ExternalSourceV160Const
    {
        public const string TableName = "TBL_EXTERNAL_SOURCE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ExternalDevice = "EXTERNAL_DEVICE";
        public const string Name = "NAME";
        public const string InputUnit = "INPUT_UNIT";
        public const string Details = "DETAILS";
    }
}
