namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAnalogOutputChannel"/> and <see cref="AnalogOutputChannelType"/>.
    /// </summary>
    public class NhAnalogOutputChannelTranslator : EntityMapperTranslator<NhAnalogOutputChannel, AnalogOutputChannelType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AnalogOutputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogOutputChannel value)
        {
            try
            {
                // Only DefaultOutputConfig is mapped; it is converted by whichever translator the
                // service has registered for OutputConfigDetailsXmlType.
                return new AnalogOutputChannelType()
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig),                    
                };
            }
            catch (Exception e)
            {
                // The message names AlarmDataType, not the channel types, so look at the inner
                // exception to find what failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAnalogOutputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogOutputChannelType value)
        {
            try
            {
                // Mirror direction: only DefaultOutputConfig is restored into the business
                // channel.
                return new NhAnalogOutputChannel()
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig),                   
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), e);
            }
        }
    }
}
