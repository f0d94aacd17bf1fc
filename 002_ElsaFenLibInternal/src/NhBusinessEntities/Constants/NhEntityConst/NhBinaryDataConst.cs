/*
 * Names for the NhBinaryData type: BinaryData and CurrentUuid, then the MeasurementData and
 * TrendData names, each value matching its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBinaryDataConst
    {
        public const String NhTypeName = "NhBinaryData";

        public const String BinaryData = "BinaryData";
        public const String CurrentUuid = "CurrentUuid";

        public const String MeasurementData = "MeasurementData";
        public const String TrendData = "TrendData";
    }
}
