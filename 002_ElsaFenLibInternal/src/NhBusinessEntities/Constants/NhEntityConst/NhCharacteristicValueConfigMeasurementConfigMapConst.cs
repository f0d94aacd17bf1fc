/*
 * Names for the NhCharacteristicValueConfigMeasurementConfigMap type: the
 * CharacteristicValueConfig and MeasurementConfig names, plus a TableName. The TableName text is a
 * lower-case snake-case SQL table name rather than its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueConfigMeasurementConfigMapConst
    {
        public const String NhTypeName = "NhCharacteristicValueConfigMeasurementConfigMap";

        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";

        public const String CharacteristicValueConfig = "CharacteristicValueConfig";
        public const String MeasurementConfig = "MeasurementConfig";

        public const String TableName = "tblc_characteristic_value_config_measurement_config";
    }
}
