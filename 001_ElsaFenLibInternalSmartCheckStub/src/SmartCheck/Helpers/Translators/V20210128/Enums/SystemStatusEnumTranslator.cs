/*
 * Converts system status values between the business SystemStatus enumeration and the service
 * SystemStatusType. Each direction is a switch over six pairs: Unknown, Regular,
 * ResetToFirmwareDefaults, FirmwareDefaultsRestored, ResetDataPartition and DataPartitionRestored.
 * Each is matched to the service member of the same name in upper snake case. The pairs agree in
 * both switches, so a round trip returns the original value. Anything else throws
 * CommunicationTranslatorException with NotDefined.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Enums
{
    public class SystemStatusEnumTranslator : EntityMapperTranslator<ElsaFen.LibInternal.Basics.Enumerations.SystemStatus, SystemStatusType>
    {
        private const string NotDefined = "Not defined system status";

        protected override SystemStatusType
            BusinessToService(IEntityTranslatorService service, ElsaFen.LibInternal.Basics.Enumerations.SystemStatus value)
        {
            switch (value)
            {
                // Unknown is an ordinary mapped member, not a fallback. A value with no case still
                // throws rather than becoming Unknown.
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.Unknown: return SystemStatusType.UNKNOWN;
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.Regular: return SystemStatusType.REGULAR;
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.ResetToFirmwareDefaults: return SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.FirmwareDefaultsRestored: return SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.ResetDataPartition: return SystemStatusType.RESET_DATA_PARTITION;
                case ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.DataPartitionRestored: return SystemStatusType.DATA_PARTITION_RESTORED;
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override ElsaFen.LibInternal.Basics.Enumerations.SystemStatus
            ServiceToBusiness(IEntityTranslatorService service, SystemStatusType value)
        {
            switch (value)
            {
                case SystemStatusType.UNKNOWN: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.Unknown;
                case SystemStatusType.REGULAR: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.Regular;
                // These cases are in a different order than in BusinessToService. The order has no
                // effect because each case label is a distinct constant, so only the pairs
                // themselves must stay in step.
                case SystemStatusType.RESET_DATA_PARTITION: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.ResetDataPartition;
                case SystemStatusType.DATA_PARTITION_RESTORED: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.DataPartitionRestored;
                case SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.ResetToFirmwareDefaults;
                case SystemStatusType.FIRMWARE_DEFAULTS_RESTORED: return ElsaFen.LibInternal.Basics.Enumerations.SystemStatus.FirmwareDefaultsRestored;
                // Reached by a SystemStatusType with no case, such as one cast from an integer
                // outside the six listed members.
                default:
                    throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
