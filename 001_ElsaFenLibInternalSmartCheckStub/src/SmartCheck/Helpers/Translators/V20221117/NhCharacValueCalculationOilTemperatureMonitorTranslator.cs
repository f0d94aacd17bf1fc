/*
 * Maps an oil temperature monitor calculation between the business entity and the V20221117
 * contract type in both directions. OilType, CalculationInterval and Delay are copied directly.
 * CalculationType is converted through the IEntityTranslatorService, between the service's
 * TriggerValidatorCalculationType and the business TriggerValidatorCalculation from
 * Basics.Enumerations. A failure in either direction surfaces as a
 * CommunicationTranslatorException that wraps the original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;
    using Business = Basics.Enumerations;

    public class NhCharacValueCalculationOilTemperatureMonitorTranslator :
        EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor,
            V20221117.OilTemperatureMonitorType>
    {
        protected override V20221117.OilTemperatureMonitorType BusinessToService(
            IEntityTranslatorService service,
            NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                // Only CalculationType goes through the translator service, because its type
                // differs on the two sides; the other three members are assigned as they are.
                return new V20221117.OilTemperatureMonitorType
                       {
                           OilType = value.OilType,
                           CalculationInterval = value.CalculationInterval,
                           CalculationType = service
                               .Translate<V20221117.TriggerValidatorCalculationType>
                                    (value.CalculationType),
                           Delay = value.Delay
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}",
                     ex);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(
            IEntityTranslatorService service, V20221117.OilTemperatureMonitorType value)
        {
            try
            {
                // The business side of CalculationType comes from the Business alias, so the
                // service is asked for Basics.Enumerations.TriggerValidatorCalculation.
                return new NhCharacValueCalculationOilTemperatureMonitor
                       {
                           OilType = value.OilType,
                           CalculationInterval = value.CalculationInterval,
                           CalculationType = service
                               .Translate<Business.TriggerValidatorCalculation>
                                    (value.CalculationType),
                           Delay = value.Delay
                       };
            }
            catch (Exception ex)
            {
                // The message names the service type, which shows which direction failed; the
                // inner exception carries the cause.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.OilTemperatureMonitorType)}", ex);
            }
        }
    }
}
