/*
 * Names for the NhMachineBearingMap type: Active, CurrentUuid and the Bearing and Machine names,
 * each value matching its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhMachineBearingMapConst
    {
        public const String NhTypeName = "NhMachineBearingMap";

        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";

        public const String Bearing = "Bearing";
        public const String Machine = "Machine";
    }
}
