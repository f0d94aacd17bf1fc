/*
 * Names the server entity and its members as string constants. It ends with Accounts, which
 * matches the Server column named in the account table constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhServerConst
    {
        public const string NhTypeName = "NhServer";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Displayname = "Displayname";
        public const string IsSmtp = "IsSmtp";
        public const string ServerDetails = "ServerDetails";
        public const string Accounts = "Accounts";
    }
}
