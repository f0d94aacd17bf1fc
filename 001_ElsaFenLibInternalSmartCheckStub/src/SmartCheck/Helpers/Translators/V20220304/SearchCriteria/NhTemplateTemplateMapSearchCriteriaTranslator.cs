/*
 * Translates template-template-map search criteria between business and service form. The only
 * member is the optional ActiveOnly filter. The service side carries it as a value and an
 * ActiveOnlySpecified marker, while the business side uses null for absence.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<
        NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(
            IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            try
            {
                // ActiveOnlySpecified records whether a filter was given at all. ActiveOnly falls
                // back to false so that the non-nullable service field always has a value.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? false,
                    ActiveOnlySpecified = value.ActiveOnly != null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMapSearchCriteria)}", e);
            }
        }

        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
        {
            try
            {
                // When ActiveOnlySpecified is false, any ActiveOnly value, even true, is dropped
                // and the business filter becomes null.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapSearchCriteriaType)}", e);
            }
        }
    }
}
