namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    /// <summary>
    /// Translator <see cref="NhAnalogInputChannel"/> and <see cref="AnalogInputChannelType"/>.
    /// </summary>
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, AnalogInputChannelType>
    {
        /// <summary>
        /// Converts a business entity object to a service entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Business entity</param>
        /// <returns>Service entity</returns>
        protected override AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            // No fields are carried over: the result is always an empty channel whatever the input
            // holds, and no exception is ever thrown.
            return new AnalogInputChannelType();
        }

        /// <summary>
        /// Converts a service entity object to a business entity object.
        /// </summary>
        /// <param name="service">Translator</param>
        /// <param name="value">Service entity</param>
        /// <returns>Business entity</returns>
        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogInputChannelType value)
        {
            // Likewise returns an empty business channel regardless of the service value.
            return new NhAnalogInputChannel();
        }
    }
}
