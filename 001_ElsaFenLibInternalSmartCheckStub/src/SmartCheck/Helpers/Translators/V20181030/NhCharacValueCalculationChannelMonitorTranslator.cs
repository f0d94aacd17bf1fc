/*
 * Converts a channel monitor setting between its business entity and the service contract type in
 * both directions. Delay and CalculationInterval are copied as they are. The calculation type is
 * passed to the translator service, which converts between TriggerValidatorCalculation and
 * TriggerValidatorCalculationType. Any failure, including one raised by the service, surfaces as a
 * CommunicationTranslatorException naming the source type, with the original kept as inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationChannelMonitor,
        ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                return new ChannelMonitorType()
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationChannelMonitor)}", ex);
            }
        }

        protected override NhCharacValueCalculationChannelMonitor ServiceToBusiness(IEntityTranslatorService service,
            ChannelMonitorType value)
        {
            try
            {
                // The calculation type comes back through the same service call with the business
                // type as target, so the service must be able to convert that value in both
                // directions for a round trip to work.
                return new NhCharacValueCalculationChannelMonitor()
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ChannelMonitorType)}", ex);
            }
        }
    }
}
