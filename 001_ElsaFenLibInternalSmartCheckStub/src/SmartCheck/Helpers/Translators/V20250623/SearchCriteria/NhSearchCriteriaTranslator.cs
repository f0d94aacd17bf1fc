/*
 * Converts the base search criterion, which here carries only a comparison operator, between the
 * business model and the SmartCheck service model. The translator service maps the operator enum
 * in each direction. Any failure is rethrown as a CommunicationTranslatorException that names the
 * source type.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
	/// <summary>
	///     Translator for the <see cref="T:ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhSearchCriteria" />.
	/// </summary>
	public class NhSearchCriteriaTranslator : EntityMapperTranslator<NhSearchCriteria, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.SearchCriteria>
	{
		#region Public Base Methods

		/// <summary>
		///     Translate business-object to service-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.SearchCriteria BusinessToService(IEntityTranslatorService service, NhSearchCriteria value)
		{
			// Only Operator is set on the new object; nothing else is read from value.
			try
			{
				// The service type is written with its full namespace because the bare name
				// SearchCriteria would resolve to this file's namespace, whose last segment has
				// the same name.
				return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.SearchCriteria()
				{
					Operator = service.Translate<SmartCheckV20250623.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSearchCriteria)}", ex);
			}
		}

		/// <summary>
		///     Translate service-object to business-object.
		/// </summary>
		/// <param name="service">The reference of the translator service.</param>
		/// <param name="value">User given element.</param>
		protected override NhSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.SearchCriteria value)
		{
			try
			{
				// Both imported namespaces define SearchCriteriaOperator, so each Translate call
				// qualifies the enum to say which side it converts to; without the qualifier the
				// name would be ambiguous.
				return new NhSearchCriteria()
				{
					Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.SearchCriteria)}", ex);
			}
		}

		#endregion
	}
}
