/*
 * Declares table and column name strings for characteristic value configurations and for two TBLC_
 * tables named after them. The first class lists the create and change user and date columns
 * beside ALARMMAP_FIRST_DIMENSION and ALARMMAP_SECOND_DIMENSION, and the other two classes declare
 * no CURRENT_UUID.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class CharacteristicValueConfigV160Const
    {
        public const string TableName = "TBL_CHARACTERISTIC_VALUE_CONFIG";
        // Columns of the table.
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Active = "ACTIVE";
        public const string Template = "TEMPLATE";
        public const string Device = "DEVICE";
        public const string Machine = "MACHINE";
        public const string Name = "NAME";
        public const string Details = "DETAILS";
        public const string Bearing = "BEARING";
        public const string FixedOuterRace = "FIXED_OUTER_RACE";
        public const string AlarmConfigDetails = "ALARM_CONFIG_DETAILS";
        public const string Unit = "UNIT";
        public const string SpeedSource = "SPEED_SOURCE";
        public const string AlarmmapFirstDimension = "ALARMMAP_FIRST_DIMENSION";
        public const string AlarmmapSecondDimension = "ALARMMAP_SECOND_DIMENSION";
    }

    /// <summary>
    /// Pairs PARENT and CHILD column names with ACTIVE and VARIABLE_NAME, for a table whose name
    /// repeats the characteristic value config stem twice.
    /// </summary>
    public class CharacteristicValueConfigCharacteristicValueConfigV160Const
    {
        public const string TableName = "TBLC_CHARACTERISTIC_VALUE_CONFIG_CHARACTERISTIC_VALUE_CONFIG";
        // Columns of the table
        public const string Create = "CREATE";
        public const string Parent = "PARENT";
        public const string Child = "CHILD";
        public const string Active = "ACTIVE";
        public const string VariableName = "VARIABLE_NAME";
    }

    /// <summary>
    /// Its column strings reuse MEASUREMENT_CONFIG and CHARACTERISTIC_VALUE_CONFIG, which other
    /// classes here also declare as columns.
    /// </summary>
    public class CharacteristicValueConfigMeasurementConfigV160Const
    {
        public const string TableName = "TBLC_CHARACTERISTIC_VALUE_CONFIG_MEASUREMENT_CONFIG";
        // Columns of the table
        public const string MeasurementConfig = "MEASUREMENT_CONFIG";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string Active = "ACTIVE";
    }
}
