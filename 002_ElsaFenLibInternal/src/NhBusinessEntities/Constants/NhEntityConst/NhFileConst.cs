/*
 * Names for the NhFile type: CurrentUuid and Payload, then Firmware, MeasurementDataSpectrum,
 * MeasurementDataTimesignal and TrendData. Each value equals its identifier, including the
 * lower-case s in Timesignal.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhFileConst
    {
        public const String NhTypeName = "NhFile";

        public const String CurrentUuid = "CurrentUuid";
        public const String Payload = "Payload";

        public const String Firmware = "Firmware";
        public const String MeasurementDataSpectrum = "MeasurementDataSpectrum";
        public const String MeasurementDataTimesignal = "MeasurementDataTimesignal";
        public const String TrendData = "TrendData";
    }
}
