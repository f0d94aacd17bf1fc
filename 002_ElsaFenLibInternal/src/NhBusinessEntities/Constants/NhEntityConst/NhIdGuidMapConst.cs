/*
 * Names for the NhIdGuidMap type: Id, Guid and GuidString. It is the only class in this group
 * without a CurrentUuid name.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhIdGuidMapConst
    {
        public const String NhTypeName = "NhIdGuidMap";

        public const String Id = "Id";
        public const String Guid = "Guid";
        public const String GuidString = "GuidString";
    }
}
