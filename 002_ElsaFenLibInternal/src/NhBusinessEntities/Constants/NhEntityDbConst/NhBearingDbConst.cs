/*
 * Names the bearing table and its column names as string constants; the table text ends in _cache.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhBearingDbConst
    {
        public const string TableName = "tbl_bearing_cache";
        public const string Active = "Active";
        /// <summary>
        /// BallSpinFrequency, FundamentalTrainFrequency, InnerRaceFrequency and OuterRaceFrequency
        /// are separate columns, one for each frequency.
        /// </summary>
        public const string BallSpinFrequency = "BallSpinFrequency";
        public const string BaseUuid = "BaseUuid";
        public const string ChangeDate = "ChangeDate";
        public const string ChangeUser = "ChangeUser";
        public const string Comment = "Comment";
        public const string CreateDate = "CreateDate";
        public const string CreateUser = "CreateUser";
        public const string CurrentUuid = "CurrentUuid";
        /// <summary>
        /// FixedOuterRace also appears in the characteristic-value-config table constants.
        /// </summary>
        public const string FixedOuterRace = "FixedOuterRace";
        public const string FundamentalTrainFrequency = "FundamentalTrainFrequency";
        public const string InnerRaceFrequency = "InnerRaceFrequency";
        public const string Name = "Name";
        public const string OuterRaceFrequency = "OuterRaceFrequency";
        public const string ReadOnly = "ReadOnly";

        /// <summary>
        /// The member is BearingManufacturer but the column text is just "Manufacturer".
        /// </summary>
        public const string BearingManufacturer = "Manufacturer";
    }
}
