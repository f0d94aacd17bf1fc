/*
 * Names for the NhBearingFavourite type. BearingFavouriteBearings has the same text as the
 * constant of the same name in NhBearingConst.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBearingFavouriteConst
    {
        public const String NhTypeName = "NhBearingFavourite";

        public const String CurrentUuid = "CurrentUuid";
        public const String Name = "Name";

        public const String BearingFavouriteBearings = "BearingFavouriteBearings";
    }
}
