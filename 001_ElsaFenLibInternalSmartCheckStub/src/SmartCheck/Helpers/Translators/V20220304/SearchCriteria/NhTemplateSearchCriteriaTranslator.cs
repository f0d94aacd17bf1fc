/*
 * Converts template search criteria in both directions. The business type's nullable ActiveOnly
 * maps to the service type's value plus ActiveOnlySpecified pair, and back again. Errors are
 * wrapped as CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<
        NhTemplateSearchCriteria, TemplateSearchCriteriaType>
    {
        protected override TemplateSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhTemplateSearchCriteria value)
        {
            try
            {
                // Worked cases: ActiveOnly null gives (false, not specified), false gives (false,
                // specified), and true gives (true, specified). The fallback to false exists only
                // so the non-nullable service field holds a value.
                return new TemplateSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateSearchCriteria)}", e);
            }
        }

        protected override NhTemplateSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, TemplateSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is read only when ActiveOnlySpecified is set. The cast to bool? gives
                // both branches of the conditional a common nullable type, so null can be
                // returned.
                return new NhTemplateSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateSearchCriteriaType)}", e);
            }
        }
    }
}
