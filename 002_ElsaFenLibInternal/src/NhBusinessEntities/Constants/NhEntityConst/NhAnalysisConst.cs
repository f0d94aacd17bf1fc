/*
 * Names for the NhAnalysis type and its members, each value the identifier's own text. Audit
 * fields and IsCurrent form the first block; AdditionalInfo, CharacteristicValueData and TrendData
 * follow the blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhAnalysisConst
    {
        public const String NhTypeName = "NhAnalysis";

        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String IsCurrent = "IsCurrent";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String CharacteristicValueData = "CharacteristicValueData";
        public const String TrendData = "TrendData";
    }
}
