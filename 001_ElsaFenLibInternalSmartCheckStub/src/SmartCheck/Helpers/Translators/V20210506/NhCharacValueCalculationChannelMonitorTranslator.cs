/*
 * Maps a channel monitor configuration between business and service objects. Delay and
 * CalculationInterval are copied directly, while CalculationType is converted through the shared
 * translator service into the other model's calculation type. Any exception raised during the copy
 * or the nested translation is wrapped in a CommunicationTranslatorException that names the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                return new ChannelMonitorType
                    {
                        Delay = value.Delay,
                        CalculationInterval = value.CalculationInterval,
                        CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationChannelMonitor)}", e);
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
                        CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelMonitorType)}", e);
            }
        }
    }
}
