/*
 * Names the validator-group entity, its AverageValue and UnitString fields, and the three linked
 * entity kinds it joins, as string constants.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhValidatorGroupConst
    {
        public const string NhTypeName = "NhValidatorGroup";
        public const string AverageValue = "AverageValue";
        public const string CurrentUuid = "CurrentUuid";
        public const string UnitString = "UnitString";

        public const string MeasurementData = "MeasurementData";
        public const string Unit = "Unit";
        public const string Validator = "Validator";
    }
}
