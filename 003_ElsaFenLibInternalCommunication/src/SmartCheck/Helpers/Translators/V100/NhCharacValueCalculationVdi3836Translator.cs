namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using LibInternal.Basics.Enumerations;
    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Exceptions;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.Communication.SmartCheckV100;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    /// <summary>
    /// Translator class for the <see cref="NhCharacValueCalculationVdi3836"/> type.
    /// </summary>
    public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        /// <summary>
        /// Translates the <see cref="NhCharacValueCalculationVdi3836"/> to <see cref="VDI3836Type"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The service representation of the given business type.</returns>
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            // TypeOfInstallation and the machine group are enums delegated to the translation
            // service. An unmapped value surfaces here as a translation error, not as a silently
            // defaulted field.
            try
            {
                // NoTeethOrVanes and Speed are copied as they stand, with no range or unit
                // conversion, so both sides must agree on units.
                return new VDI3836Type()
                           {
                               NoTeethOrVanes = value.NoTeethOrVanes,
                               Speed = value.Speed,
                               TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                               VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup),
                           };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), ex);
            }
        }

        /// <summary>
        /// Translates the <see cref="VDI3836Type"/> to <see cref="NhCharacValueCalculationVdi3836"/>.
        /// </summary>
        /// <param name="service">The translation service.</param>
        /// <param name="value">The value to convert.</param>
        /// <returns>The business representation of the given service type.</returns>
        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            // The reverse mapping translates both enums back through the service, so
            // round-tripping depends on both enum translators being registered.
            try
            {
                return new NhCharacValueCalculationVdi3836()
                           {
                               NoTeethOrVanes = value.NoTeethOrVanes,
                               Speed = value.Speed,
                               TypeOfInstallation = service.Translate<TypeOfInstallation>(value.TypeOfInstallation),
                               Vdi3836MachineGroup = service.Translate<Vdi3836MachineGroup>(value.VDI3836MachineGroup),
                           };
            }
            catch (Exception ex)
            {
                // Wrapping keeps the failure attributed to VDI3836Type, and the inner exception
                // carries the original cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VDI3836Type)), ex);
            }
        }
    }
}
