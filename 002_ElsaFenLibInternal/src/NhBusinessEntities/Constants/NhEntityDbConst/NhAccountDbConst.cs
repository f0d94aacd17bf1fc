/*
 * Holds the account table name and its column names as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhAccountDbConst
    {
        public const string TableName = "tbl_account";
        /// <summary>
        /// address, credentials and displayname are lower-case, so these texts differ from the
        /// capitalized member names and from NhServerConst's Displayname.
        /// </summary>
        public const string Address = "address";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string Credentials = "credentials";
        public const string CurrentUuid = "CurrentUuid";
        public const string Displayname = "displayname";
        public const string Server = "Server";
    }
}
