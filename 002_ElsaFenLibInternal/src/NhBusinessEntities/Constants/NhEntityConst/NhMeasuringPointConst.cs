/*
 * Collects the measuring-point entity name and its member names as string constants, one per
 * member, for use wherever those names are needed as text.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhMeasuringPointConst
    {
        public const string NhTypeName = "NhMeasuringPoint";
        public const string Active = "Active";
        public const string AlarmLevel = "AlarmLevel";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string MaxAlarmLevel = "MaxAlarmLevel";
        public const string Name = "Name";
        public const string SortOrder = "SortOrder";
        /// <summary>
        /// From here on the names match entity kinds that appear elsewhere in these constants, such
        /// as additional info, machines and measurement configs, rather than simple values.
        /// </summary>
        public const string AdditionalInfo = "AdditionalInfo";
        public const string Machine = "Machine";
        public const string MeasurementConfigs = "MeasurementConfigs";
    }
}
