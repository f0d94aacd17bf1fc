/*
 * Converts the details of a template-to-template map between the business object and its XML
 * service type in both directions. Repetition is translated through the service only when present.
 * The parameter mapping array is handed to the service unconditionally as an array-to-array
 * translation, and IsValidFormula is copied. The template version is cast between the business
 * number and the unsigned service field. Errors are wrapped in a CommunicationTranslatorException
 * with the source type name.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    // 20221117
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class NhTemplateTemplateMapDetailsTranslator : EntityMapperTranslator<NhTemplateTemplateMapDetails, TemplateTemplateMapDetailsXmlType>
    {
        protected override TemplateTemplateMapDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapDetails value)
        {
            try
            {
                // Repetition stays null when the business value has none. ParameterMapping is
                // passed to the service as it is, so the stored array is whatever that translation
                // returns.
                return new TemplateTemplateMapDetailsXmlType
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null ? service.Translate<TemplateRepetitionType>(value.Repetition) : null,
                    ParameterMapping = service.Translate<TemplateParameterMappingType[]>(value.ParameterMapping),
                    TemplateVersion = (uint)value.TemplateVersion
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapDetails)}", exception);
            }
        }

        protected override NhTemplateTemplateMapDetails ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapDetailsXmlType value)
        {
            try
            {
                // TemplateVersion comes back through an int cast, mirroring the uint cast in the
                // outgoing direction.
                return new NhTemplateTemplateMapDetails
                {
                    IsValidFormula = value.IsValidFormula,
                    Repetition = value.Repetition != null ? service.Translate<NhTemplateRepetition>(value.Repetition) : null,
                    ParameterMapping = service.Translate<NhTemplateParameterMapping[]>(value.ParameterMapping),
                    TemplateVersion = (int)value.TemplateVersion
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapDetailsXmlType)}", exception);
            }
        }
    }
}
