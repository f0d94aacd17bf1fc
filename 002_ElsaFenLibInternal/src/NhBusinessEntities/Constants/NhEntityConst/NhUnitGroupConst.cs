/*
 * Holds the unit-group entity name and its member names as string constants, with Units and
 * UnitType naming the kinds on either side of a group.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhUnitGroupConst
    {
        public const string NhTypeName = "NhUnitGroup";
        public const string Active = "Active";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        /// <summary>
        /// There is no Name member here, unlike the unit and unit-type classes.
        /// </summary>
        public const string ReadOnly = "ReadOnly";
        public const string UnitGroupDetails = "UnitGroupDetails";

        public const string Units = "Units";
        public const string UnitType = "UnitType";
    }
}
