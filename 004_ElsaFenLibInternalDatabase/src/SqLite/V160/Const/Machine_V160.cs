/*
 * Declares the machine table and a TBLC_ machine bearing cache table. The machine class lists
 * UUID, user and date columns, ACTIVE, READ_ONLY, STRUCTURE, PARENT_UUID, NAME, DETAILS and
 * TEMPLATE. The second class has only MACHINE and ACTIVE.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class MachineV160Const
    {
        public const string TableName = "TBL_MACHINE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ReadOnly = "READ_ONLY";
        public const string Structure = "STRUCTURE";
        /// <summary>
        /// The parent column string here is PARENT_UUID, whereas the device and structure classes
        /// use PARENT.
        /// </summary>
        public const string ParentUuid = "PARENT_UUID";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string Template = "TEMPLATE";
    }

    public class MachineBearingCacheV160Const
    {
        public const string TableName = "TBLC_MACHINE_BEARING_CACHE";
        public const string Machine = "MACHINE";
        public const string Active = "ACTIVE";
    }
}
