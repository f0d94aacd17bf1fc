/*
 * Maps the oil temperature monitor characteristic value between the business entity and the
 * V20250623 service type, in both directions. OilType, CalculationInterval and Delay are copied
 * directly. Only CalculationType passes through the translator service: it becomes
 * TriggerValidatorCalculationType on the way out and the Basics TriggerValidatorCalculation
 * enumeration on the way in. Failures in either direction surface as
 * CommunicationTranslatorException naming the type being translated.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOilTemperatureMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor, OilTemperatureMonitorType>
    {
        protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureMonitor value)
        {
            try
            {
                // Only CalculationType needs conversion, because the other three fields keep the
                // same value on both sides. Changing the type of one of them on either side means
                // adding a conversion here and in ServiceToBusiness.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOilTemperatureMonitor)), e);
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
                    CalculationType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilTemperatureMonitorType)), e);
            }
        }
    }
}
