#region Usings

// Base types
using System;

// Entity Translator base types
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

// Business Entity
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

// Service Entity
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
	/// <summary>
	/// Translates the combined templates search criteria, which hold an array of template criteria
	/// and an array of template-map criteria. Each array is converted element type by element type
	/// through the translator service.
	/// </summary>
	public class NhTemplatesSearchCriteriaTranslator : EntityMapperTranslator<NhTemplatesSearchCriteria, TemplatesSearchCriteriaType>
    {
		#region Methods

        protected override TemplatesSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplatesSearchCriteria value
        )
        {
            try
            {
                // A null array is kept null rather than passed to the service, so a missing list
                // stays missing. For example, Template set and TemplateTemplateMap null yields a
                // TemplateSearchCriteriaType[] and a null map array.
                return new TemplatesSearchCriteriaType
                {
                    Template = value.Template == null ? null : service.Translate<TemplateSearchCriteriaType[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<TemplateTemplateMapSearchCriteriaType[]>(value.TemplateTemplateMap),
                };
            }
            catch (Exception ex)
            {
                // Failures inside the nested element translators are wrapped here as well, naming
                // this outer business type in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesSearchCriteria)), ex);
            }
        }

        protected override NhTemplatesSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplatesSearchCriteriaType value
        )
        {
            try
            {
                // This is the reverse of the business-to-service mapping: the arrays become
                // NhTemplateSearchCriteria[] and NhTemplateTemplateMapSearchCriteria[], and null
                // arrays stay null.
                return new NhTemplatesSearchCriteria
                {
                    Template = value.Template == null ? null : service.Translate<NhTemplateSearchCriteria[]>(value.Template),
                    TemplateTemplateMap = value.TemplateTemplateMap == null ? null : service.Translate<NhTemplateTemplateMapSearchCriteria[]>(value.TemplateTemplateMap),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
