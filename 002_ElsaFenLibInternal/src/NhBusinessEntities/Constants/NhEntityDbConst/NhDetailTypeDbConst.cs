/*
 * Gives the detail-types table name and its two column names as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhDetailTypeDbConst
    {
        public const string TableName = "tbl_detail_types";
        public const string CurrentUuid = "CurrentUuid";
        public const string DetailsType = "DetailsType";
    }
}
