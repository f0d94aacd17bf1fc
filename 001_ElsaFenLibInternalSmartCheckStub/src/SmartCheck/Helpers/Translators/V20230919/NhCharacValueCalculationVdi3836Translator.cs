/*
 * Converts VDI 3836 calculation settings between NhCharacValueCalculationVdi3836 and VDI3836Type.
 * The number of teeth or vanes and the speed are copied directly. The installation type and
 * machine group are enums that go through the translator service in both directions. Any failure,
 * a null value included, is rethrown as CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationVdi3836Translator : EntityMapperTranslator<NhCharacValueCalculationVdi3836, VDI3836Type>
    {
        protected override VDI3836Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationVdi3836 value)
        {
            try
            {
                // The two enum properties depend on translators registered with the service; if
                // either is missing or fails, the whole object fails to translate.
                return new VDI3836Type()
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallationType>(value.TypeOfInstallation),
                    VDI3836MachineGroup = service.Translate<VDI3836MachineGroupType>(value.Vdi3836MachineGroup)
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationVdi3836)), ex);
            }
        }

        protected override NhCharacValueCalculationVdi3836 ServiceToBusiness(IEntityTranslatorService service, VDI3836Type value)
        {
            try
            {
                // The same four fields in reverse, with the enums mapped back to the business
                // types.
                return new NhCharacValueCalculationVdi3836()
                {
                    NoTeethOrVanes = value.NoTeethOrVanes,
                    Speed = value.Speed,
                    TypeOfInstallation = service.Translate<TypeOfInstallation>(value.TypeOfInstallation),
                    Vdi3836MachineGroup = service.Translate<Vdi3836MachineGroup>(value.VDI3836MachineGroup)
                };
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(VDI3836Type)), ex);
            }
        }
    }
}
