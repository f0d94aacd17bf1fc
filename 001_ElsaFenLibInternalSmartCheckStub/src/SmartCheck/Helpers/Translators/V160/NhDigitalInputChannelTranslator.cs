using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDigitalInputChannelTranslator" />
    /// </summary>
    public class NhDigitalInputChannelTranslator : EntityMapperTranslator<NhDigitalInputChannel, DigitalInputChannelType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDigitalInputChannel"/></param>
        /// <returns>Is the <see cref="DigitalInputChannelType"/></returns>
        protected override DigitalInputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalInputChannel value)
        {
            // Returns a fresh empty channel whatever the input holds, so no member of the business
            // object reaches the service object. This method also has no try/catch, unlike the
            // other translators.
            return new DigitalInputChannelType();
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DigitalInputChannelType"/></param>
        /// <returns>Is the <see cref="NhDigitalInputChannel"/></returns>
        protected override NhDigitalInputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalInputChannelType value)
        {
            // Likewise yields an empty business channel, with no data taken from the service
            // object.
            return new NhDigitalInputChannel();
        }
    }
}
