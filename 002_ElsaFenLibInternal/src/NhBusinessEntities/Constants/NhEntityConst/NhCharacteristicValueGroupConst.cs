/*
 * Names for the NhCharacteristicValueGroup type, each equal to its identifier. UnitString in the
 * first block and Unit in the second are distinct names, so code that asks for one does not get
 * the other.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueGroupConst
    {
        public const String NhTypeName = "NhCharacteristicValueGroup";

        public const String CurrentUuid = "CurrentUuid";
        public const String IsAggregated = "IsAggregated";
        public const String Speed = "Speed";
        public const String UnitString = "UnitString";
        public const String Value = "Value";

        public const String CharacteristicValueConfig = "CharacteristicValueConfig";
        public const String MeasurementData = "MeasurementData";
        public const String Unit = "Unit";
    }
}
