/*
 * Converts channel monitor settings between the business entity and ChannelMonitorType. Delay and
 * CalculationInterval are assigned directly in both directions. The calculation type is handed to
 * service.Translate, which is asked for TriggerValidatorCalculationType on the way out and
 * TriggerValidatorCalculation on the way in. Any failure, including one from that nested
 * translation, is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationChannelMonitor
    /// </summary>
    public class NhCharacValueCalculationChannelMonitorTranslator :
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                // The calculation type is the only member that needs another translator. The two
                // timing values are assigned without conversion, so a Delay of 10 leaves as 10.
                return new ChannelMonitorType
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
            catch (Exception ex)
            {
                // The message names the business type being translated, and the original exception
                // stays available as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor ServiceToBusiness(IEntityTranslatorService service, ChannelMonitorType value)
        {
            try
            {
                // Requests TriggerValidatorCalculation as the target, the business-side
                // counterpart of the type used in the forward direction.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationChannelMonitor()
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval,
                    CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType)
                };
            }
            catch (Exception ex)
            {
                // In this direction the message names ChannelMonitorType, the source type, rather
                // than the business entity.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ChannelMonitorType)), ex);
            }
        }
    }
}
