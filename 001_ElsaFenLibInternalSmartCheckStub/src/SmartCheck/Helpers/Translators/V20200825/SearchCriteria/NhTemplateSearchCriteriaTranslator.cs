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
	/// Translates template search criteria. It carries a single optional active-only flag and uses
	/// the same nullable-to-Specified pattern as the other single-flag criteria translators in this
	/// folder.
	/// </summary>
	public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
    {
		#region Methods

        protected override TemplateSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateSearchCriteria value
        )
        {
            try
            {
                // The nullable flag is stored as a plain bool plus a Specified marker. For
                // example, ActiveOnly false gives ActiveOnly false with ActiveOnlySpecified true,
                // whereas null gives false with the marker false.
                return new TemplateSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // The original exception is preserved as the inner exception. Only the message is
                // specific to this business type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), ex);
            }
        }

        protected override NhTemplateSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateSearchCriteriaType value
        )
        {
            try
            {
                // The value is only trusted when the marker is set; otherwise the business flag is
                // left null, meaning no active-only filter.
                return new NhTemplateSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
