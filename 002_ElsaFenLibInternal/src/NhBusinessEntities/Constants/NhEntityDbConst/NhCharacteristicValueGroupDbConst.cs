/*
 * Holds the characteristic-value-group table name and its column names as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueGroupDbConst
    {
        public const string TableName = "tbl_charac_value_group";
        public const string CurrentUuid = "CurrentUuid";
        public const string IsAggregated = "IsAggregated";
        public const string Speed = "Speed";
        /// <summary>
        /// UnitString sits beside the Unit link below, as in NhValidatorGroupConst.
        /// </summary>
        public const string UnitString = "UnitString";
        public const string Value = "Value";

        /// <summary>
        /// The config link column is the shortened CharacValueConfig, unlike the member name.
        /// </summary>
        public const string CharacteristicValueConfig = "CharacValueConfig";
        public const string MeasurementData = "MeasurementData";
        public const string Unit = "Unit";
    }
}
