/*
 * Holds the channel-type table name and its column names as string constants, including three Is
 * flags.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhChannelTypeDbConst
    {
        public const string TableName = "tbl_channel_type";
        public const string ChannelTypeDetails = "ChannelTypeDetails";
        public const string CurrentUuid = "CurrentUuid";
        public const string IsDigital = "IsDigital";
        public const string IsInput = "IsInput";
        public const string IsPermanent = "IsPermanent";
        public const string Name = "Name";

        /// <summary>
        /// FilterConfig's text is "DefaultFilter", not its member name.
        /// </summary>
        public const string FilterConfig = "DefaultFilter";
    }
}
