/*
 * Names for the NhCharacteristicValueDataMeasurementDataMap type: CurrentUuid and the
 * CharacteristicValueData and MeasurementData names, each value matching its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueDataMeasurementDataMapConst
    {
        public const String NhTypeName = "NhCharacteristicValueDataMeasurementDataMap";

        public const String CurrentUuid = "CurrentUuid";

        public const String CharacteristicValueData = "CharacteristicValueData";
        public const String MeasurementData = "MeasurementData";
    }
}
