/*
 * Converts a channel-monitor calculation setting between the business entity and the V20220304
 * service type, in both directions, by overriding the two conversion hooks of
 * EntityMapperTranslator. Delay and CalculationInterval are copied as they are, while the
 * calculation kind goes through the shared translator service, which maps one enumeration type
 * onto the other. Any failure, including one from reading a null input, is rethrown as
 * CommunicationTranslatorException with the original as inner exception.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                var retVal = new ChannelMonitorType
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
                return retVal;
            }
            catch (Exception ex)
            {
                // The message carries the namespace-qualified name of the input type, so "Cannot
                // translate" followed by the business type's name marks a failure in the
                // business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationChannelMonitor)}", ex);
            }
        }
        protected override NhCharacValueCalculationChannelMonitor ServiceToBusiness(IEntityTranslatorService service, ChannelMonitorType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationChannelMonitor
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelMonitorType)}", ex);
            }
        }
    }
}
