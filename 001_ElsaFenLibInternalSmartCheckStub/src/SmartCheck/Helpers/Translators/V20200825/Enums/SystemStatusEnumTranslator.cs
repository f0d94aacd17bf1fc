/*
 * Converts device system status between the library's SystemStatus enum and the
 * SmartCheckV20200825 SystemStatusType. There are six states: a regular state, an unknown state,
 * and the reset and restored stages for both the data partition and the firmware defaults. Each
 * state maps to exactly one service member and back, so a round trip returns the starting value.
 * Values outside these six throw CommunicationTranslatorException rather than being coerced.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums
{
    public class SystemStatusEnumTranslator
        : EntityMapperTranslator<SystemStatus, SystemStatusType>
    {
        private const string NotDefined = "Not defined system status";

        protected override SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
        {
            switch (value)
            {
                // Unknown has its own service member and is translated like any other state, so it
                // is not the fallback for unmatched values; those throw below.
                case SystemStatus.Unknown: return SystemStatusType.UNKNOWN;
                case SystemStatus.Regular: return SystemStatusType.REGULAR;                
                // Each reset request and its matching restored result are separate members on both
                // sides, so translation keeps the two stages apart.
                case SystemStatus.ResetDataPartition: return SystemStatusType.RESET_DATA_PARTITION;
                case SystemStatus.DataPartitionRestored: return SystemStatusType.DATA_PARTITION_RESTORED;
                case SystemStatus.ResetToFirmwareDefaults: return SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                case SystemStatus.FirmwareDefaultsRestored: return SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }

        protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, SystemStatusType value)
        {
            switch (value)
            {
                case SystemStatusType.UNKNOWN: return SystemStatus.Unknown;
                case SystemStatusType.REGULAR: return SystemStatus.Regular;                
                case SystemStatusType.RESET_DATA_PARTITION: return SystemStatus.ResetDataPartition;
                case SystemStatusType.DATA_PARTITION_RESTORED: return SystemStatus.DataPartitionRestored;
                case SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS: return SystemStatus.ResetToFirmwareDefaults;
                case SystemStatusType.FIRMWARE_DEFAULTS_RESTORED: return SystemStatus.FirmwareDefaultsRestored;
                default:
                    break;
            }
            throw new CommunicationTranslatorException(NotDefined);
        }
    }
}
