/*
 * Holds the names of the measurement-data entity and its members as compile-time string constants,
 * so callers can use a symbol instead of repeating the literal text.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhMeasurementDataConst
    {
        /// <summary>
        /// Apart from NhTypeName, each value here equals its member name. Public const strings are
        /// copied into every assembly that uses them, so a changed value only takes effect there
        /// after that assembly is rebuilt.
        /// </summary>
        public const string NhTypeName = "NhMeasurementData";
        public const string CurrentUuid = "CurrentUuid";
        public const string Harmonics = "Harmonics";
        public const string MeasurementDataDetails = "MeasurementDataDetails";
        public const string SavedByAlarmStatusChange = "SavedByAlarmStatusChange";
        public const string SpectrumCurrentUuid = "SpectrumCurrentUuid";
        public const string TimeStamp = "TimeStamp";
        public const string BinaryData = "BinaryData";
        public const string CharacteristicValueDataMeasurementDatas = "CharacteristicValueDataMeasurementDatas";
        public const string CharacteristicValueGroups = "CharacteristicValueGroups";
        public const string Comment = "Comment";
        public const string CommentSpectrum = "CommentSpectrum";
        public const string JobData = "JobData";
        public const string MeasurementConfig = "MeasurementConfig";
        public const string Spectrum = "Spectrum";
        public const string Timesignal = "Timesignal";
        public const string ValidatorGroups = "ValidatorGroups";
    }
}
