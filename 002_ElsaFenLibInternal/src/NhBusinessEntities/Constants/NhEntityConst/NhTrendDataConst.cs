/*
 * Names the trend-data entity and its members as string constants, with linked entity kinds after
 * the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhTrendDataConst
    {
        public const string NhTypeName = "NhTrendData";
        /// <summary>
        /// CharacteristicValueConfigBaseUuid is a plain field beside the CharacteristicValueConfig
        /// link name below, so the two are distinct names.
        /// </summary>
        public const string CharacteristicValueConfigBaseUuid = "CharacteristicValueConfigBaseUuid";
        public const string Closed = "Closed";
        public const string CurrentUuid = "CurrentUuid";
        public const string ExportDate = "ExportDate";
        public const string Exported = "Exported";
        public const string FirstTimeStamp = "FirstTimeStamp";
        public const string LastTimeStamp = "LastTimeStamp";
        public const string TrendDataDetails = "TrendDataDetails";

        public const string Analysis = "Analysis";
        public const string BinaryData = "BinaryData";
        public const string CharacteristicValueConfig = "CharacteristicValueConfig";
        public const string File = "File";
    }
}
