/*
 * Maps the composite templates search filter, which holds an array of template criteria and an
 * array of template-map criteria, between NhTemplatesSearchCriteria and the V100
 * TemplatesSearchCriteriaType. Each array is passed whole to the IEntityTranslatorService with the
 * target array type. The element type pairs match those handled by the two single-criteria
 * translators in this namespace.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
    {
        #region Protected members
        protected override TemplatesSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplatesSearchCriteria value)
        {
            try
            {
                // A null array stays null instead of going through the service, so an absent
                // filter list is never turned into an empty one; a non-null empty array is still
                // handed to the service.
                return new TemplatesSearchCriteriaType
                {
					Template = (value.Template != null ? service.Translate<TemplateSearchCriteriaType[]>(value.Template) : null),
					TemplateTemplateMap = (value.TemplateTemplateMap != null ? service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), e);
            }
        }

        protected override NhTemplatesSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplatesSearchCriteriaType value)
        {
            try
            {
                // This applies the same null rule in reverse. A nested translation that throws is
                // caught here and wrapped again, so the outer exception names
                // TemplatesSearchCriteriaType and carries the nested error as its inner exception.
                return new NhTemplatesSearchCriteria
                {
					Template = (value.Template != null ? service.Translate<NhTemplateSearchCriteria[]>(value.Template) : null),
					TemplateTemplateMap = (value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap) : null)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), e);
            }
        }
        #endregion Protected members
    }
}
