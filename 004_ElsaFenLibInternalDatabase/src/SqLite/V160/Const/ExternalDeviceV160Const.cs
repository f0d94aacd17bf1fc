/*
 * Holds the external device table name and its eleven column names as const strings. Besides the
 * UUID, user, date and ACTIVE columns it names NAME, VERSION_REGISTER, DEVICE and DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ExternalDeviceV160Const
    {
        public const string TableName = "TBL_EXTERNAL_DEVICE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Name = "NAME";
        public const string VersionRegister = "VERSION_REGISTER";
        public const string Device = "DEVICE";
        public const string Details = "DETAILS";
    }
}
