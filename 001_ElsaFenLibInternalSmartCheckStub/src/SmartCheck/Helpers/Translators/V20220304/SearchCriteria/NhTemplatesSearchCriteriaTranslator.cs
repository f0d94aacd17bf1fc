/*
 * Translates the templates search criteria container in both directions; the container holds an
 * array of template criteria and an array of template-template-map criteria. Each array goes
 * through the translator service to the matching array type, so the per-element ActiveOnly mapping
 * is done by the template and template-map translators. A null array is left null without calling
 * the service. Failures surface as CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<
        NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
    {
        protected override TemplatesSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhTemplatesSearchCriteria value)
        {
            try
            {
                // The two arrays are guarded independently. For example, Template set and
                // TemplateTemplateMap null yields a service object with only Template filled and
                // the map array left null.
                return new TemplatesSearchCriteriaType
                {
                    Template = value.Template == null
                        ? null
                        : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null
                        ? null
                        : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesSearchCriteria)}", e);
            }
        }

        protected override NhTemplatesSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, TemplatesSearchCriteriaType value)
        {
            try
            {
                // The reverse direction keeps the same guards, so an array missing on the service
                // side stays null here rather than becoming an empty array.
                return new NhTemplatesSearchCriteria
                {
                    Template = value.Template == null
                        ? null
                        : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null
                        ? null
                        : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesSearchCriteriaType)}", e);
            }
        }
    }
}
