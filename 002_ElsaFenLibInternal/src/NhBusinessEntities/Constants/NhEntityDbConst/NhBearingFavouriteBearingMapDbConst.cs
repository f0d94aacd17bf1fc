/*
 * Names the link table between bearings and bearing favourites; its favourite column text is just
 * "Favourite".
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBearingFavouriteBearingMapDbConst
    {
        public const string TableName = "tblc_bearing_favourite_bearing";
        public const string CurrentUuid = "CurrentUuid";

        public const string Bearing = "Bearing";
        public const string BearingFavourite = "Favourite";
    }
}
