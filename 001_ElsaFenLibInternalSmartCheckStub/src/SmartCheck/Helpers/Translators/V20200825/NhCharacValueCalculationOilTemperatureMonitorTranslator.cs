/*
 * Maps an oil temperature monitor between the business entity and the service type. OilType,
 * CalculationInterval and Delay are copied directly. CalculationType is converted through the
 * translation service, between the service and business trigger validator enumerations, the same
 * way the channel monitor does it. Errors from either the copy or that nested call are wrapped in
 * a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationOilTemperatureMonitorTranslator :
		EntityMapperTranslator<NhCharacValueCalculationOilTemperatureMonitor, 
			OilTemperatureMonitorType>
	{
		protected override OilTemperatureMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureMonitor value)
		{
			try
			{
				// CalculationType is the one member translated through the service; the rest are
				// assigned as they are.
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
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureMonitor)}", ex);
			}
		}

		protected override NhCharacValueCalculationOilTemperatureMonitor ServiceToBusiness(IEntityTranslatorService service, OilTemperatureMonitorType value)
		{
			try
			{
                // In the reverse mapping, the business enumeration is qualified by its
                // Basics.Enumerations namespace.
                return new NhCharacValueCalculationOilTemperatureMonitor
                {
                    OilType = value.OilType,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    Delay = value.Delay
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureMonitorType)}", ex);
			}
		}
	}

}
