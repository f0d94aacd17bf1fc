/*
 * Gives the comment table name and its column names as string constants, each value equal to its
 * member name.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCommentDbConst
    {
        public const string TableName = "tbl_comment";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string Comment = "Comment";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
    }
}
