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
	/// Translates structure search criteria between NhStructureSearchCriteria and
	/// StructureSearchCriteriaType, mapping only the optional active-only flag. Failures in either
	/// direction are rethrown as CommunicationTranslatorException with the cause attached.
	/// </summary>
	public class NhStructureSearchCriteriaTranslator : EntityMapperTranslator<NhStructureSearchCriteria, StructureSearchCriteriaType>
    {
		#region Methods

        protected override StructureSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhStructureSearchCriteria value
        )
        {
            try
            {
                // An unset ActiveOnly becomes false with ActiveOnlySpecified false, while a set
                // value copies across with the marker true. Readers of the service type must check
                // the marker to tell "no filter" from an explicit false.
                return new StructureSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // A null input also ends here, because reading value.ActiveOnly on a null
                // reference throws inside the try block.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStructureSearchCriteria)), ex);
            }
        }

        protected override NhStructureSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            StructureSearchCriteriaType value
        )
        {
            try
            {
                // Whenever ActiveOnlySpecified is false the result is null, whatever ActiveOnly
                // holds. A null sent through both directions therefore comes back as null.
                return new NhStructureSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(StructureSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
