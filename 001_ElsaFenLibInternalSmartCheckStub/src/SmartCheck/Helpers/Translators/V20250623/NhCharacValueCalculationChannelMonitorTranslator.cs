/*
 * Maps channel-monitor settings between the business and service shapes. Delay and
 * CalculationInterval are copied directly, while CalculationType goes through the translator
 * service, between the service TriggerValidatorCalculationType and the business
 * TriggerValidatorCalculation enumeration. Any failure, including one from that nested enum
 * translation, is rethrown as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                return new ChannelMonitorType
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationChannelMonitor)), e);
            }
        }

        protected override NhCharacValueCalculationChannelMonitor ServiceToBusiness(IEntityTranslatorService service, ChannelMonitorType value)
        {
            try
            {
                return new NhCharacValueCalculationChannelMonitor
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelMonitorType)), e);
            }
        }
    }
}
