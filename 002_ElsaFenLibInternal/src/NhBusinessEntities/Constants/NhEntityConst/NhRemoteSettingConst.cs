/*
 * Holds the remote-setting entity name, its audit and detail member names, and the plural Devices
 * name for linked devices, all as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhRemoteSettingConst
    {
        public const string NhTypeName = "NhRemoteSetting";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string RemoteServiceDetails = "RemoteServiceDetails";
        public const string Devices = "Devices";
    }
}
