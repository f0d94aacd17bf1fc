/*
 * Converts system status values between the business SystemStatus and the service SystemStatusType
 * in both directions. Each of the six named statuses pairs with one service value, and the second
 * switch mirrors the first. A status converted out and back is therefore unchanged, and any value
 * without a case throws CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using IEntityTranslatorService = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums
{
    public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, SystemStatusType>
    {
        private const string NotDefined = "Not defined system status";
        protected override SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
        {
            switch (value)
            {
                // Unknown is an ordinary mapped value, sent as UNKNOWN; it is not the fallback for
                // unmapped input, which throws at the default case instead.
                case SystemStatus.Unknown:
                {
                    return SystemStatusType.UNKNOWN;
                }
                case SystemStatus.Regular:
                {
                    return SystemStatusType.REGULAR;
                }
                // The reset and restored statuses are separate pairs: ResetDataPartition goes to
                // RESET_DATA_PARTITION and DataPartitionRestored to DATA_PARTITION_RESTORED, and
                // the firmware defaults pair works the same way. The two stages stay
                // distinguishable after conversion.
                case SystemStatus.ResetDataPartition:
                {
                    return SystemStatusType.RESET_DATA_PARTITION;
                }
                case SystemStatus.DataPartitionRestored:
                {
                    return SystemStatusType.DATA_PARTITION_RESTORED;
                }
                case SystemStatus.ResetToFirmwareDefaults:
                {
                    return SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                }
                case SystemStatus.FirmwareDefaultsRestored:
                {
                    return SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
                }
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, SystemStatusType value)
        {
            switch (value)
            {
                case SystemStatusType.UNKNOWN:
                {
                    return SystemStatus.Unknown;
                }
                case SystemStatusType.REGULAR:
                {
                    return SystemStatus.Regular;
                }
                case SystemStatusType.RESET_DATA_PARTITION:
                {
                    return SystemStatus.ResetDataPartition;
                }
                case SystemStatusType.DATA_PARTITION_RESTORED:
                {
                    return SystemStatus.DataPartitionRestored;
                }
                case SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS:
                {
                    return SystemStatus.ResetToFirmwareDefaults;
                }
                case SystemStatusType.FIRMWARE_DEFAULTS_RESTORED:
                {
                    return SystemStatus.FirmwareDefaultsRestored;
                }
                // A service value outside the six cases does not become Unknown; it throws, so
                // callers must handle the exception rather than expect a default status.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
