/*
 * Maps the channel monitor settings between business and service form. Delay and
 * CalculationInterval are copied as they are. The calculation type is converted through the
 * translator service, because the business side uses TriggerValidatorCalculation and the service
 * side uses TriggerValidatorCalculationType. Any failure is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                // Only CalculationType goes through the service. Any exception from that
                // conversion is wrapped by the catch below, along with a failed read on a null
                // value.
                return new ChannelMonitorType()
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
                // Here the service is asked for the business TriggerValidatorCalculation
                // enumeration from the Basics namespace, the counterpart of the service's
                // TriggerValidatorCalculationType.
                return new NhCharacValueCalculationChannelMonitor()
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
