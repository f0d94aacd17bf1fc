/*
 * Names the validator group table and its columns: an average value, a unit string and a uuid,
 * plus names for measurement data, unit and validator.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhValidatorGroupDbConst
	{
		public const string TableName = "tbl_validator_group";

		public const string AverageValue = "AverageValue";
		public const string CurrentUuid = "CurrentUuid";
		public const string UnitString = "UnitString";

		public const string MeasurementData = "MeasurementData";
		public const string Unit = "Unit";
		public const string Validator = "Validator";
	}
}
