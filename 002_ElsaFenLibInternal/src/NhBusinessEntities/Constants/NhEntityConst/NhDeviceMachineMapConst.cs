/*
 * Names for the NhDeviceMachineMap type: Active, CurrentUuid and the Device and Machine names,
 * each value matching its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhDeviceMachineMapConst
    {
        public const String NhTypeName = "NhDeviceMachineMap";

        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";

        public const String Device = "Device";
        public const String Machine = "Machine";
    }
}
