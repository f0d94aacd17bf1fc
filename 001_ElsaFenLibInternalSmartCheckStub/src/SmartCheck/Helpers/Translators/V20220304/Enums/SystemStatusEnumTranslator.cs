/*
 * Converts system status between SystemStatus and the SmartCheck V20220304 SystemStatusType. Each
 * override is a switch over the same six pairs, named alike on both sides, so translation in
 * either direction is one-to-one and reversible. No status falls back to Unknown: Unknown is an
 * ordinary pair, and a value outside the six throws CommunicationTranslatorException instead.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using S = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Enums
{
    /// <summary>SystemStatusEnum translator.</summary>
    public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, S.SystemStatusType>
    {
        private const string NotDefined = "Not defined system status";
        protected override S.SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
        {
            switch (value)
            {
                // Unknown is matched explicitly like any other status. An unrecognised value does
                // not land here; it goes to the default branch.
                case SystemStatus.Unknown : return S.SystemStatusType.UNKNOWN;
                case SystemStatus.Regular : return S.SystemStatusType.REGULAR;
                // Reset requests and their completed counterparts are separate members, for
                // example ResetDataPartition versus DataPartitionRestored. Each keeps its own
                // service value.
                case SystemStatus.ResetDataPartition : return S.SystemStatusType.RESET_DATA_PARTITION;
                case SystemStatus.DataPartitionRestored : return S.SystemStatusType.DATA_PARTITION_RESTORED;
                case SystemStatus.ResetToFirmwareDefaults : return S.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
                case SystemStatus.FirmwareDefaultsRestored : return S.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
                default: throw new CommunicationTranslatorException(NotDefined);
            }
        }

        protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, S.SystemStatusType value)
        {
            switch (value)
            {
                case S.SystemStatusType.UNKNOWN : return SystemStatus.Unknown;
                case S.SystemStatusType.REGULAR : return SystemStatus.Regular;
                case S.SystemStatusType.RESET_DATA_PARTITION : return SystemStatus.ResetDataPartition;
                case S.SystemStatusType.DATA_PARTITION_RESTORED : return SystemStatus.DataPartitionRestored;
                case S.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS : return SystemStatus.ResetToFirmwareDefaults;
                case S.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED : return SystemStatus.FirmwareDefaultsRestored;
                default: throw new CommunicationTranslatorException(NotDefined);
            }            
        }
    }
}
