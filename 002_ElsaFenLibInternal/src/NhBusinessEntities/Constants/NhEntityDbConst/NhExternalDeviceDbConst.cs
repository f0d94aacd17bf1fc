/*
 * Holds the external-device table name and its column names as string constants, with Device as
 * the one link column after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhExternalDeviceDbConst
    {
        public const string TableName = "tbl_external_device";
        public const string Active = "Active";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        /// <summary>
        /// ConfigVersionCounter and VersionRegister are columns separate from FirmwareVersion.
        /// </summary>
        public const string ConfigVersionCounter = "ConfigVersionCounter";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string ExternalDeviceDetails = "ExternalDeviceDetails";
        public const string FirmwareVersion = "FirmwareVersion";
        public const string Name = "Name";
        /// <summary>
        /// sort_order is in snake case here, as in the device and characteristic-value-config
        /// tables.
        /// </summary>
        public const string SortOrder = "sort_order";
        public const string VersionRegister = "VersionRegister";

        public const string Device = "Device";
    }
}
