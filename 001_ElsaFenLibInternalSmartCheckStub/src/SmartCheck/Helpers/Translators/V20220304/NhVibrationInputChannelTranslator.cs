namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        protected override VibrationInputChannelType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // No fields are copied, and the input is not read, so a null input still gives an
            // empty service object. Any data on the business channel is not carried over.
            return new VibrationInputChannelType();
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        protected override NhVibrationInputChannel ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, VibrationInputChannelType value)
        {
            // The input is ignored and a fresh default business object is always returned, so
            // nothing from the service side survives.
            return new NhVibrationInputChannel();
        }
    }
}
