/*
 * Names the unit entity and its members as string constants. The long list after the blank line
 * names the many entity kinds tied to a unit.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUnitConst
    {
        public const string NhTypeName = "NhUnit";
        public const string Active = "Active";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string ReadOnly = "ReadOnly";
        public const string UnitDetails = "UnitDetails";

        public const string CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const string CharacteristicValueGroups = "CharacteristicValueGroups";
        public const string ExternalSources = "ExternalSources";
        public const string InputConfigs = "InputConfigs";
        public const string LogicalInputChannels = "LogicalInputChannels";
        public const string MeasurementConfigs = "MeasurementConfigs";
        /// <summary>
        /// UnitGroup is singular here, while NhUnitGroupConst lists Units and NhUnitTypeConst lists
        /// UnitGroups, so by name they form a chain from type to group to unit.
        /// </summary>
        public const string UnitGroup = "UnitGroup";
        public const string ValidatorGroups = "ValidatorGroups";
    }
}
