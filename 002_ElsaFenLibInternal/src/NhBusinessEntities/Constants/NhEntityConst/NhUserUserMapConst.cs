/*
 * Names the map entry joining a DeviceUser to a User, along with its CurrentUuid member.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUserUserMapConst
    {
        public const string NhTypeName = "NhUserUserMap";
        public const string CurrentUuid = "CurrentUuid";

        public const string DeviceUser = "DeviceUser";
        public const string User = "User";
    }
}
