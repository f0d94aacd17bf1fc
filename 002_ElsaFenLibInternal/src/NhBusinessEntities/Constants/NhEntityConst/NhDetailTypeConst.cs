/*
 * Names for the NhDetailType type: the type name, CurrentUuid and DetailsType, each matching its
 * identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhDetailTypeConst
    {
        public const String NhTypeName = "NhDetailType";

        public const String CurrentUuid = "CurrentUuid";
        public const String DetailsType = "DetailsType";
    }
}
