/*
 * Holds the device table name and its fourteen column names: the UUID and create and change
 * columns, ACTIVE and READ_ONLY, plus DEVICE_TYPE, SERIAL_NUMBER, PARENT and STRUCTURE.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class DeviceV160Const
    {
        public const string TableName = "TBL_DEVICE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        /// <summary>
        /// The filter config class declares the same DEVICE_TYPE string for its own column.
        /// </summary>
        public const string DeviceType = "DEVICE_TYPE";
        public const string ReadOnly = "READ_ONLY";
        public const string SerialNumber = "SERIAL_NUMBER";
        public const string Parent = "PARENT";
        public const string Structure = "STRUCTURE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
    }
}
