/*
 * Converts device system status between the business SystemStatus and the service SystemStatusType
 * in both directions. The two switches list the same six pairs, so each status survives a round
 * trip. Unknown is mapped like any other member rather than used as a fallback. A value with no
 * arm throws a CommunicationTranslatorException carrying NotDefined.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums
{
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class SystemStatusEnumTranslator : EntityMapperTranslator<SystemStatus, SystemStatusType>
    {
        private const string NotDefined = "Not defined system status";

        /// <summary>
        /// Reset states and restored states are distinct members on each side. ResetDataPartition
        /// becomes RESET_DATA_PARTITION and DataPartitionRestored becomes DATA_PARTITION_RESTORED,
        /// and the two are never folded together.
        /// </summary>
        protected override SystemStatusType BusinessToService(IEntityTranslatorService service, SystemStatus value)
        {
            return value switch
            {
                SystemStatus.Unknown => SystemStatusType.UNKNOWN,
                SystemStatus.Regular => SystemStatusType.REGULAR,
                SystemStatus.ResetDataPartition => SystemStatusType.RESET_DATA_PARTITION,
                SystemStatus.DataPartitionRestored => SystemStatusType.DATA_PARTITION_RESTORED,
                SystemStatus.ResetToFirmwareDefaults => SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS,
                SystemStatus.FirmwareDefaultsRestored => SystemStatusType.FIRMWARE_DEFAULTS_RESTORED,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }

        /// <summary>
        /// An undefined integer cast to SystemStatusType matches no arm, so it throws rather than
        /// yielding Unknown.
        /// </summary>
        protected override SystemStatus ServiceToBusiness(IEntityTranslatorService service, SystemStatusType value)
        {
            return value switch
            {
                SystemStatusType.UNKNOWN => SystemStatus.Unknown,
                SystemStatusType.REGULAR => SystemStatus.Regular,
                SystemStatusType.RESET_DATA_PARTITION => SystemStatus.ResetDataPartition,
                SystemStatusType.DATA_PARTITION_RESTORED => SystemStatus.DataPartitionRestored,
                SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS => SystemStatus.ResetToFirmwareDefaults,
                SystemStatusType.FIRMWARE_DEFAULTS_RESTORED => SystemStatus.FirmwareDefaultsRestored,
                _ => throw new CommunicationTranslatorException(NotDefined),
            };
        }
    }
}
