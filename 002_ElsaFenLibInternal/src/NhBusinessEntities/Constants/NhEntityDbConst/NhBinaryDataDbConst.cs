/*
 * Names the binary-data table and its columns as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBinaryDataDbConst
    {
        public const string TableName = "tbl_binary_data";
        public const string BinaryData = "BinaryData";
        public const string CurrentUuid = "CurrentUuid";

        /// <summary>
        /// MeasurementData and TrendData both hold "CurrentUuid", the same text as CurrentUuid
        /// above.
        /// </summary>
        public const string MeasurementData = "CurrentUuid";
        public const string TrendData = "CurrentUuid";
    }
}
