/*
 * Converts VDI 3836 calculation settings between NhCharacValueCalculationVdi3836 and
 * SmartCheckV20221117.VDI3836Type, the payload NhCharacValueCalculationTranslator requests for the
 * Vdi3836 choice. NoTeethOrVanes and Speed are assigned directly. The two enum fields go through
 * service.Translate because each side has its own enum types.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacValueCalculationVdi3836Translator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836, SmartCheckV20221117.VDI3836Type>
    {
        protected override SmartCheckV20221117.VDI3836Type BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 value)
        {
            try
            {
                // Property names match except for the casing of VDI3836MachineGroup against
                // Vdi3836MachineGroup. TypeOfInstallationType and VDI3836MachineGroupType are
                // service-side enums, so they are converted rather than assigned.
                return new SmartCheckV20221117.VDI3836Type
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<SmartCheckV20221117.TypeOfInstallationType>(value.TypeOfInstallation),
                    VDI3836MachineGroup = service.Translate<SmartCheckV20221117.VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                };
            }
            catch (Exception ex)
            {
                // A null value or a failed enum translation is rethrown wrapped, with the business
                // type named in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20221117.VDI3836Type value)
        {
            try
            {
                // Mirror of the outgoing mapping. The two direct fields are copied back and the
                // enums are translated to Basics.Enumerations.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };

            }
            catch (Exception ex)
            {
                // Naming VDI3836Type here shows that a failure happened while reading the service
                // object.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20221117.VDI3836Type)}", ex);
            }
        }
    }
}
