/*
 * Translates an oil temperature overrun calculation between the business entity and the V20221117
 * contract type. It has only two members: OilType is copied, and Mode is converted by the
 * IEntityTranslatorService between NhOilTemperatureOverrunMode and OilTemperatureOverrunModeType.
 * Each direction catches any exception and rethrows it as a CommunicationTranslatorException with
 * the source type in the message.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationOilTemperatureOverrunTranslator :
        EntityMapperTranslator<NhCharacValueCalculationOilTemperatureOverrun,
            V20221117.OilTemperatureOverrunType>
    {
        protected override V20221117.OilTemperatureOverrunType BusinessToService(
            IEntityTranslatorService service,
            NhCharacValueCalculationOilTemperatureOverrun value)
        {
            try
            {
                // Mode reaches the service without a null check, so what a null Mode becomes
                // depends on that service.
                return new V20221117.OilTemperatureOverrunType
                       {
                           Mode = service
                               .Translate<V20221117.OilTemperatureOverrunModeType>(value.Mode),
                           OilType = value.OilType
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureOverrun)}",
                     ex);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(
            IEntityTranslatorService service, V20221117.OilTemperatureOverrunType value)
        {
            try
            {
                return new NhCharacValueCalculationOilTemperatureOverrun
                       {
                           Mode =
                               service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                           OilType = value.OilType
                       };
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original as the inner exception, so callers see one exception
                // type whether the failure came from Translate or from reading value.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.OilTemperatureOverrunType)}", ex);
            }
        }
    }
}
