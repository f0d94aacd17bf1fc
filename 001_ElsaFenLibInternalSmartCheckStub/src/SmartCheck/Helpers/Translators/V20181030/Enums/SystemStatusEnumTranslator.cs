/*
 * Translates device system status between the library's SystemStatus enum and the
 * SmartCheckV20181030 SystemStatusType, in both directions. Both overrides are switches over the
 * same six one-to-one pairs: an unknown state, a regular state, and reset and restored pairs for
 * the data partition and for firmware defaults. Because the switches mirror each other, a handled
 * value round-trips unchanged, and anything else throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums
{
    /// <summary>
    /// Converts SystemStatus to SystemStatusType and vice-versa
    /// </summary>
    public class SystemStatusEnumTranslator :
        EntityMapperTranslator<SystemStatus, SmartCheckV20181030.SystemStatusType>
    {
        #region Constants
        
        /// <summary>
        /// This is the single message for the default branch of both switches, so the thrown
        /// exception carries no hint of which value or direction failed.
        /// </summary>
        private const string NotDefined = "Not defined system status";

        #endregion Constants

        #region Methods

        /// <see cref="EntityMapperTranslator{SystemStatus,SmartCheckV20181030.SystemStatusType}.BusinessToService"/>
        protected override SmartCheckV20181030.SystemStatusType BusinessToService(
            IEntityTranslatorService service, 
            SystemStatus value)
        {
            // Unknown is an ordinary member here and maps to UNKNOWN like any other member. Only
            // values without a case reach the default and throw, so Unknown is not a fallback for
            // unhandled input.
            switch (value)
            {
                case SystemStatus.Unknown:
                    return SmartCheckV20181030.SystemStatusType.UNKNOWN;
                case SystemStatus.Regular:
                    return SmartCheckV20181030.SystemStatusType.REGULAR;
                // ResetDataPartition and DataPartitionRestored map to separate service members,
                // and the firmware pair below does the same, so the translation keeps the two
                // stages of each pair apart.
                case SystemStatus.ResetDataPartition:
                    return SmartCheckV20181030.SystemStatusType.RESET_DATA_PARTITION;
                case SystemStatus.DataPartitionRestored:
                    return SmartCheckV20181030.SystemStatusType.DATA_PARTITION_RESTORED;
                case SystemStatus.ResetToFirmwareDefaults:
                    return SmartCheckV20181030.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                case SystemStatus.FirmwareDefaultsRestored:
                    return SmartCheckV20181030.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <see cref="EntityMapperTranslator{SystemStatus,SmartCheckV20181030.SystemStatusType}.ServiceToBusiness"/>
        protected override SystemStatus ServiceToBusiness(
            IEntityTranslatorService service,
            SmartCheckV20181030.SystemStatusType value)
        {
            // This is the inverse of BusinessToService; for example RESET_TO_FIRMWARE_DEFAULTS
            // returns ResetToFirmwareDefaults, which BusinessToService turns back into
            // RESET_TO_FIRMWARE_DEFAULTS.
            switch (value)
            {
                case SmartCheckV20181030.SystemStatusType.UNKNOWN:
                    return SystemStatus.Unknown;
                case SmartCheckV20181030.SystemStatusType.REGULAR:
                    return SystemStatus.Regular;
                case SmartCheckV20181030.SystemStatusType.RESET_DATA_PARTITION:
                    return SystemStatus.ResetDataPartition;
                case SmartCheckV20181030.SystemStatusType.DATA_PARTITION_RESTORED:
                    return SystemStatus.DataPartitionRestored;
                case SmartCheckV20181030.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS:
                    return SystemStatus.ResetToFirmwareDefaults;
                case SmartCheckV20181030.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED:
                    return SystemStatus.FirmwareDefaultsRestored;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        #endregion Methods
    }
}
