/*
 * Maps an oil temperature monitor setting between business entity and service type, in both
 * directions. OilType, CalculationInterval and Delay are copied directly, while CalculationType is
 * converted by the translator service between the business enumeration and the service
 * enumeration, the same pairing the channel monitor translator uses. Both methods wrap any
 * exception in CommunicationTranslatorException naming their input type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                var retVal = new OilTemperatureMonitorType
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                    Delay = value.Delay
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}", ex);
            }
        }
        protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(IEntityTranslatorService service, OilTemperatureMonitorType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationOilTemperatureMonitor
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    Delay = value.Delay
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureMonitorType)}", ex);
            }
        }
    }
}
