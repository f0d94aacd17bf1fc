/*
 * Converts device system-status values between the business SystemStatus enumeration and the
 * SmartCheck V160 SystemStatusType enumeration, in both directions, through the two
 * EntityMapperTranslator overrides. Each override is a stateless switch pairing the nine named
 * members one to one, so a status translated out and back returns unchanged. Values the switches
 * do not list raise CommunicationTranslatorException with the shared message.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums
{
    /// <summary>
    /// Traductor de enumerado
    /// </summary>
    public class SystemStatusEnumTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<Basics.Enumerations.SystemStatus, SmartCheckStub.SmartCheckV160.SystemStatusType>
    {
        /// <summary>
        /// Shared exception text for both directions; it states the failure but does not include
        /// the rejected value.
        /// </summary>
        private const string NotDefined = "Not defined system status";

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo De negocio a los valores del tipo de Servicio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de negocio</param>
        /// <returns>Valor de Servicio</returns>
        protected override SmartCheckStub.SmartCheckV160.SystemStatusType BusinessToService(IEntityTranslatorService service, Basics.Enumerations.SystemStatus value)
        {
            // Matches by member rather than by underlying number, so reordering either enumeration
            // does not change the result as long as each case still names its partner.
            switch (value)
            {
            // Unknown is a valid status and maps to UNKNOWN rather than throwing; only values
            // outside the nine cases reach the default.
            case Basics.Enumerations.SystemStatus.Unknown:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.UNKNOWN;
            case Basics.Enumerations.SystemStatus.Regular:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.REGULAR;
            case Basics.Enumerations.SystemStatus.ValidateUpdate:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.VALIDATE_UPDATE;
            case Basics.Enumerations.SystemStatus.ResetDataPartition:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_DATA_PARTITION;
            // Reset and restored states are separate members with their own cases. For example,
            // ResetDataPartition gives RESET_DATA_PARTITION, while DataPartitionRestored gives
            // DATA_PARTITION_RESTORED.
            case Basics.Enumerations.SystemStatus.DataPartitionRestored:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.DATA_PARTITION_RESTORED;
            case Basics.Enumerations.SystemStatus.ResetToFirmwareDefaults:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS;
            case Basics.Enumerations.SystemStatus.FirmwareDefaultsRestored:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED;
            // Example trace: ResetToFactoryDefaults gives RESET_TO_FACTORY_DEFAULTS here, and
            // ServiceToBusiness turns that back into ResetToFactoryDefaults.
            case Basics.Enumerations.SystemStatus.ResetToFactoryDefaults:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_TO_FACTORY_DEFAULTS;
            case Basics.Enumerations.SystemStatus.FactoryDefaultsRestored:
                return SmartCheckStub.SmartCheckV160.SystemStatusType.FACTORY_DEFAULTS_RESTORED;
        // A business member without a case here, or an out-of-range integer cast to the enum,
        // throws. A new status needs a case in both switches.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }

        /// <summary>
        /// Método del traductor para pasar de los valores del tipo de Servicio a los valores del tipo De negocio
        /// </summary>
        /// <param name="service">Servicio utilizado. No utilizado y preparado para aceptar null</param>
        /// <param name="value">Valor de servicio</param>
        /// <returns>Valor De negocio</returns>
        protected override Basics.Enumerations.SystemStatus ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.SystemStatusType value)
        {
            // Cases must stay in step with the switch in BusinessToService, or a status that
            // converts one way will throw on the way back.
            switch (value)
            {
            case SmartCheckStub.SmartCheckV160.SystemStatusType.UNKNOWN:
                return Basics.Enumerations.SystemStatus.Unknown;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.REGULAR:
                return Basics.Enumerations.SystemStatus.Regular;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.VALIDATE_UPDATE:
                return Basics.Enumerations.SystemStatus.ValidateUpdate;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_DATA_PARTITION:
                return Basics.Enumerations.SystemStatus.ResetDataPartition;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.DATA_PARTITION_RESTORED:
                return Basics.Enumerations.SystemStatus.DataPartitionRestored;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_TO_FIRMWARE_DEFAULTS:
                return Basics.Enumerations.SystemStatus.ResetToFirmwareDefaults;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.FIRMWARE_DEFAULTS_RESTORED:
                return Basics.Enumerations.SystemStatus.FirmwareDefaultsRestored;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.RESET_TO_FACTORY_DEFAULTS:
                return Basics.Enumerations.SystemStatus.ResetToFactoryDefaults;
            case SmartCheckStub.SmartCheckV160.SystemStatusType.FACTORY_DEFAULTS_RESTORED:
                return Basics.Enumerations.SystemStatus.FactoryDefaultsRestored;
        // Any service value outside the nine listed, such as a number cast to SystemStatusType, is
        // rejected with the same message as the opposite direction.
        default:
                throw new CommunicationTranslatorException(NotDefined);
            }
        }
    }
}
