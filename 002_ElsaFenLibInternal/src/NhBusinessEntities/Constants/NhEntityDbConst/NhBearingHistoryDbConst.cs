/*
 * Gives the bearing-history table name and its CurrentUuid and History column names as string
 * constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBearingHistoryDbConst
    {
        public const string TableName = "tbl_bearing_history";
        public const string CurrentUuid = "CurrentUuid";

        public const string History = "History";
    }
}
