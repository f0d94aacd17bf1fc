/*
 * Holds the trend data table name, which equals JobDataV160Const.TrendTableName, and eight column
 * names, including CLOSED, FIRST_TIME_STAMP and LAST_TIME_STAMP. Its first three column strings
 * match those of the classification data class.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class TrendDataV160Const
    {
        public const string TableName = "TBL_TREND_DATA";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string CharacValueConfigBaseUuid = "CHARAC_VALUE_CONFIG_BASE_UUID";
        public const string Closed = "CLOSED";
        public const string FirstTimeStamp = "FIRST_TIME_STAMP";
        public const string LastTimeStamp = "LAST_TIME_STAMP";
        public const string Details = "DETAILS";
        public const string Data = "DATA";
    }
}
