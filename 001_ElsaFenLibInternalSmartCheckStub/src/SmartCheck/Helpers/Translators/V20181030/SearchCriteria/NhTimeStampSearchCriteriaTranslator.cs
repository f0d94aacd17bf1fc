/*
 * Converts a single time stamp criterion, made of an operand and a comparison operator, between
 * the Nh business type and the V20181030 service type. The operand is assigned straight across.
 * The operator goes through the translator service because each side uses its own
 * SearchCriteriaOperator enumeration. Failures in either direction are rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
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
	/// Class to translate nh time stamp search criteria entity to service layer entity.
	/// </summary>
	public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TimeStampSearchCriteria>
	{
		/// <summary>
		/// Translates into Service Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
		{
			try
			{
				// The cast reads Operator through the NhSearchCriteria type, so the member used is
				// the one declared there; the reverse direction assigns Operator on
				// NhTimeStampSearchCriteria directly.
				return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TimeStampSearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator)
				};
			}
			catch (Exception ex)
			{
				// A null value or a failed operator mapping both end here, with the original
				// exception kept as the inner exception.
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), ex);
			}
		}

		/// <summary>
		/// Translates into Business Object
		/// </summary>
		/// <param name="service">The service.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="CommunicationTranslatorException"></exception>
		protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TimeStampSearchCriteria value)
		{
			try
			{
				// Basics.Enumerations.SearchCriteriaOperator is the business-side enumeration,
				// while the unqualified name in BusinessToService is the service-side one.
				return new NhTimeStampSearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.TimeStampSearchCriteria)), ex);
			}
		}
	}
}
