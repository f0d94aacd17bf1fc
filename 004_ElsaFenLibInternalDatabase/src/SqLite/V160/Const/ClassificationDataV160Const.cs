/*
 * Holds the classification data table name and its eleven column names. Four of them are time
 * stamps: START, END, MODIFIED and CLOSED.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ClassificationDataV160Const
    {
        public const string TableName = "TBL_CLASSIFICATION_DATA";
        // Columns of the table
        public const string CurrentUuid = "CURRENT_UUID";
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        public const string CharacValueConfigBaseUuid = "CHARAC_VALUE_CONFIG_BASE_UUID";
        public const string DataType = "DATA_TYPE";
        public const string PeriodType = "PERIOD_TYPE";
        public const string StartTimeStamp = "START_TIME_STAMP";
        public const string EndTimeStamp = "END_TIME_STAMP";
        public const string ModifiedTimeStamp = "MODIFIED_TIME_STAMP";
        /// <summary>
        /// The member is named ClassificationDetails, but its string is plain DETAILS, the same as
        /// the Details constants in other classes.
        /// </summary>
        public const string ClassificationDetails = "DETAILS";
        public const string Data = "DATA";
        public const string ClosedTimeStamp = "CLOSED_TIME_STAMP";
    }
}
