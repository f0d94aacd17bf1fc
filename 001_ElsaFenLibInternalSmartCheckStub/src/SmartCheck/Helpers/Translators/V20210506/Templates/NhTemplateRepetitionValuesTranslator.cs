namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhTemplateRepetitionValues from/to TemplateRepetitionValuesType Translator.</summary>
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        /// <summary>
        ///     Translate NhTemplateRepetitionValues to TemplateRepetitionValuesType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplateRepetitionValues value to be translated.</param>
        /// <returns>The TemplateRepetitionValuesType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            // Any exception thrown while building the result, including a null value, is wrapped
            // below so callers only have to handle CommunicationTranslatorException.
            try
            {
                // Only Value is carried across, so any other member of either type does not
                // survive the round trip.
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value
                };
            }
            catch (Exception exception)
            {
                // The message names the source type, which lets a failure be traced to the
                // direction of translation; the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplateRepetitionValuesType to NhTemplateRepetitionValues.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplateRepetitionValuesType value to be translated.</param>
        /// <returns>The NhTemplateRepetitionValues with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                // This mirrors BusinessToService field for field, so a member added to one
                // direction has to be added to the other or it is lost on the way back.
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value
                };
            }
            catch (Exception exception)
            {
                // The message names TemplateRepetitionValuesType, the service-side source, so it
                // differs from the business-to-service message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), exception);
            }
        }
    }
}
