/*
 * Maps channel monitor settings for characteristic value calculation between
 * NhCharacValueCalculationChannelMonitor and ChannelMonitorType. Delay and CalculationInterval are
 * copied as they are. The calculation type enum is converted through the IEntityTranslatorService,
 * between TriggerValidatorCalculationType and the business TriggerValidatorCalculation. Errors in
 * either direction, including a null input or a failed enum translation, are wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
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
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationChannelMonitor)), e);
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
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(ChannelMonitorType)), e);
            }
        }
    }
}
