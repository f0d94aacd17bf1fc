/*
 * Holds the user entity name and its member names as string constants, with account fields first
 * and linked entity kinds after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUserConst
    {
        public const string NhTypeName = "NhUser";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string IsDeviceUser = "IsDeviceUser";
        /// <summary>
        /// Spelled IsReadonly with a lower-case o, unlike IsReadOnly in the user-group constants,
        /// so the two texts differ in case.
        /// </summary>
        public const string IsReadonly = "IsReadonly";
        public const string IsWindowsUser = "IsWindowsUser";
        public const string UserData = "UserData";
        public const string UserDomain = "UserDomain";
        public const string UserGroup = "UserGroup";
        public const string UserName = "UserName";
        public const string UserPassword = "UserPassword";
        public const string UserPrincipalName = "UserPrincipalName";

        /// <summary>
        /// The singular Device and the plural Devices are both present. DeviceUserUsers and
        /// UserUsers line up with the DeviceUser and User ends of NhUserUserMapConst.
        /// </summary>
        public const string Device = "Device";
        public const string Devices = "Devices";
        public const string DeviceUserUsers = "DeviceUserUsers";
        public const string Logbooks = "Logbooks";
        public const string UserGroups = "UserGroups";
        public const string UserUsers = "UserUsers";
    }
}
