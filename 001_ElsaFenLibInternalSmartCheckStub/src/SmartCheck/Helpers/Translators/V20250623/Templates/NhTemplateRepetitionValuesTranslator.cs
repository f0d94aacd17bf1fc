using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplateRepetitionValues"/> to the service entity <see cref="TemplateRepetitionValuesType"/>
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplateRepetitionValues)}</exception>
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            // A null value, or any failure reading it, surfaces as a
            // CommunicationTranslatorException naming the business type, with the original error
            // kept as the inner exception.
            try
            {
                // Only Value is carried across; the service type gets no other field from this
                // translator.
                return new TemplateRepetitionValuesType()
                {
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateRepetitionValues)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplateRepetitionValuesType)}</exception>
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            // Errors are wrapped the same way, but the message names the service type, so the
            // message alone tells which direction failed.
            try
            {
                // Value is copied as it stands, so whatever the service sends arrives in the
                // business entity unchanged.
                return new NhTemplateRepetitionValues()
                {
                    Value = value.Value
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateRepetitionValuesType)}",e);
            }
        }
    }
}
