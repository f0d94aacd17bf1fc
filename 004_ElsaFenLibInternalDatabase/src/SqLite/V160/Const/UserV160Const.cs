/*
 * Holds the user table name and sixteen column names as const strings. Besides the UUID, user,
 * date, ACTIVE, HIDDEN and READ_ONLY columns it names USER_ID, PASSWORD, USER_GROUP, the first and
 * last name columns, EMAIL, PHONE and COMMENT.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class UserV160Const
    {
        public const string TableName = "TBL_USER";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Hidden = "HIDDEN";
        public const string ReadOnly = "READ_ONLY";
        /// <summary>
        /// USER_ID and CURRENT_UUID are separate column strings.
        /// </summary>
        public const string UserId = "USER_ID";
        public const string Password = "PASSWORD";
        public const string UserGroup = "USER_GROUP";
        public const string LastName = "LAST_NAME";
        public const string FirstName = "FIRST_NAME";
        public const string Email = "EMAIL";
        public const string Phone = "PHONE";
        public const string Comment = "COMMENT";
    }
}
