/*
 * Converts the templates search container between business and SmartCheck service forms. Its two
 * array members, Template and TemplateTemplateMap, are passed to the translator service, which
 * converts the elements. This class only decides whether each array is there and builds the
 * container. Each element conversion is done by whatever the service has for that type, such as
 * the single-template and template-map translators.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhTemplatesSearchCriteriaTranslator :
         EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
    {
        protected override TemplatesSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplatesSearchCriteria value)
        {
            try
            {
                // A null array stays null without a service call. A present array, even an empty
                // one, is passed on for the service to convert.
                return new TemplatesSearchCriteriaType
                {
                    Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
                };
            }
            catch (System.Exception ex)
            {
                // Failures inside the element translations come out here too, named after the
                // container's business type.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplatesSearchCriteria)}",
                    ex);
            }
        }

        protected override NhTemplatesSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplatesSearchCriteriaType value)
        {
            try
            {
                // Same rule in reverse: each array is translated only when present, into the Nh
                // element types.
                return new NhTemplatesSearchCriteria
                {
                    Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplatesSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
