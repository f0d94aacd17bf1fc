/*
 * Converts oil temperature monitor settings between the business entity and the SmartCheck
 * V20210128 service type, in both directions, as a subclass of the generic mapper translator. Oil
 * type, calculation interval and delay are copied unchanged. The calculation type is handed to the
 * translator service passed into each call, so that service must map between the two calculation
 * type enumerations. A failure in either direction surfaces as a CommunicationTranslatorException
 * whose message names the source type and whose inner exception keeps the original cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service,
                                                                       NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                // A null value makes the property reads throw inside the try, so it is reported as
                // the wrapped translation error rather than a bare NullReferenceException.
                return new OilTemperatureMonitorType
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationOilTemperatureMonitor)),
                                                           ex);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(IEntityTranslatorService service,
                                                                                           OilTemperatureMonitorType value)
        {
            try
            {
                // This mirrors BusinessToService, but the service is asked for
                // TriggerValidatorCalculation here, so it needs the mapping in this direction too;
                // the other three fields copy unchanged and survive a round trip as they were.
                return new NhCharacValueCalculationOilTemperatureMonitor
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(OilTemperatureMonitorType)), ex);
            }
        }
    }
}
