/*
 * Names for the NhComment type, each value equal to its identifier. The first block holds Comment,
 * the audit dates and users, and CurrentUuid. The second names AdditionalInfos, MeasurementData
 * and MeasurementDataSpectrum.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCommentConst
    {
        public const String NhTypeName = "NhComment";

        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String Comment = "Comment";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";

        public const String AdditionalInfos = "AdditionalInfos";
        public const String MeasurementData = "MeasurementData";
        public const String MeasurementDataSpectrum = "MeasurementDataSpectrum";
    }
}
