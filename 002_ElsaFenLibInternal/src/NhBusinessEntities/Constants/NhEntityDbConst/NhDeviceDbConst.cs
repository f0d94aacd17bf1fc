/*
 * Holds the device table name and its column names as string constants, with the linked entity
 * columns after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhDeviceDbConst
    {
        public const string TableName = "tbl_device";
        public const string Active = "Active";
        public const string AlarmLevel = "AlarmLevel";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        /// <summary>
        /// DeviceDetails, RemoteDetails and VersionDetails are three separate detail columns.
        /// </summary>
        public const string DeviceDetails = "DeviceDetails";
        public const string FirmwareVersion = "FirmwareVersion";
        /// <summary>
        /// LastFetchedJobDataUuid is a column of its own, separate from CurrentUuid and BaseUuid.
        /// </summary>
        public const string LastFetchedJobDataUuid = "LastFetchedJobDataUuid";
        public const string Name = "Name";
        public const string ReadOnly = "ReadOnly";
        public const string RemoteDetails = "RemoteDetails";
        public const string SerialNumber = "SerialNumber";
        /// <summary>
        /// sort_order is the only snake-case column here.
        /// </summary>
        public const string SortOrder = "sort_order";
        public const string Sync = "Sync";
        public const string VersionDetails = "VersionDetails";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string AdminUser = "AdminUser";
        public const string DeviceType = "DeviceType";
        public const string Parent = "Parent";
        /// <summary>
        /// RemoteSetting's text is the plural "RemoteSettings", while NhRemoteSettingConst lists
        /// the plural Devices for the other side.
        /// </summary>
        public const string RemoteSetting = "RemoteSettings";
        public const string Structure = "Structure";
    }
}
