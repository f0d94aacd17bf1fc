namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.External.Email;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAlarmTrigger"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmTriggerType"/>
    /// </summary>
    public class NhAlarmTriggerTranslator : EntityMapperTranslator<NhAlarmTrigger, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AlarmTriggerType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AlarmTriggerType BusinessToService(IEntityTranslatorService service, NhAlarmTrigger value)
        {
            // Limit is optional. Null stays null and is never passed to the nested translator, so
            // an empty trigger translates without error.
            try
            {
                return new AlarmTriggerType
                {
                    //Init Composite Types
                    Limit = value.Limit == null ? null :  service.Translate<LimitType>(value.Limit)
                };

            }
            catch (Exception e)
            {
                // Errors from the nested Limit translation are wrapped here, with the original
                // exception kept as the inner one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmTrigger)}", e);
            }

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAlarmTrigger ServiceToBusiness(IEntityTranslatorService service, AlarmTriggerType value)
        {
            // The reverse direction keeps the same null rule, so a trigger with no limit
            // round-trips as a trigger with no limit.
            try
            {
                return new NhAlarmTrigger
                {
                    //Init Composite Types
                    Limit = value.Limit == null ? null : service.Translate<NhLimit>(value.Limit)
                };
            }
            catch (Exception e)
            {
                // The message names the service type so the failing direction is clear from the
                // message alone.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmTriggerType)}", e);
            }
        }

        #endregion
    }
}
