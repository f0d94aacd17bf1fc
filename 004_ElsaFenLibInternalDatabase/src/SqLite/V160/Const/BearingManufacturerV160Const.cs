/*
 * Supplies the bearing manufacturer table name and its seven column names as const strings; unlike
 * the bearing cache class it declares no BASE_UUID constant.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class BearingManufacturerV160Const
    {
        public const string TableName = "TBL_BEARING_MANUFACTURER";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Name = "NAME";
    }
}
