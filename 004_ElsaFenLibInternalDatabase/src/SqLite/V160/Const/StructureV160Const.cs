/*
 * Holds the structure table name and eleven column names: CURRENT_UUID, BASE_UUID, the create and
 * change user and date columns, ACTIVE, READ_ONLY, NAME, PARENT and DETAILS.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class StructureV160Const
    {
        public const string TableName = "TBL_STRUCTURE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ReadOnly = "READ_ONLY";
        public const string Name = "NAME";
        /// <summary>
        /// PARENT is the same string that the device class uses.
        /// </summary>
        public const string Parent = "PARENT";
        public const string Details = "DETAILS";
    }
}
