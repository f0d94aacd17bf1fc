/*
 * Holds the unit group table name TBL_UNITGROUP and nine column names. It has UNIT_TYPE but,
 * unlike the unit and unit type classes, no NAME constant.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class UnitgroupV160Const
    {
        public const string TableName = "TBL_UNITGROUP";

        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string ReadOnly = "READ_ONLY";
        public const string UnitType = "UNIT_TYPE";
        public const string Details = "DETAILS";
    }
}
