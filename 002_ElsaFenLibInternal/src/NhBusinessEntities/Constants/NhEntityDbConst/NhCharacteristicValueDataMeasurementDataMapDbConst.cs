/*
 * Names the link table between characteristic-value data and measurement data, with CurrentUuid
 * and the two end columns as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueDataMeasurementDataMapDbConst
    {
        public const string TableName = "tblc_charac_value_data_measurement_data";
        public const string CurrentUuid = "CurrentUuid";

        public const string CharacteristicValueData = "CharacteristicValueData";
        public const string MeasurementData = "MeasurementData";
    }
}
