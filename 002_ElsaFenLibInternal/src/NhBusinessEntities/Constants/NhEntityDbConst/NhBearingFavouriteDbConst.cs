/*
 * Gives the bearing-favourite table name and its two column names as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBearingFavouriteDbConst
    {
        public const string TableName = "tbl_bearing_favourite";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
    }
}
