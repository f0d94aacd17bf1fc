/*
 * Names for the NhFilterConfig type, each matching its identifier. MeasurementConfigInput is
 * singular and MeasurementConfigsOutput is plural. The spelling must be copied exactly, since the
 * compiler never checks these strings.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhFilterConfigConst
    {
        public const String NhTypeName = "NhFilterConfig";

        public const String CreateDate = "CreateDate";
        public const String CurrentUuid = "CurrentUuid";
        public const String FilterDetails = "FilterDetails";
        public const String Name = "Name";

        public const String AdditionalInfo = "AdditionalInfo";
        public const String ChannelTypes = "ChannelTypes";
        public const String DeviceType = "DeviceType";
        public const String MeasurementConfigInput = "MeasurementConfigInput";
        public const String MeasurementConfigsOutput = "MeasurementConfigsOutput";
    }
}
