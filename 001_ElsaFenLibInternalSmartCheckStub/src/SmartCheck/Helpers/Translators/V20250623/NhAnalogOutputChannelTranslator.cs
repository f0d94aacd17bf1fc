namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAnalogOutputChannel"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogOutputChannelType"/>
    /// </summary>
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogOutputChannelType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
        {
            // DefaultOutputConfig is passed to the nested translator without a null check, so how
            // a null value is handled depends on that translator. Any failure is wrapped below.
            try
            {
                return new AnalogOutputChannelType
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogOutputChannel)}", e);
            }

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service,
            AnalogOutputChannelType value)
        {
            // The reverse direction likewise has no null guard, unlike the optional fields in the
            // alarm translators.
            try
            {
                return new NhAnalogOutputChannel
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogOutputChannelType)}", e);
            }
        }
        #endregion
    }
}
