/*
 * Maps a channel monitor configuration between the business entity and the service type. Delay and
 * CalculationInterval are copied directly. CalculationType is converted through the translation
 * service, between the service enumeration type and the business TriggerValidatorCalculation. Any
 * failure, including one from that nested translation, is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationChannelMonitorTranslator :
		EntityMapperTranslator<NhCharacValueCalculationChannelMonitor, 
			ChannelMonitorType>
	{
		protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationChannelMonitor value)
		{
			try
			{
				// CalculationType is the only member that needs the service; the two timing values
				// keep their values unchanged.
				return new ChannelMonitorType
				{
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationChannelMonitor)}", ex);
			}
		}

		protected override NhCharacValueCalculationChannelMonitor ServiceToBusiness(IEntityTranslatorService service, ChannelMonitorType value)
		{
			try
			{
                // Names the business enumeration with its Basics.Enumerations qualifier and passes
                // the service value back through the same translation service.
                return new NhCharacValueCalculationChannelMonitor
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelMonitorType)}", ex);
			}
		}
	}
}
