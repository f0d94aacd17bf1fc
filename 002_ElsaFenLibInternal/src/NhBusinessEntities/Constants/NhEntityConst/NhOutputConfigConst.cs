/*
 * Keeps the output-config entity name and its member names as string constants, with plain fields
 * first and names of related entity kinds after them.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhOutputConfigConst
    {
        public const string NhTypeName = "NhOutputConfig";
        public const string Active = "Active";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string FirmwareVersion = "FirmwareVersion";
        public const string Name = "Name";
        public const string OutputConfigDetails = "OutputConfigDetails";
        public const string ReadOnly = "ReadOnly";
        public const string SortOrder = "SortOrder";
        public const string Unit = "Unit";
        /// <summary>
        /// AdditionalInfo and the names after it are linked entity kinds. All of them are singular
        /// here, unlike the plural names such as MeasurementConfigs that some sibling classes use.
        /// </summary>
        public const string AdditionalInfo = "AdditionalInfo";
        public const string Channel = "Channel";
        public const string CharacteristicValueConfig = "CharacteristicValueConfig";
        public const string Device = "Device";
    }
}
