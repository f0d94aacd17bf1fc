namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhTemplateTemplateMapDetails from/to TemplateTemplateMapDetailsXmlType Translator.</summary>
    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        /// <summary>
        ///     Translate NhTemplateTemplateMapDetails to TemplateTemplateMapDetailsXmlType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplateTemplateMapDetails value to be translated.</param>
        /// <returns>The TemplateTemplateMapDetailsXmlType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            // Repetition is null-guarded, but ParameterMapping is passed to service.Translate as
            // it is, so null handling for it rests with the translation service.
            try
            {
                // The (uint) cast is unchecked by default, so a negative TemplateVersion wraps
                // around instead of failing; for example, -1 becomes 4294967295.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<TemplateRepetitionType>(value.Repetition),
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (uint)value.TemplateVersion,
                };
            }
            catch (Exception exception)
            {
                // A failure in the nested Repetition or ParameterMapping translation surfaces as
                // the inner exception of this one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapDetails)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplateTemplateMapDetailsXmlType to NhTemplateTemplateMapDetails.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplateTemplateMapDetailsXmlType value to be translated.</param>
        /// <returns>The NhTemplateTemplateMapDetails with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // The (int) cast of TemplateVersion is unchecked by default, so values above
                // int.MaxValue become negative; for example, 4294967295 becomes -1.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition == null ? null : service.Translate<NhTemplateRepetition>(value.Repetition),
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (int)value.TemplateVersion,
                };
            }
            catch (Exception exception)
            {
                // The message names TemplateTemplateMapDetailsXmlType, the service-side source
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapDetailsXmlType)), exception);
            }
        }
    }
}
