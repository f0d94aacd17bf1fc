/*
 * Maps an oil temperature monitor between business and service objects. OilType,
 * CalculationInterval and Delay are copied directly. CalculationType is translated by the shared
 * translator service, using the same pair of calculation types as the channel monitor translator.
 * Errors are wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                return new OilTemperatureMonitorType
                    {
                        OilType = value.OilType,
                        CalculationInterval = value.CalculationInterval,
                        CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                        Delay = value.Delay,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}", e);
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
                        CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                        Delay = value.Delay,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureMonitorType)}", e);
            }
        }
    }
}
