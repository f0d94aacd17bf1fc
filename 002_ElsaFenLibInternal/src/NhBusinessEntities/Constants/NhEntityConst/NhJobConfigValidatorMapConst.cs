/*
 * Names for the NhJobConfigValidatorMap type, laid out like NhJobConfigTriggerMapConst: Active,
 * CurrentUuid, JobConfig and Validator, plus a TableName whose text is a SQL table name.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhJobConfigValidatorMapConst
    {
        public const String NhTypeName = "NhJobConfigValidatorMap";

        public const String Active = "Active";
        public const String CurrentUuid = "CurrentUuid";

        public const String JobConfig = "JobConfig";
        public const String Validator = "Validator";

        public const String TableName = "tblc_job_config_validator";
    }
}
