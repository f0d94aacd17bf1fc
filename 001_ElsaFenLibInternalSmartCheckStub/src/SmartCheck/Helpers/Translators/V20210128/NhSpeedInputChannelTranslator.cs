using ElsaFen.LibInternal.Basics.Attributes.Application;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator for SpeedInputChannelType &lt;-&gt; NhSpeedInputChannel 
    /// </summary>
    [CommunicationMapHelper]
    public class NhSpeedInputChannelTranslator:
        EntityMapperTranslator<NhSpeedInputChannel, SpeedInputChannelType>
    {
        /// <summary>
        /// Translator business to service 
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value for service</returns>
        protected override SpeedInputChannelType BusinessToService(
                                                            IEntityTranslatorService service,
                                                            NhSpeedInputChannel value)
        {
            // The result is a fresh SpeedInputChannelType. Nothing is read from value, so the
            // output is the same whatever the input.
            SpeedInputChannelType speedInputChannel = new SpeedInputChannelType();
            return speedInputChannel;
        }

        /// <summary>
        /// Translator with business output
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Input SOAP value for service</param>
        /// <returns>Business for kernel</returns>
        protected override NhSpeedInputChannel ServiceToBusiness(
                                                            IEntityTranslatorService service,
                                                            SpeedInputChannelType value)
        {
            // The result is a fresh NhSpeedInputChannel. Nothing is read from value, so the output
            // is the same whatever the input.
            NhSpeedInputChannel nhSpeedInputChannel = new NhSpeedInputChannel();
            return nhSpeedInputChannel;
        }
    }
}
