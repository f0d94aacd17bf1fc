using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhCharacValueCalculationVdi3836.
    /// </summary>
    public class NhCharacValueCalculationVdi3836Translator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            // Exceptions from nested enumeration translations are wrapped into
            // CommunicationTranslatorException.
            try
            {
                // NoTeethOrVanes and Speed are copied directly. Only the two enumerations go
                // through the translator service, which throws for an unmapped value.
                return new VDI3836Type
                       {
                           NoTeethOrVanes = value.NoTeethOrVanes,
                           Speed = value.Speed,
                           TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                           VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationVdi3836)}", ex);
            }
        }

        /// <summary>
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            // This mirrors BusinessToService field for field. Adding a field on one side needs the
            // same change here.
            try
            {
                // The enumerations are qualified with Basics.Enumerations to select the
                // business-side types as translation targets.
                return new NhCharacValueCalculationVdi3836
                       {
                           NoTeethOrVanes = value.NoTeethOrVanes,
                           Speed = value.Speed,
                           TypeOfInstallation = service.Translate<Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
                           Vdi3836MachineGroup = service.Translate<Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(VDI3836Type)}", ex);
            }
        }
    }
}
