/*
 * Holds the characteristic-value-config table name and its column names as string constants. Most
 * texts equal their member names, but several use snake case.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhCharacteristicValueConfigDbConst
    {
        /// <summary>
        /// The table text uses the shortened charac form, as do the characteristic-value data and
        /// group tables and one link table, while two other link tables spell characteristic out.
        /// </summary>
        public const string TableName = "tbl_charac_value_config";
        public const string Active = "Active";
        public const string AlarmConfigDetails = "AlarmConfigDetails";
        public const string AlarmLevel = "AlarmLevel";
        public const string BaseUuid = "BaseUuid";
        /// <summary>
        /// can_auto_analysis, is_auto_analysis and sort_order are the snake-case columns; the rest
        /// keep their member spelling.
        /// </summary>
        public const string CanAutoAnalysis = "can_auto_analysis";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CharacteristicValueConfigDetails = "CharacteristicValueConfigDetails";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string FirmwareVersion = "FirmwareVersion";
        public const string FixedOuterRace = "FixedOuterRace";
        /// <summary>
        /// HighestChildAlarmLevel is a column of its own, separate from AlarmLevel.
        /// </summary>
        public const string HighestChildAlarmLevel = "HighestChildAlarmLevel";
        public const string IsAutoAnalysis = "is_auto_analysis";
        public const string Name = "Name";
        public const string SortOrder = "sort_order";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string AlarmMapFirstDimension = "AlarmMapFirstDimension";
        public const string AlarmMapSecondDimension = "AlarmMapSecondDimension";
        public const string Bearing = "Bearing";
        public const string Device = "Device";
        public const string Machine = "Machine";
        public const string SpeedSource = "SpeedSource";
        public const string Template = "Template";
        public const string Unit = "Unit";
    }
}
