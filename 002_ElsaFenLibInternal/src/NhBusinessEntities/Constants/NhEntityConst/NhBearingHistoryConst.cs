/*
 * Names for the NhBearingHistory type: the type name, CurrentUuid and History, each matching its
 * identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBearingHistoryConst
    {
        public const String NhTypeName = "NhBearingHistory";

        public const String CurrentUuid = "CurrentUuid";
        public const String History = "History";
    }
}
