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
	/// Translates machine search criteria between the business type NhMachineSearchCriteria and the
	/// service type MachineSearchCriteriaType. The only field carried across is the optional
	/// active-only filter, and any failure in either direction is rethrown as a
	/// CommunicationTranslatorException.
	/// </summary>
	public class NhMachineSearchCriteriaTranslator : EntityMapperTranslator<NhMachineSearchCriteria, MachineSearchCriteriaType>
    {
		#region Methods

        protected override MachineSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhMachineSearchCriteria value
        )
        {
            try
            {
                // The nullable flag is split into a value plus a Specified marker. Null gives
                // ActiveOnly false with ActiveOnlySpecified false, and true gives true with true,
                // so an unset filter stays distinct from an explicit false.
                return new MachineSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly ?? default(bool),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                // A null value fails here as a NullReferenceException. The message names the
                // source type, and the original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineSearchCriteria)), ex);
            }
        }

        protected override NhMachineSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            MachineSearchCriteriaType value
        )
        {
            try
            {
                // The Specified marker decides the result, not the value: ActiveOnly true with
                // ActiveOnlySpecified false comes back as null.
                return new NhMachineSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ? (bool?)value.ActiveOnly : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineSearchCriteriaType)), ex);
            }
        }

		#endregion
    }
}
