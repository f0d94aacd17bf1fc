/*
 * Pairs the planning-level entity and member names with the name of the table that holds the
 * entity.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhPlanningLevelConst
    {
        /// <summary>
        /// Of the classes in this folder, only this one and NhPlanningLevelJobConfigMapConst also
        /// carry a table name.
        /// </summary>
        public const string TableName = "tbl_planning_level";

        public const string NhTypeName = "NhPlanningLevel";
        public const string AlarmLevel = "AlarmLevel";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string Parent = "Parent";
        public const string SortOrder = "SortOrder";
    }
}
