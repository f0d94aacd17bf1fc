using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class
        NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            // The two enum fields go through the translator service, so each needs its own
            // registered enum translator.
            try
            {
                // Counts and speed are copied unchanged, with no unit conversion or range check.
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
                // Wrapped with the business type name for the outbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            // Failures from either nested enum translation end up wrapped below.
            try
            {
                // Field for field the reverse of the outbound mapping, so a round trip keeps all
                // four values.
                return new NhCharacValueCalculationVdi3836
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<LibInternal.Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<LibInternal.Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };
            }
            catch (Exception ex)
            {
                // Wrapped with the service type name for the inbound direction.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(VDI3836Type)), ex);
            }
        }
    }
}
