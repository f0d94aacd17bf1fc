/*
 * Converts the VDI3836 calculation settings between the business NhCharacValueCalculationVdi3836
 * and the service VDI3836Type in both directions, mapping each field to its counterpart.
 */
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationVdi3836Translator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836, SmartCheckV20181030.VDI3836Type>
    {
        protected override SmartCheckV20181030.VDI3836Type BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 value)
        {
            // A null value throws on its first property read inside this try, so it reaches the
            // catch like any other conversion failure.
            try
            {
                // NoTeethOrVanes and Speed are assigned directly. The installation type and the
                // machine group have a different type on each side, so they go through
                // service.Translate. The machine-group property is Vdi3836MachineGroup here and
                // VDI3836MachineGroup on the service type.
                return new SmartCheckV20181030.VDI3836Type { NoTeethOrVanes = value.NoTeethOrVanes, Speed = value.Speed, TypeOfInstallation = service.Translate<SmartCheckV20181030.TypeOfInstallationType>(value.TypeOfInstallation), VDI3836MachineGroup = service.Translate<SmartCheckV20181030.VDI3836MachineGroupType>(value.Vdi3836MachineGroup) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836)}", e);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckV20181030.VDI3836Type value)
        {
            try
            {
                // Reverse mapping with the same two direct copies and two service conversions, now
                // targeting the Basics.Enumerations types.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationVdi3836 { NoTeethOrVanes = value.NoTeethOrVanes, Speed = value.Speed, TypeOfInstallation = service.Translate<Basics.Enumerations.TypeOfInstallation>(value.TypeOfInstallation), Vdi3836MachineGroup = service.Translate<Basics.Enumerations.Vdi3836MachineGroup>(value.VDI3836MachineGroup) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20181030.VDI3836Type)}", e);
            }
        }
    }
}
