/*
 * Names the device type table and its three columns, CURRENT_UUID, NAME and DETAILS, as constants.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class DeviceTypeV160Const
    {
        public const string TableName = "TBL_DEVICE_TYPE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
    }
}
