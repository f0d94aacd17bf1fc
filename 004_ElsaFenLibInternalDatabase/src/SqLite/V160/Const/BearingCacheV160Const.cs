/*
 * Holds the bearing cache table name and its column names as string constants, so code that refers
 * to them shares one spelling. Because the values are const, each one is copied into referencing
 * code at compile time, so a changed string reaches other assemblies only after they are rebuilt.
 */
namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class BearingCacheV160Const
    {
        public const string TableName = "TBL_BEARING_CACHE";
        // Columns of the table.
        public const string CurrentUuid = "CURRENT_UUID";
        public const string BaseUuid = "BASE_UUID";
        public const string CreateUser = "CREATE_USER";
        public const string CreateDate = "CREATE_DATE";
        public const string ChangeUser = "CHANGE_USER";
        public const string ChangeDate = "CHANGE_DATE";
        public const string Name = "NAME";
        public const string Active = "ACTIVE";
        public const string Manufacturer = "MANUFACTURER";
        public const string InnerRaceFrequency = "INNER_RACE_FREQUENCY";
        public const string OuterRaceFrquency = "OUTER_RACE_FRQUENCY";
        public const string BallSpinFrequency = "BALL_SPIN_FREQUENCY";
        public const string FundamentalTrainFrequency = "FUNDAMENTAL_TRAIN_FREQUENCY";
        public const string Comment = "COMMENT";
        public const string ReadOnly = "READ_ONLY";
    }
}
