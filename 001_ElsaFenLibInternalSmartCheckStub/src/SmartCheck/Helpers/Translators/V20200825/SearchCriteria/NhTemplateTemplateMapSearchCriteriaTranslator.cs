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
	/// Translates search criteria for template-to-template map entries between business and service
	/// forms. Like the template criteria, it carries just the optional active-only flag.
	/// </summary>
	public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
		#region Methods

        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateTemplateMapSearchCriteria value
        )
        {
            try
            {
                // ActiveOnlySpecified records whether the business value was set at all. Without
                // it, a null filter and an explicit false would both arrive as false.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // Any exception in the mapping, including a null input, is wrapped so that callers
                // only need to handle CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), ex);
            }
        }

        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateTemplateMapSearchCriteriaType value
        )
        {
            try
            {
                // The (bool?) cast is needed so that both branches of the conditional share the
                // type bool?. Without it, null and bool have no common type.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
