/*
 * Holds the log book table name and eight column names, including USER_NAME, LEVEL and MESSAGE.
 * CREATE_USER and USER_NAME are separate strings.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class LogBookV160Const
    {
        public const string TableName = "TBL_LOG_BOOK";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateDate = "CREATE_DATE";
        public const string CreateUser = "CREATE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string UserName = "USER_NAME";
        public const string Level = "LEVEL";
        public const string Message = "MESSAGE";
        public const string ReadOnly = "READ_ONLY";
    }
}
