/*
 * Names the link table between characteristic-value configs and measurement configs, with its
 * Active and CurrentUuid columns and the two end columns.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueConfigMeasurementConfigMapDbConst
    {
        public const string TableName = "tblc_characteristic_value_config_measurement_config";
        public const string Active = "Active";
        public const string CurrentUuid = "CurrentUuid";

        public const string CharacteristicValueConfig = "CharacteristicValueConfig";
        public const string MeasurementConfig = "MeasurementConfig";
    }
}
