/*
 * Converts an oil temperature monitor calculation between the business entity and the SmartCheck
 * service contract in both directions. Oil type, calculation interval and delay are copied
 * directly. The calculation type is the only member sent through the translator service: it
 * becomes TriggerValidatorCalculationType on the way out and the Basics.Enumerations
 * TriggerValidatorCalculation on the way back. Failures in either direction are rethrown as a
 * CommunicationTranslatorException naming the source type, with the original kept as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                return new OilTemperatureMonitorType
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}", e);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(
            IEntityTranslatorService service, OilTemperatureMonitorType value)
        {
            try
            {
                // The other three members come back unchanged, so a round trip keeps them equal;
                // only the calculation type depends on the service mapping in both directions.
                return new NhCharacValueCalculationOilTemperatureMonitor
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureMonitorType)}", e);
            }
        }
    }
}
