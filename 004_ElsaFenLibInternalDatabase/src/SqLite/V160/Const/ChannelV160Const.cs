/*
 * Holds the channel table name and its six column names as constants; TYPE_INDEX and CHANNEL_TYPE
 * are distinct strings, so the two must not be swapped.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ChannelV160Const
    {
        public const string TableName = "TBL_CHANNEL";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string Name = "NAME";
        public const string TypeIndex = "TYPE_INDEX";
        public const string ChannelType = "CHANNEL_TYPE";
        public const string Module = "MODULE";
        public const string ChannelDevice = "CHANNEL_DEVICE";
    }
}
