/*
 * Names the map that links a planning level to a job config, together with its table and the
 * member names for its two ends, its visibility and its sort order.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhPlanningLevelJobConfigMapConst
    {
        public const string TableName = "tblc_planning_level_job_config_map";

        public const string NhTypeName = "NhPlanningLevelJobConfigMap";
        public const string CurrentUuid = "CurrentUuid";
        public const string PlanningLevel = "PlanningLevel";
        public const string JobConfig = "JobConfig";
        public const string Visible = "Visible";
        public const string SortOrder = "SortOrder";
    }
}
