/*
 * Names the unit-type entity and its members as string constants, with AdditionalInfo and the
 * plural UnitGroups as linked entity names after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUnitTypeConst
    {
        public const string NhTypeName = "NhUnitType";
        public const string Active = "Active";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        /// <summary>
        /// ReadOnly appears with the same value in the unit and unit-group constants.
        /// </summary>
        public const string ReadOnly = "ReadOnly";
        public const string UnitTypeDetails = "UnitTypeDetails";

        public const string AdditionalInfo = "AdditionalInfo";
        public const string UnitGroups = "UnitGroups";
    }
}
