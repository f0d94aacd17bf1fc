using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria" />.
	/// </summary>
	public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
		{
			// Translation of an undefined operator value fails inside the service and is reported
			// as a time stamp translation error.
			try
			{
				// Operand is copied as is, with no time zone or range conversion. Only the
				// operator needs a mapping between the two enums.
				return new TimeStampSearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<SmartCheckV20250623.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTimeStampSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
		{
			try
			{
				// The Basics prefix keeps the operator on the internal enum. Operand comes back
				// unchanged, so a time stamp survives a round trip exactly.
				return new NhTimeStampSearchCriteria()
				{
					Operand = value.Operand,
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TimeStampSearchCriteria)}", ex);
			}
		}

		#endregion
	}
}
