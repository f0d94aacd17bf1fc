#region Usings

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
	/// <summary>
	/// Class to translate nh search criteria entity to service layer entity.
	/// </summary>
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteria>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
		{
			// The operator enumeration is translated through the service rather than cast, so the
			// business and service enums do not need matching numeric values.
			try
			{
				// The service type is fully qualified because this namespace's last segment is
				// also named SearchCriteria.
				return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteria()
				{
					Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				// An operator with no mapping in the enum translator ends up here as a translation
				// error.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteria value)
		{
			// The business operator enum is named by its namespace because the service proxy also
			// defines a SearchCriteriaOperator type.
			try
			{
				return new NhSearchCriteria()
				{
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				// This wraps the failure with the fully qualified service type name.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.SearchCriteria)), ex);
			}
		}
	}
}
