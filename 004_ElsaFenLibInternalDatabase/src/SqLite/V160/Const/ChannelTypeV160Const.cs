/*
 * Holds the channel type table name and its seven column names as string constants, among them
 * IS_INPUT, IS_DIGITAL, PERMANENT and DEFAULT_FILTER.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ChannelTypeV160Const
    {
        public const string TableName = "TBL_CHANNEL_TYPE";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string IsInput = "IS_INPUT";
        public const string IsDigital = "IS_DIGITAL";
        public const string Permanent = "PERMANENT";
        public const string DefaultFilter = "DEFAULT_FILTER";
    }
}
