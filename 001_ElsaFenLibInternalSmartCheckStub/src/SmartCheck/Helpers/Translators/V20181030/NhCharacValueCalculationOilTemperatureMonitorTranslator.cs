/*
 * Copies an oil temperature monitor configuration between the business characteristic-value entity
 * and the V20181030 service type. OilType, CalculationInterval and Delay are assigned directly,
 * and only the calculation type goes through the translator service, as an enumeration conversion.
 * Failures in either direction surface as CommunicationTranslatorException carrying the source
 * type's name and the original exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                // CalculationType is the only field that depends on the service, so any exception
                // that call throws is caught and wrapped below.
                return new OilTemperatureMonitorType
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception exc)
            {
                // The message uses the full name of the business type, which marks this direction
                // as the one that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}", exc);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(IEntityTranslatorService service, OilTemperatureMonitorType value)
        {
            try
            {
                return new NhCharacValueCalculationOilTemperatureMonitor
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    Delay   = value.Delay
                };
            }
            catch (Exception exc)
            {
                // The message names OilTemperatureMonitorType, the input type of this direction,
                // so the exception shows which side failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureMonitorType)}", exc);
            }

        }

    }
}
