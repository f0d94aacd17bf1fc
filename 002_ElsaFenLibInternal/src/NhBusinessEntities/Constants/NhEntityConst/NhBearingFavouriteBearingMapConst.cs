/*
 * Names for the NhBearingFavouriteBearingMap type: its CurrentUuid plus the Bearing and
 * BearingFavourite names, each equal to its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBearingFavouriteBearingMapConst
    {
        public const String NhTypeName = "NhBearingFavouriteBearingMap";

        public const String CurrentUuid = "CurrentUuid";

        public const String Bearing = "Bearing";
        public const String BearingFavourite = "BearingFavourite";
    }
}
