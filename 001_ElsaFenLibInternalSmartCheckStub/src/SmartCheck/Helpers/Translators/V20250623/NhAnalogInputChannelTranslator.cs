namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
    
    /// <summary>
    /// Translator between 
    /// Business: <see cref="NhAnalogInputChannel"/> 
    /// and 
    /// Service: <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogInputChannelType"/>
    /// </summary>
    public class NhAnalogInputChannelTranslator : EntityMapperTranslator<NhAnalogInputChannel, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.AnalogInputChannelType>
    {

        #region Implementation of abstract methods

        /// <summary>
        /// Translates business object into service format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override AnalogInputChannelType BusinessToService(IEntityTranslatorService service, NhAnalogInputChannel value)
        {
            // No properties are mapped in either direction, so any data on the channel is dropped
            // and an empty object comes back. The input is never read, so a null value does not
            // fail here.
            return new AnalogInputChannelType
            {
            };

        }

        /// <summary>
        /// Translates service object into business format
        /// </summary>
        /// <param name="service">Provider of automatically generated translators</param>
        /// <param name="value">The value that should be translated</param>
        /// <returns>Translated value</returns>
        protected override NhAnalogInputChannel ServiceToBusiness(IEntityTranslatorService service, AnalogInputChannelType value)
        {
            // This returns an empty business object whatever the service sent.
            return new NhAnalogInputChannel
            {
            };
        }

        #endregion
    }
}
