/*
 * Holds the characteristic-value-data table name and its column names as string constants, with
 * linked entity columns after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueDataDbConst
    {
        public const string TableName = "tbl_charac_value_data";
        public const string AlarmLevel = "AlarmLevel";
        public const string AlarmType = "AlarmType";
        /// <summary>
        /// auto_analysed is the one snake-case column here.
        /// </summary>
        public const string AutoAnalysed = "auto_analysed";
        public const string CharacteristicValueDataDetails = "CharacteristicValueDataDetails";
        public const string CurrentUuid = "CurrentUuid";
        public const string ExportDate = "ExportDate";
        /// <summary>
        /// Exported and ExportDate also appear in NhTrendDataConst.
        /// </summary>
        public const string Exported = "Exported";
        public const string SavedByAlarmStatusChange = "SavedByAlarmStatusChange";
        public const string TimeStamp = "TimeStamp";
        public const string Value = "Value";

        public const string CharacteristicValueConfig = "CharacteristicValueConfig";
        public const string ImportIncident = "ImportIncident";
        public const string JobData = "JobData";
        /// <summary>
        /// The member is Logbook but its column text is "Acknowledgement".
        /// </summary>
        public const string Logbook = "Acknowledgement";
    }
}
