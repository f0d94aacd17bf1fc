/*
 * Names for the NhJobConfigTriggerMap type: Active, CurrentUuid, JobConfig and Trigger, plus
 * TableName, the only value here that differs from its identifier.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhJobConfigTriggerMapConst
    {
        public const String NhTypeName = "NhJobConfigTriggerMap";

        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";

        public const String JobConfig = "JobConfig";
        public const String Trigger = "Trigger";

        public const String TableName = "tblc_job_config_trigger";
    }
}
