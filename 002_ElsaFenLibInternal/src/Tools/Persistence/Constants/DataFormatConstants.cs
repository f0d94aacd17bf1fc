/*
 * Maps binary format version values to the fixed byte lengths of measurement headers, trend
 * headers, trend entries and classification headers. It also turns a communication version into
 * the text used in file names. Each lookup is a switch over the versions it knows. Any version not
 * listed gives 0 instead of an exception, so callers must treat 0 as "unknown size".
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;


namespace ElsaFen.LibInternal.Tools.Persistence.Constants
{
    public static class DataFormatConstants
    {
        /// <summary>
        /// A GUID in binary form always takes 16 bytes.
        /// </summary>
        public const int LengthOfAGuid = 16;

        const int MeasurementDataHeaderVersionV1Length = 116;
        /// <summary>
        /// V2 and V3 share the same length. Only V4 grows the header, to 200 bytes.
        /// </summary>
        const int MeasurementDataHeaderVersionV2Length = 120;
        const int MeasurementDataHeaderVersionV3Length = 120;
        const int MeasurementDataHeaderVersionV4Length = 200;

        /// <summary>
        /// All three trend header versions use the same 96-byte length.
        /// </summary>
        const int TrendDataBinaryHeaderVersionV1Length = 96;
        const int TrendDataBinaryHeaderVersionV2Length = 96;
        const int TrendDataBinaryHeaderVersionV3Length = 96;

        /// <summary>
        /// One entry layout of 32 bytes serves every known trend header version.
        /// </summary>
        const int TrendDataEntryVersion1Length = 32;

        const int ClassificationDataHeaderVersionV1Length = 480;
        const int ClassificationDataHeaderVersionV2Length = 488;
        
        public static int GetMeasurementDataHeaderSizeForSpecificVersion(MeasurementDataHeaderVersion headerVersion)
        {
            switch (headerVersion)
            {
                case MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV1:
                    return MeasurementDataHeaderVersionV1Length;
                case MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV2:
                    return MeasurementDataHeaderVersionV2Length;
                case MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV3:
                    return MeasurementDataHeaderVersionV3Length;
                case MeasurementDataHeaderVersion.MeasurementDataHeaderVersionV4:
                    return MeasurementDataHeaderVersionV4Length;
            }

            return 0;
        }

        /// <summary>
        /// The attribute is needed because the return type ushort is not CLS-compliant.
        /// </summary>
        [CLSCompliant(false)]
        public static ushort GetTrendDataBinaryHeaderSizeForSpecificVersion(TrendDataBinaryHeaderVersion headerVersion)
        {
            switch (headerVersion)
            {
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV1:
                    return TrendDataBinaryHeaderVersionV1Length;
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV2:
                    return TrendDataBinaryHeaderVersionV2Length;
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV3:
                    return TrendDataBinaryHeaderVersionV3Length;
            }

            return 0;
        }

        /// <summary>
        /// V1, V2 and V3 fall through to the single 32-byte entry length. Any other value gives 0.
        /// </summary>
        public static int GetTrendDataEntrySizeForSpecificVersion(TrendDataBinaryHeaderVersion headerVersion)
        {
            switch (headerVersion)
            {
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV1:
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV2:
                case TrendDataBinaryHeaderVersion.TrendDataBinaryHeaderVersionV3:
                    return TrendDataEntryVersion1Length;
            }

            return 0;
        }

        /// <summary>
        /// Returns the enum member's name as written. Enum.GetName gives null for a value that is
        /// not a defined member.
        /// </summary>
        public static string GetCommunicationVersionForFileNames(CommunicationVersion version)
        {
            return Enum.GetName(typeof(CommunicationVersion), version);
        }

        public static int GetClassificationDataHeaderSizeForSpecificVersion(ClassificationDataHeaderVersion version)
        {
            switch (version)
            {
                case ClassificationDataHeaderVersion.ClassificationDataHeaderVersionV1:
                    return ClassificationDataHeaderVersionV1Length;
                case ClassificationDataHeaderVersion.ClassificationDataHeaderVersionV2:
                    return ClassificationDataHeaderVersionV2Length;
            }
            // An unlisted classification version yields 0, like the other lookups.
            return 0;
        }
    }
}
