using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class NhVibrationInputChannelTranslator : EntityMapperTranslator<NhVibrationInputChannel, VibrationInputChannelType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <returns>Binding entity</returns>
        protected override VibrationInputChannelType BusinessToService(IEntityTranslatorService service, NhVibrationInputChannel value)
        {
            // No field is mapped and nothing is wrapped; any business value gives an empty service
            // object.
            return new VibrationInputChannelType
            {

            };
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <returns>New business entity</returns>
        protected override NhVibrationInputChannel ServiceToBusiness(IEntityTranslatorService service, VibrationInputChannelType value)
        {
            // Returns a new default business object no matter what the service sent.
            return new NhVibrationInputChannel
            {

            };
        }
    }
}
