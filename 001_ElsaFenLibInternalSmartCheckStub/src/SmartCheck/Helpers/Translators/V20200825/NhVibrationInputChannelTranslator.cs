using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator for <see cref="NhVibrationInputChannel"/>.
    /// </summary>
    public class NhVibrationInputChannelTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <summary>
        /// Converts business to service object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <typeparamref name="TServiceEntity"/>.
        /// </returns>
        protected override VibrationInputChannelType BusinessToService(
            IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // Whatever value holds, the result is always a new instance with default fields. No
            // exception wrapping is needed because nothing is read from value.
            return new VibrationInputChannelType();
        }

        /// <summary>
        /// Converts service to business object. Careful: Derived classes should not contain
        /// any attributes(for <see href="http://www.codeproject.com/Articles/36161/AutoMapper-Getting-Real-with-Magic"/>)
        /// </summary>
        /// <param name="service">The <see cref="IEntityTranslatorService"/> to use.</param>
        /// <param name="value">The object to translate from.</param>
        /// <returns>
        /// The specified translated object of type <c>BusinessEntity</c>.
        /// </returns>
        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            // The service object is not read here either, so the channel data is not carried into
            // the business model.
            return new NhVibrationInputChannel();
        }
    }
}
