/*
 * Declares the user group table and a TBLC_ table that pairs USER_GROUP with ACTION_CATALOG. The
 * user group class adds HIDDEN to the UUID, user, date, ACTIVE, NAME and READ_ONLY columns. The
 * second class has READ_ONLY, ACTIVE, CREATE_DATE and CHANGE_DATE but no user columns.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class UserGroupV160Const
    {
        public const string TableName = "TBL_USER_GROUP";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID"; 
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Name = "NAME";
        public const string ReadOnly = "READ_ONLY";
        public const string Hidden = "HIDDEN";
    }

    /// <summary>
    /// USER_GROUP is the same string as the user class's UserGroup column.
    /// </summary>
    public class UserGroupActionCatalogV160Const
    {
        public const string TableName = "TBLC_USER_GROUP_ACTION_CATALOG";
        // Columns of the table
        public const string UserGroup = "USER_GROUP";
        public const string ActionCatalog = "ACTION_CATALOG";
        public const string ReadOnly = "READ_ONLY";
        public const string Active = "ACTIVE";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeDate = "CHANGE_DATE";
    }
}
