/*
 * Names a TBLC_ table whose two column constants, CHARACTERISTIC_VALUE_DATA and MEASUREMENT_DATA,
 * repeat the stems of two TBL_ table names in these files.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class CharacValueDataMeasurementDataV160Const
    {
        public const string TableName = "TBLC_CHARAC_VALUE_DATA_MEASUREMENT_DATA";
        // Columns of the table
        public const string CharacteristicValueData = "CHARACTERISTIC_VALUE_DATA";
        public const string MeasurementData = "MEASUREMENT_DATA";
    }
}
