/*
 * Gives the device-type table name, its three columns and the AdditionalInfo link column as string
 * constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhDeviceTypeDbConst
    {
        public const string TableName = "tbl_device_type";
        public const string CurrentUuid = "CurrentUuid";
        public const string DeviceTypeDetails = "DeviceTypeDetails";
        public const string Name = "Name";

        public const string AdditionalInfo = "AdditionalInfo";
    }
}
