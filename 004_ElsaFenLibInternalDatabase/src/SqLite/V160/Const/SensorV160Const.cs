/*
 * Holds the sensor table name and nine column names. It declares CURRENT_UUID but no BASE_UUID,
 * plus the create and change user and date columns, NAME, DETAILS, ACTIVE and READ_ONLY.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class SensorV160Const
    {
        public const string TableName = "TBL_SENSOR";
        
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string Active = "ACTIVE";
        public const string ReadOnly = "READ_ONLY";
    }
}
