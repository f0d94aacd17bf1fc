using ElsaFen.LibInternal.Basics.Attributes.Application;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator for TemperatureInputChannelType &lt;-&gt; NhTemperatureInputChannel 
    /// </summary>
    [CommunicationMapHelper]
    public class NhTemperatureInputChannelTranslator:
        EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        /// <summary>
        /// Translator business to service 
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value for service</returns>
        protected override TemperatureInputChannelType BusinessToService(
                                                            IEntityTranslatorService service,
                                                            NhTemperatureInputChannel value)
        {
            // The result is a fresh TemperatureInputChannelType. Nothing is read from value, so
            // the output is the same whatever the input.
            TemperatureInputChannelType temperatureInputChannel = new TemperatureInputChannelType();
            return temperatureInputChannel;
        }

        /// <summary>
        /// Translator with business output
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Input SOAP value for service</param>
        /// <returns>Business for kernel</returns>
        protected override NhTemperatureInputChannel ServiceToBusiness(
                                                            IEntityTranslatorService service,
                                                            TemperatureInputChannelType value)
        {
            // The result is a fresh NhTemperatureInputChannel. Nothing is read from value, so the
            // output is the same whatever the input.
            NhTemperatureInputChannel nhTemperatureInputChannel = new NhTemperatureInputChannel();
            return nhTemperatureInputChannel;
        }
    }
}
