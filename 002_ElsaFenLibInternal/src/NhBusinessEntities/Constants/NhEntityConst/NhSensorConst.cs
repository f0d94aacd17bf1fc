/*
 * Keeps the sensor entity name and its member names as string constants; InputConfigs, after the
 * blank line, names a linked entity kind.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhSensorConst
    {
        public const string NhTypeName = "NhSensor";
        public const string Active = "Active";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        /// <summary>
        /// ReadOnly and IsReadOnlyMode are separate names with separate values, so one cannot stand
        /// in for the other.
        /// </summary>
        public const string ReadOnly = "ReadOnly";
        public const string IsReadOnlyMode = "IsReadOnlyMode";
        public const string SensorDetails = "SensorDetails";
        public const string SortOrder = "SortOrder";

        public const string InputConfigs = "InputConfigs";
    }
}
