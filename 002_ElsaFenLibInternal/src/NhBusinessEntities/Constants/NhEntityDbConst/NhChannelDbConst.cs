/*
 * Names the channel table and its columns as string constants, with AdditionalInfo, ChannelType
 * and Module after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhChannelDbConst
    {
        public const string TableName = "tbl_channel";
        public const string ChannelDevice = "ChannelDevice";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        /// <summary>
        /// TypeIndex is a column of its own, separate from the ChannelType link.
        /// </summary>
        public const string TypeIndex = "TypeIndex";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string ChannelType = "ChannelType";
        public const string Module = "Module";
    }
}
